/*
 * Holds player one's mana in a static field that any code can change. Start fills it to
 * MaxPlayerMana, and Update clamps it to 0..MaxPlayerMana each frame and shows it on the attached
 * Slider.
 */
using UnityEngine;
using UnityEngine.UI;


public class AddMana1 : MonoBehaviour
{
    public int MaxPlayerMana;
    public static int Mana;
    private Slider slide;
    void Start()
    {
        this.slide = GetComponent<Slider>();
        AddMana1.Mana = this.MaxPlayerMana;
    }

    // Update is called once per frame
    void Update()
    {
        if (AddMana1.Mana <= 0)
        {
            AddMana1.Mana = 0;
        }
        if (AddMana1.Mana >= this.MaxPlayerMana)
        {
            AddMana1.Mana = this.MaxPlayerMana;
        }
        this.slide.value = AddMana1.Mana;
    }
    //Hàm cộng maanaa
    public static void AddMan(int damage)
    {
        // damage / 2 is integer division, so odd values are cut down before rounding: 15 gives 7,
        // and 20 gives 10.
        AddMana1.Mana += (Mathf.RoundToInt(damage / 2));
    }
    //Hàm trừ mana
    public static void ExceptMn(int mnCost)
    {
        AddMana1.Mana -= mnCost;
    }
}
