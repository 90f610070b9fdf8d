/*
 * Button handlers that subtract the configured Skill1, skill2 or skill3 cost from player two's
 * mana through AddMana2.ExceptMn.
 */
using UnityEngine;

public class TruMan2 : MonoBehaviour
{
    public int Skill1;
    public int skill2;
    public int skill3;
    /// <summary>
    /// There is no affordability check; a negative result stays until AddMana2.Update clamps it to
    /// 0.
    /// </summary>
    public void ManaSkill1()
    {
        AddMana2.ExceptMn(this.Skill1);
    }
    public void ManaSkill2()
    {
        AddMana2.ExceptMn(this.skill2);
    }
    public void ManaSkill3()
    {
        AddMana2.ExceptMn(this.skill3);
    }
}
