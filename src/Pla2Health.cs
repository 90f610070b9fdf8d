/*
 * Player two's health, mirroring Pla1Health: a static value that is reset at Start and clamped
 * each frame. At zero it sets isDeath and shows wi1n.
 */
using UnityEngine;
using UnityEngine.UI;

public class Pla2Health : MonoBehaviour
{
    public float MaxPlayerHealth;
    public static float health;
    public static bool isDeath;
    public GameObject wi1n;
    private Slider slide;
    void Start()
    {
        Pla2Health.isDeath = false;
        Pla2Health.health = this.MaxPlayerHealth;
        this.slide = GetComponent<Slider>();
    }
    void Update()
    {
        if (Pla2Health.health <= 0)
        {
            Pla2Health.health = 0;
        }
        if (Pla2Health.health >= this.MaxPlayerHealth)
        {
            Pla2Health.health = this.MaxPlayerHealth;

        }
        // After the clamp, any health at or below zero equals exactly 0, so this check catches
        // every lethal hit.
        if (Pla2Health.health == 0)
        {
            Pla2Health.isDeath = true;
            this.wi1n.SetActive(true);
        }
        this.slide.value = Pla2Health.health;
    }
    //Hàm gây ra sát thương
    public static void HurtPlayer(int damage)
    {
        Pla2Health.health -= damage;
    }
    public static void AddHealth(float blood)
    {
        Pla2Health.health += blood;
    }
    /// <summary>
    /// Called every frame by Bang_mau3_2, this adds about one health per second.
    /// </summary>
    public static void Skill3Bang()
    {
        Pla2Health.health += Time.deltaTime;
    }
}
