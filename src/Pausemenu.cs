using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Holds a single button that reloads the scene named in main.
/// </summary>
public class Pausemenu : MonoBehaviour
{
    public string main;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    //Nút trở lại game
    public void returnMain()
    {
        // Loads the scene by name, dropping all state in the current scene, including the static
        // health and mana values.
        SceneManager.LoadScene(main);
    }
}
