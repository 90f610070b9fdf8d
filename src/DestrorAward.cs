/*
 * Hides its own object when a collider tagged bullet1 or bullet2 enters its trigger.
 */
using UnityEngine;
using UnityEngine.UI;

public class DestrorAward : MonoBehaviour
{
    void OnTriggerEnter2D(Collider2D other)
    {
        if(other.tag == "bullet1" || other.tag == "bullet2")
        {
            gameObject.SetActive(false);
        }
    }
}
