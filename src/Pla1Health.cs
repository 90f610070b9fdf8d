/*
 * Holds player one's health in a static field that any code can change. Start resets it to
 * MaxPlayerHealth and clears isDeath. Update clamps the health, sets the death flag and shows wi2n
 * when it reaches zero, then mirrors it on the Slider.
 */
using UnityEngine;
using UnityEngine.UI;

public class Pla1Health: MonoBehaviour
{
    public float MaxPlayerHealth;
    public static float health;
    public static bool isDeath;
    public GameObject wi2n;
    private Slider slide;

    void Start()
    {
        Pla1Health.isDeath = false;
        Pla1Health.health = this.MaxPlayerHealth;
        this.slide = GetComponent<Slider>();
    }
    void Update()
    {
        if(Pla1Health.health <= 0)
        {
            Pla1Health.health = 0;
        }
        if(Pla1Health.health >= this.MaxPlayerHealth)
        {
            Pla1Health.health = this.MaxPlayerHealth;

        }
        // The clamp above runs first, so any overkill such as -12 becomes exactly 0 and this
        // branch fires on that same frame.
        if (Pla1Health.health == 0)
        {
            Pla1Health.isDeath = true;
            this.wi2n.SetActive(true);
        }
        this.slide.value = Pla1Health.health;
    }
    //Hàm gây ra sát thương
    public static void HurtPlayer(int damage)
    {
        Pla1Health.health -= damage;
    }
    /// <summary>
    /// Values outside range are not rejected here; the next Update clamps them.
    /// </summary>
    public static void AddHealth(float blood)
    {
        Pla1Health.health += blood;
    }
    public static void Skill3Bang() 
    {
        Pla1Health.health += Time.deltaTime;
    }
}
