using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows the remaining shots and damage for one ammo type on this object's Text. When no shots are
/// left, it swaps b1 for ba1.
/// </summary>
public class Bulllet : MonoBehaviour
{
    public GameObject b1;
    public GameObject ba1;
    public int Dam;
    private Text label;
    public int MountBul;
    // Start is called before the first frame update
    void Start()
    {
        this.label = GetComponent<Text>();
    }

    // Update is called once per frame
    void Update()
    {
        this.label.text = "Amount: " + this.MountBul + "\nDamage: " + this.Dam;
        // When the count reaches zero or below, it is held at 0 and the button is swapped for its
        // alternate.
        if (this.MountBul <= 0)
        {
            this.MountBul = 0;
            this.b1.SetActive(false);
            this.ba1.SetActive(true);
        }

    }
    //Hàm để trừ dàn
    public void TruDan()
    {
        // There is no lower bound here. Update clamps the count back to 0 on the next frame.
        this.MountBul--;
    }


}
