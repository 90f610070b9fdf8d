using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Handles the buttons on the main menu.
/// </summary>
public class Menuu : MonoBehaviour
{
    public string startgame;

    //Nút bắt đầu
    public void vaoGame()
    {
        // The scene name is set in the Inspector, and an empty name fails to load.
        SceneManager.LoadScene(startgame); 
    }

    //Nút thoát
    public void QuitGame()
    {
        Application.Quit(); //Thoát ứng dụng
    }

    //Nút hướng dẫn
     public void Block()
    {
        // Opens the store page in the system browser.
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.Castle"); //Dẫn đến website
    }
    
}
