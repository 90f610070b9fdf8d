/*
 * Aims player one's cannon. Holding A, or setting t with LayGoc, turns it back and forth between
 * 20 and 60 degrees. It publishes the angle in radians as z for IceBul1 to use in its cos/sin
 * launch force.
 */
using UnityEngine;
public class canonIcee1 : MonoBehaviour
{
    private Rigidbody2D body;
    private Transform Tran;
    public float angle;
    public float z;
    public bool t;


    // Start is called before the first frame update
    void Start()
    {
        this.body = GetComponent<Rigidbody2D>();
        Tran = GetComponent<Transform>();
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKey(KeyCode.A) || t)
        {
            this.Tran.Rotate(0, 0, this.angle * Time.deltaTime);
        }
        // The turn flips to -20 or +20 degrees per second at the bounds, making an oscillating
        // sweep.
        if (this.Tran.eulerAngles.z >= 60)
        {
            this.angle = -20;
        }
        if (this.Tran.eulerAngles.z <= 20)
        {
            this.angle = 20;
        }
        // A 30-degree aim gives z ≈ 0.524 radians.
        this.z = Mathf.Deg2Rad * this.Tran.eulerAngles.z;
    }

    public void LayGoc()
    {
        this.t = true;
    }
    public void Thoi()
    {
        this.t = false;
    }
}
