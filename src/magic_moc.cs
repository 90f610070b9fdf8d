/*
 * Each frame, toggles b1 at AddMana2.Mana 20 and both b2 and b3 together at 40, each ba object
 * showing while its partner is hidden; ch1 spawns Chu1 at viTri without rotation.
 */
using UnityEngine;

public class magic_moc : MonoBehaviour {
    public Transform viTri;
    public GameObject Chu1;
    public GameObject b1;
    public GameObject b2;
    public GameObject b3;
    public GameObject ba1;
    public GameObject ba2;
    public GameObject ba3;

    void Update()
    {
        // b2 and b3 share one threshold: for Mana 30, only b1 shows, alongside ba2 and ba3.
        if (AddMana2.Mana < 40)
        {
            b3.SetActive(false);
            ba3.SetActive(true);
            b2.SetActive(false);
            ba2.SetActive(true);
        }
        else if (AddMana2.Mana >= 40)
        {
            b3.SetActive(true);
            ba3.SetActive(false);
            b2.SetActive(true);
            ba2.SetActive(false);
        }
        if (AddMana2.Mana < 20)
        {
            b1.SetActive(false);
            ba1.SetActive(true);
        }
        else if (AddMana2.Mana >= 20)
        {
            b1.SetActive(true);
            ba1.SetActive(false);
        }
    }


    public void ch1()
    {
        Instantiate(Chu1, viTri.transform.position, Quaternion.identity);
    }

}
