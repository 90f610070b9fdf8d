/*
 * A timed skill hitbox. It copies a into Dam at start and destroys my after four seconds. Any
 * player-tagged collider it touches takes Dam damage. Opposing skill tags set its damage to zero,
 * and Moc3 or Moc33 tags destroy it at once.
 */
using UnityEngine;

public class ice1Skill1lllll : MonoBehaviour
{
    public int Dam;

    public int a;
    public GameObject my;
    public float Timee;
    private AudioSource sound;
    // Start is called before the first frame update
    void Start()
    {
        // Dam is copied from a so the inspector value stays untouched when a skill collision
        // zeroes Dam.
        this.Dam = this.a;
        this.Timee = 4;
        sound = GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {
       
        this.Timee -= Time.deltaTime;
        if (this.Timee <= 0)
        {
            Destroy(this.my);
        }
    }
    void OnTriggerEnter2D(Collider2D other)
    {
       
        // Both player tags are checked, so this hitbox damages whichever player it touches,
        // including its caster.
        if (other.tag == "Player1")
        {
              
               Pla1Health.HurtPlayer(this.Dam);
            sound.Play();
        }
       
        if (other.tag == "Player2")
        {
            
                Pla2Health.HurtPlayer(this.Dam);
            sound.Play();
        }
        // After this, later player hits deal 0 damage but still play the sound.
        if(other.tag == "skill1" || other.tag == "skill2")
        {
            sound.Play();
            this.Dam = 0;
            
        }
        if(other.tag == "Moc3" || other.tag == "Moc33")
        {
            sound.Play();
            Destroy(this.my);
        }
    }
  
}
