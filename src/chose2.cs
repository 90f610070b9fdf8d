/*
 * Player two's type picker. Choosing ice, fire or earth activates that type's three objects and
 * hides the picker. No further chooser is opened.
 */
using UnityEngine;

public class chose2 : MonoBehaviour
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

    public void ChoseBang()
    {
        this.ban.SetActive(true);
        this.caBan.SetActive(true);
        this.towban.SetActive(true);
        // Hiding the picker stops a second choice from being made.
        gameObject.SetActive(false);
    }
    public void ChoseLua()
    {
        this.hoaa.SetActive(true);
        this.caFire.SetActive(true);
        this.towFire.SetActive(true);
        gameObject.SetActive(false);
    }
    public void ChoseEar()
    {
        this.ear.SetActive(true);
        this.caEar.SetActive(true);
        this.towear.SetActive(true);
        gameObject.SetActive(false);
    }
}
