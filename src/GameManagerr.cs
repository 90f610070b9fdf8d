using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Starts each turn's camera pan, spawns units when the camera reaches a side, and brings power-ups
/// back.
/// </summary>
public class GameManagerr : MonoBehaviour
{
    //Tạo gameobject để dóng băng chọn
    public GameObject bangchon;
    //Game object bộ binh qua bên phe mình
    public GameObject ca1, lu1, mo1, ba1n, fi1r, tre1;
    public GameObject ca2, lu2, mo2, ba2n, fi2r, tre2;
    public Transform mainCare;
    public bool player1, player2, chec;
    public Transform Check1, ceck2;
    public GameObject award1, award4, award5;
    public float tim1; public float tim4; public float tim5;

    void Start()
    {
        //Gán thời gian của từng nhiệm vụ, tim1,4,5 là thời gian xuất hiện của từng game object
        this.tim1 = 4; this.tim4 = 4; this.tim5 = 4;
    }
    // Hàm Cập nhật
    void Update()
    {
        //player1, player2 là 2 điều kiện để di chuyển camera

        if(this.mainCare.position.x == this.Check1.position.x)
        {
            this.player1 = false;
            // Runs on every frame while the camera stays at the checkpoint, so the units are
            // activated repeatedly.
            this.Turn1e();
        }
        if (this.mainCare.position.x == this.ceck2.position.x)
        {
            this.player2 = false;
            this.Turn2e();
        }
        // Hàm thời gian để tores cứu kỳ trở lại fó
         if(this.tim1 <= 0)
        {
            // Checked before the decrement, so the reset happens one frame after the timer crosses
            // zero.
            this.award1.SetActive(true);
            this.tim1 = 4;
        }
         if(this.award1.activeSelf == false)
        {
            this.tim1-=Time.deltaTime;
        }

         if(this.tim4 <= 0)
        {
            this.award4.SetActive(true);
            this.tim4 = 4;
        }
         if(this.award4.activeSelf == false)
        {
            this.tim4 -= Time.deltaTime;
        }

         if(this.tim5 <= 0)
        {
            this.award5.SetActive(true);
            this.tim5 = 4;
        }
         if(this.award5.activeSelf == false)
        {
            this.tim5 -= Time.deltaTime;
        }
    }
    //Hàm tắt gameobject và trả về
    public void Player1Turn()
    {
        this.player1 = true; //dhia nhỏ cam
        this.bangchon.SetActive(false); //Tắt game object
    }
  
    //Hàm trả quân
    public void player2Turn()
    {
        this.player2 = true;
        this.bangchon.SetActive(false);
    }
    /// <summary>
    /// Each placed unit choice activates its matching counterpart object. Choices that are inactive
    /// are skipped.
    /// </summary>
    public void Turn1e()
    {
        //Nếu gameobject ca chiến binh đc đặt thì di chuyển quân sang phe mình
        if(this.ca1.activeSelf == true)
        {
            //Tạo lính ca
            this.ba1n.SetActive(true);
        }
        //Nếu gameobject lu Pháp sư được đặt thì sẽ di chuyển quân phe mình
        if(this.lu1.activeSelf == true)
        {
            //Tạo lính pháp sư
            this.fi1r.SetActive(true);
        } 
        //Nếu gameobject Mo Minotaur được đặt thì sẽ di chuyển quân sang phe mình
        if(this.mo1.activeSelf == true)
        {
            // Tạo lính minotaur
            this.tre1.SetActive(true);
        }
        
    }
    public void Turn2e()
    {
        //Nếu gameobject lính ca Chiến binh đc đặt thì sẽ di chuyển quân sang phe mình
        if(this.ca2.activeSelf == true)
        {
            //Tạo ca Chiến binh
            this.ba2n.SetActive(true);
        }
        //Nếu gameobject lính lu Pháp sư đc đặt thì di chuyển quân sang phe mình
        if(this.lu2.activeSelf == true)
        {
            // Tạo Pháp sư
            this.fi2r.SetActive(true);
        }
        // Nếu gameobject lính Mo là Minotaur được đặt thì di chuyển quân sang phe mình
        if(this.mo2.activeSelf == true)
        {
            //Tạo lính Minotaur
            this.tre2.SetActive(true);
        }

    }


}
