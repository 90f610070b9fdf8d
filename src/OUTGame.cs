using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The Escape key closes the app, which is also the Android back button.
/// </summary>
public class OUTGame : MonoBehaviour
{
    void Update()
    {
        if(Input.GetKeyDown(KeyCode.Escape))
        {
            Application.Quit();
        }
    }
}
