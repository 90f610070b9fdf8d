/*
 * Player one's type picker. Each handler activates the unit, cannon and tower objects for ice,
 * fire or earth, opens Cho2, then hides this picker so only one type can be chosen.
 */
using UnityEngine;

public class chose1 : MonoBehaviour
{
    public GameObject ban;
    public GameObject hoaa;
    public GameObject ear;
    public GameObject caBan;
    public GameObject caFire;
    public GameObject caEar;
    public GameObject towban;
    public GameObject towFire;
    public GameObject towear;
    public GameObject Cho2;
    public void ChoseBang()
    {
        this.ban.SetActive(true);
        this.caBan.SetActive(true);
        this.towban.SetActive(true);
        // Cho2 is shown before this object hides itself, which hands the choice over to the second
        // picker.
        this.Cho2.SetActive(true);
        gameObject.SetActive(false);
    }
    public void ChoseLua()
    {
        this.hoaa.SetActive(true);
        this.caFire.SetActive(true);
        this.towFire.SetActive(true);
        this.Cho2.SetActive(true);
        gameObject.SetActive(false);
    }
    public void ChoseEar()
    {
        this.ear.SetActive(true);
        this.caEar.SetActive(true);
        this.towear.SetActive(true);
        this.Cho2.SetActive(true);
        gameObject.SetActive(false);
    }
}
