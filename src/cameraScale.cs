/*
 * Forces the main camera's aspect to width/height once at start, 800/480 ≈ 1.667 by default.
 */
using UnityEngine;

public class cameraScale : MonoBehaviour
{
    public float width = 800;
    public float height = 480;

    void Start()
    {
       Camera.main.aspect = width/ height;
    }


}
