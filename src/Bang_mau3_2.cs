/*
 * Heals player two by about one health per second, then destroys itself once its 50-second counter
 * runs out.
 */
using UnityEngine;

public class Bang_mau3_2 : MonoBehaviour
{
    public float Blood;
   
    void Start()
    {
        this.Blood = 50;
    }
    void Update()
    {
        Pla2Health.Skill3Bang();
        this.Blood -= Time.deltaTime;
        if (this.Blood <= 0)
        {
            Destroy(this.gameObject);
        }
    }
}
