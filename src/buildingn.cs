/*
 * Picks one of four building sprites, p1 to p4, from player two's health, using the same bands as
 * buildinggg.
 */
using UnityEngine;
using UnityEngine.UI;

public class buildingn : MonoBehaviour
{
    public GameObject p1, p2, p3, p4;
    // Update is called once per frame
    void Update()
    {
        if (Pla2Health.health >= 150)
        {
            this.p1.SetActive(true); this.p2.SetActive(false); this.p3.SetActive(false); this.p4.SetActive(false);
        }
        if (150 > Pla2Health.health && Pla2Health.health >= 100)
        {
            this.p1.SetActive(false); this.p2.SetActive(true); this.p3.SetActive(false); this.p4.SetActive(false);
        }
        if (100 > Pla2Health.health && Pla2Health.health >= 50)
        {
            this.p1.SetActive(false); this.p2.SetActive(false); this.p3.SetActive(true); this.p4.SetActive(false);
        }
        // Values between 30 and 50 exclusive leave the previous sprite active.
        if(Pla2Health.health <= 30)
        {
            this.p1.SetActive(false); this.p2.SetActive(false); this.p3.SetActive(false); this.p4.SetActive(true);
        }
    }
}
