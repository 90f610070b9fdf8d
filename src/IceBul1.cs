using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Player 1's shot. It charges power while Space or the on-screen button is held, fires along the
/// cannon's angle, applies hits and pickups, then snaps back to the cannon.
/// </summary>
public class IceBul1 : MonoBehaviour
{
    private Rigidbody2D body;
    public float xforce;
    public float cos;
    public float sin;
    public float Pi = Mathf.PI;
    public float z;
    public canonIcee1 can;
    public static bool charging;
    public int DamageAttack;
    public static bool returning;
    public Transform GaC;
    public static bool inFlight;
    private TrailRenderer trail;
    public GameObject bangtin;
    private AudioSource sound;

    void Start()
    {
        this.body = GetComponent<Rigidbody2D>();
        this.can = FindObjectOfType<canonIcee1>();
        trail = GetComponent<TrailRenderer>();
        sound = GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {
        // The angle is read every frame from the cannon, in radians, so the launch direction
        // tracks aiming until release.
        this.z = this.can.z;
        this.cos = Mathf.Cos(this.z);
        this.sin = Mathf.Sin(this.z);

        // Adds 10 force per frame, so the time needed to charge depends on frame rate. At 60 fps,
        // going from 1200 to 2500 takes about 2.2 seconds.
        if(Input.GetKey(KeyCode.Space)||IceBul1.charging){
            this.xforce += 10;
        }
        if(Input.GetKeyUp(KeyCode.Space))
        {
            this.ban();
        }
        //Hàm cho xforce đạt max khi ấn giữ phím
        if(this.xforce >= 2500)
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
        if(IceBul1.returning == true)
        {
            this.trail.enabled = false;
            this.body.isKinematic = true;
            this.transform.position = Vector3.MoveTowards(this.transform.position, this.GaC.transform.position, 1000);
        }
        // Reaching GaC's x position ends the return. Player 2's camera turn reads this flag.
        if (this.transform.position.x == this.GaC.transform.position.x)
        {
            IceBul1.returning = false;
        }
       
    }
    void OnTriggerEnter2D(Collider2D target)
    {
        if (target.tag == "TangDa")
        { Add50D(); }
        if (target.tag == "TangMau")
        { Pla1Health.AddHealth(20); }
        if (target.tag == "TangMana")
        { AddMana1.AddMan(20); }
        //Nếu đụng quân địch thì trừ máu, cộng mana và ng được tạo lại
        if (target.tag == "Player2")
        {
                sound.Play();
                Pla2Health.HurtPlayer(this.DamageAttack);
                AddMana1.AddMan(this.DamageAttack);
                this.DamageAttack = 10;
        }
        //Nếu đụng bạn hoặc vật cản thì quay trở về tr thái cũ
        if (target.tag == "gr" || target.tag == "Player2" || target.tag == "Moc2" || target.tag == "Moc33")
            {
                IceBul1.returning = true;
                this.DamageAttack = 10;
            }

            if(target.tag == "gr")
            {
                this.DamageAttack = 10;
            }
          
            // Passing through the opposing skill lowers damage by 20, held at a minimum of 0 so a
            // later hit never heals.
            if(target.tag == "skill2")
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
            IceBul1.charging = false;
            IceBul1.inFlight = false;

    }
    //hàm để thắng lức
    public void LayLuc()
    {
        IceBul1.charging = true;
    }
    //Hàm để bắn đạn đi
    public void ban()
    {
        // Physics is turned back on before AddForce, otherwise the impulse would not move a
        // kinematic body.
        this.trail.enabled = true;
        IceBul1.inFlight = true;
        this.body.isKinematic = false;
        // Positive x fires to the right. The force is split by the cannon's angle, which runs from
        // 20 to 60 degrees.
        this.body.AddForce(new Vector2(this.xforce * this.cos, this.sin * this.xforce));
        this.bangtin.SetActive(false);
    }
    //Các hàm loại đạn
    public void Dan1n()
    {
        this.DamageAttack = this.DamageAttack;
        
    }
    /// <summary>
    /// The ammo buttons add a bonus onto the current damage. The bonus lasts until the next hit or
    /// ground contact resets it to 10.
    /// </summary>
    public void Dan2n()
    {
        this.DamageAttack +=7;
        
    }
    public void Dan3n()
    {
        this.DamageAttack +=15;
        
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
