/*
 * Same mana store as AddMana1, but for player two. iceBulid2 adds to this mana and TruMan2 spends
 * it, and Update clamps it each frame and shows it on the Slider.
 */
using UnityEngine;
using UnityEngine.UI;

public class AddMana2 : MonoBehaviour
{
    public int MaxPlayerMana;
    public static int Mana;
    private Slider slide;
    void Start()
    {
        this.slide = GetComponent<Slider>();
        AddMana2.Mana = this.MaxPlayerMana;
    }

    void Update()
    {
        if (AddMana2.Mana <= 0)
        {
            AddMana2.Mana = 0;
        }
        if (AddMana2.Mana >= this.MaxPlayerMana)
        {
            AddMana2.Mana = this.MaxPlayerMana;
        }
        this.slide.value = AddMana2.Mana;
    }
    //Hàm cộng maanaa
    public static void AddMan(int damage)
    {
        // Integer division comes first, so 15 damage adds 7 mana.
        AddMana2.Mana += (Mathf.RoundToInt(damage / 2));
    }
    //Hàm trừ mana
    public static void ExceptMn(int mnCost)
    {
        AddMana2.Mana -= mnCost;
    }
}
