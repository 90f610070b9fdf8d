/*
 * Shows one of four building sprites, p1 to p4, based on player one's health. Each frame it turns
 * one on and the other three off.
 */
using UnityEngine;
using UnityEngine.UI;

public class buildinggg : MonoBehaviour
{
    public GameObject p1, p2, p3, p4;
    
    // Update is called once per frame
    void Update()
    {
        if (Pla1Health.health >= 150)
        {
            this.p1.SetActive(true); this.p2.SetActive(false); this.p3.SetActive(false); this.p4.SetActive(false);
        }
        if (150 > Pla1Health.health && Pla1Health.health >= 100)
        {
            this.p1.SetActive(false); this.p2.SetActive(true); this.p3.SetActive(false); this.p4.SetActive(false);
        }
        if (100 > Pla1Health.health && Pla1Health.health >= 50)
        {
            this.p1.SetActive(false); this.p2.SetActive(false); this.p3.SetActive(true); this.p4.SetActive(false);
        }
        // Health above 30 but below 50 matches no branch, so at 40 the sprite set last stays
        // shown.
        if(Pla1Health.health <= 30)
        {
            this.p1.SetActive(false); this.p2.SetActive(false); this.p3.SetActive(false); this.p4.SetActive(true);
        }
    }
}
