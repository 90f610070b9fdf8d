using UnityEngine;

/// <summary>
/// Player 2's shot. It mirrors IceBul1, but fires to the left, hurts player 1 and fills player 2's
/// mana.
/// </summary>
public class iceBulid2 : MonoBehaviour
{
    private Rigidbody2D body;
    public float xforce;
    public float cos;
    public float sin;
    public float Pi = Mathf.PI;
    public float z;
    public canon2Ice can;
    public static bool charging;
    public static bool returning;
    public Transform GaC;
    public int DamageAttack;
    private TrailRenderer trail;
    public static bool inFlight;
    public GameObject bangtin;
    private AudioSource sound;
    // Start is called before the first frame update
    void Start()
    {
        this.body = GetComponent<Rigidbody2D>();
        this.can = FindObjectOfType<canon2Ice>();
        trail = GetComponent<TrailRenderer>();
        sound = GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {
        // The floor of 0 keeps the skill1 penalty from turning damage into healing.
        if (this.DamageAttack <= 0)
        {
            this.DamageAttack = 0;
        }
        // The angle is read every frame from canon2Ice, in radians, so the launch direction tracks
        // aiming until release.
        this.z = this.can.z;
        this.cos = Mathf.Cos(this.z);
        this.sin = Mathf.Sin(this.z);

        // Adds 10 force per frame, so the time needed to charge depends on frame rate. At 60 fps,
        // going from 1200 to 2500 takes about 2.2 seconds.
        if (Input.GetKey(KeyCode.Space) || iceBulid2.charging)
        {
            this.xforce += 10;
        }
        if (Input.GetKeyUp(KeyCode.Space))
        {
            this.ban();
        }
        //Hàm cho xforce đạt max khi ấn giữ phím
        if (this.xforce >= 2500)
        {
            this.xforce = 2500;
        }
        //Hàm cho xforce đạt mix khi ấn giữ phím
        if (this.xforce <= 1200)
        {
            this.xforce = 1200;
        }

        // While returning, physics is turned off and the shot jumps straight to GaC. A step of
        // 1000 is enough to arrive within a single frame.
        if (iceBulid2.returning == true)
        {
            this.trail.enabled = false;
            this.body.isKinematic = true;
            this.transform.position = Vector3.MoveTowards(this.transform.position, this.GaC.transform.position, 1000);
        }
        // Reaching GaC's x position ends the return. Player 1's camera turn reads this flag.
        if (this.transform.position.x == this.GaC.transform.position.x)
        {
            iceBulid2.returning = false;

        }
       
    }
    void OnTriggerEnter2D(Collider2D target)
    {
        if (target.tag == "TangDa")
        { Add50D(); }
        if (target.tag == "TangMau")
        { Pla2Health.AddHealth(20); }
        if (target.tag == "TangMana")
        { AddMana2.AddMan(20); }
        //Nếu đụng quân địch thì trừ máu, cộng mana và ng được tạo lại
        if (target.tag == "Player1")
        {
            sound.Play();
            Pla1Health.HurtPlayer(this.DamageAttack);
            AddMana2.AddMan(this.DamageAttack);
            this.DamageAttack = 10;
            
        }
        //Nếu đụng bạn hoặc vật cản thì quay trở về trạng thái cũ
        if (target.tag == "gr" || target.tag == "Player1" || target.tag == "Moc1" || target.tag == "Moc3")
        {
            iceBulid2.returning = true;
            this.DamageAttack = 10;
        }

        if (target.tag == "gr")
        {
            this.DamageAttack = 10;
        }
        // The opposing skill lowers damage by 20, held at a minimum of 0 so a later hit never heals.
        if (target.tag == "skill1")
        {
            this.DamageAttack -= 20;
            if (this.DamageAttack <= 0)
            {
                this.DamageAttack = 0;
            }
        }


        // Every trigger contact, including pickups, resets the charge and clears the in-flight
        // flag that the camera uses for the centre view.
        this.xforce = 1200;
        iceBulid2.charging = false;
        inFlight = false;

    }
    //Hàm lấy lực cuar bắn
    public void LayLuc()
    {
        iceBulid2.charging = true;
    }
    //Hàm bắn viên đạn
    public void ban()
    {
        this.trail.enabled = true;
        inFlight = true;
        // Physics is turned back on before AddForce, otherwise the impulse would not move a
        // kinematic body.
        this.body.isKinematic = false;
        // The x component is negated so player 2 fires to the left, toward player 1.
        this.body.AddForce(new Vector2(-this.xforce * this.cos, this.sin * this.xforce));
        this.bangtin.SetActive(false);
    }
    //các hàm loại đạn
    public void Dan1n()
    {
        this.DamageAttack = this.DamageAttack;

    }
    /// <summary>
    /// The ammo buttons add a bonus onto the current damage until the next hit or ground contact
    /// resets it to 10.
    /// </summary>
    public void Dan2n()
    {
        this.DamageAttack += 7;

    }
    public void Dan3n()
    {
        this.DamageAttack += 15;

    }
    public void Dan4n()
    {
        this.DamageAttack += 30;

    }
    public void Add20D()
    {
        this.DamageAttack += 20;
    }
    public void Add50D()
    {
        this.DamageAttack += 50;
    }
}
