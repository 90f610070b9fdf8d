/*
 * Another skill panel for player one. Its buttons unlock at 20, 40 and 80 of AddMana1.Mana, in the
 * same b/ba pattern as Mag_ban. Its handlers heal a player or spawn a prefab.
 */
using UnityEngine;

public class Mag_lua : MonoBehaviour
{
    public GameObject skil2lll;
    public Transform skli1l;
    public GameObject b1, b2, b3, ba1, ba2, ba3;
    
    /// <summary>
    /// With 50 mana, b1 and b2 are shown and ba3 stands in for b3.
    /// </summary>
    void Update()
    {
        if (AddMana1.Mana < 80)
        {
            this.b3.SetActive(false);
            this.ba3.SetActive(true);
        }
        else if (AddMana1.Mana >= 80)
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
    /// The 15 health is capped at MaxPlayerHealth by the next Pla1Health.Update.
    /// </summary>
    public void LuaSkill1()
    {
        Pla1Health.AddHealth (15);
    }
   
    /// <summary>
    /// This handler heals player two even though this panel reads player one's mana.
    /// </summary>
    public void Lua2Skill1()
    {
        Pla2Health.AddHealth (15);
    }
    public void ski2ll()
    {
        Instantiate(this.skil2lll, this.skli1l.transform.position, Quaternion.identity);
    }
}
