using UnityEngine;

/// <summary>
/// Pans and zooms the camera between the two players and the centre view.
/// </summary>
public class MoveCamera : MonoBehaviour
{
    public float camerasize;
    private GameManagerr manager;
    public Transform check1;
    public Transform check2;
    public Transform midd;
    public static bool centreView;
    public bool turn1;
    public bool turn2;

    void Start()
    {
        this.manager = FindObjectOfType<GameManagerr>();
    }
    void Update()
    {
        //Hàm giới hạn kích thước tầm nhìn camera
        if(this.camerasize <= 7.6f)
        {
            this.camerasize = 7.6f;
        }
        if(this.camerasize >= 36)
        {
            this.camerasize = 36;
        }

        Camera.main.orthographicSize = this.camerasize;


        // player1, player2... là 2 điều kiện để di chuyển camera
        if(this.manager.player1 == true || iceBulid2.returning == true)
        {
            MoveCamera.centreView = false;
            this.turn1 = true;
            this.turn2 = false;
        }
        // Checked second, so if both conditions are true in the same frame, turn2 wins.
        if(this.manager.player2 == true || IceBul1.returning == true)
        {
            MoveCamera.centreView = false;
            this.turn1 = false;
            this.turn2 = true;
        }
        //Thực thi câu lệnh Turn1
        if(this.turn1)
        {
            this.Turn1();
        }
        //thực thi câu lệnh Turn2
        if(this.turn2)
        {
            this.Turn2();
        }
        // A shot in flight overrides the turn view with the centre view. This happens while the
        // turn flags stay set, so both moves run in the same frame.
        if(IceBul1.inFlight || iceBulid2.inFlight)
        {
            MoveCamera.centreView = true;
        }
        if(MoveCamera.centreView == true)
        {
            this.MidTurn();
        }
    }
    //Hàm Turn1
    public void Turn1()
    {
        //Hàm để di chuyển camera sang vị trí của player 1
        this.transform.position = Vector3.MoveTowards(this.transform.position, this.check1.transform.position, 50 * Time.deltaTime);
        this.InZoom(); //gọi hàm InZoom để tiến hành zoom
    }
    //Hàm Turn2
    public void Turn2()
    {
        //Hàm để di chuyển camera sang vị trí của player 2
        this.transform.position = Vector3.MoveTowards(this.transform.position, this.check2.transform.position, 50 * Time.deltaTime); 
        this.InZoom(); //gọi hàm InZoom để tiến hành zoom
    }
    public void MidTurn()
    {
        //Hàm để di chuyển camera sang vị trí của camera giữa
        this.transform.position = Vector3.MoveTowards(this.transform.position, this.midd.transform.position, 50 * 2 * Time.deltaTime);
        this.OutZoom(); //gọi hàm OutZoom để tiến hành zoom
    }
    public void InZoom()
    {
        //Hàm tăng nhanh tầm nhìn camera để tập trung vào quân cờ, hạ vị trí của camera khi di chuyển ở trong giới hạn mà camera có thể thu hẹp
        this.camerasize -= 50 * Time.deltaTime;
    }
    public void OutZoom()
    {
        //Hàm đưa camera về tầm nhìn gốc, tăng roomsize của camera để đưa những đường biên, giới hạn vào màn hình, chỉ khi quân đang di chuyển
        this.camerasize += 50 * 2 * Time.deltaTime;
    }
}
