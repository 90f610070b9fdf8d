/*
 * Spells for player one. Each frame, it reads AddMana1.Mana to choose which of three skill buttons
 * are usable: each b object is shown with its ba counterpart hidden, or the other way round. Each
 * skill method spawns its prefab at an anchor point, hides this panel and shows Da.
 */
using UnityEngine;

public class Mag_ban : MonoBehaviour
{
    public Transform skill1l;
    public Transform skill2l;
    public Transform ice2e;
    public static bool movev;
    public GameObject Chuong1;
    public GameObject Chuong2;
    public GameObject Chuong3;
    public GameObject Da;
    public GameObject b1, b2, b3, ba1, ba2, ba3;

    /// <summary>
    /// Each threshold is checked on its own, so with 45 mana b1 and b2 are shown while ba3 replaces
    /// b3.
    /// </summary>
    void Update()
    {
        if (AddMana1.Mana < 60)
        {
            this.b3.SetActive(false);
            this.ba3.SetActive(true);
        }
        else if (AddMana1.Mana >= 60)
        {
            this.b3.SetActive(true);
            this.ba3.SetActive(false);
        }
        if (AddMana1.Mana < 40)
        {
            this.b2.SetActive(false);
            this.ba2.SetActive(true);
        }
        else if (AddMana1.Mana >= 40)
        {
            this.b2.SetActive(true);
            this.ba2.SetActive(false);
        }
        if (AddMana1.Mana < 20)
        {
            this.b1.SetActive(false);
            this.ba1.SetActive(true);
        }
        else if (AddMana1.Mana >= 20)
        {
            this.b1.SetActive(true);
            this.ba1.SetActive(false);
        }
       
    }
    /// <summary>
    /// None of the skill methods spend mana here; the cost is taken elsewhere, for example by
    /// TruMana1.
    /// </summary>
    public void skillll1()
    {
        Instantiate(Chuong1, this.skill1l.transform.position, Quaternion.identity);
        gameObject.SetActive(false);
        this.Da.SetActive(true);
    }
    public void skillll2()
    {
        Instantiate(Chuong2, this.ice2e.transform.position, Quaternion.identity);
        gameObject.SetActive(false);
        this.Da.SetActive(true);
    }
    public void Skillll3()
    {
        Instantiate(Chuong3, this.skill2l.transform.position, Quaternion.identity);
        gameObject.SetActive(false);
        this.Da.SetActive(true);
    }
}
