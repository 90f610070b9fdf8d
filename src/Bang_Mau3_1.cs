/*
 * Each frame, heals player one by the frame time, about one health per second. The object destroys
 * itself after about 50 seconds.
 */
using UnityEngine;
using UnityEngine.UI;

public class Bang_Mau3_1 : MonoBehaviour
{
    public float Blood;

    void Start()
    {
        this.Blood = 50;
    }
    void Update()
    {
        Pla1Health.Skill3Bang();
        this.Blood -= Time.deltaTime;
        if(this.Blood <= 0)
        {
            Destroy(this.gameObject);
        }
    }
}
