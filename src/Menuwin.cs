using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Handles the buttons on the end-of-match screen. Both scene names come from the Inspector.
/// </summary>
public class Menuwin : MonoBehaviour
{
    public string Men;
    public string PlayAg;

    //Nút menu
    public void Menuuu()
    {
        SceneManager.LoadScene(Men);
    }

    //Nút chơi lại
    public void Plag()
    {
        SceneManager.LoadScene(PlayAg);
    }

}
