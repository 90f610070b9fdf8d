/*
 * Mirrors the shared AddMana2.Mana value onto three pairs of objects each frame, showing b1, b2 or
 * b3 once mana reaches 20, 40 or 60 and its ba partner otherwise. Each public skill method spawns
 * its prefab at a transform, then deactivates this object and activates Da.
 */
using UnityEngine;

public class Magic_Ban : MonoBehaviour {
	public Transform skill1l;
	public Transform skill2l;
	public Transform ice2e;
	public static bool movev;
	public GameObject Chuong1;
	public GameObject Chuong2;
	public GameObject Chuong3;
	public GameObject Da;
	public GameObject b1;
	public GameObject b2;
	public GameObject b3;
	public GameObject ba1;
	public GameObject ba2;
	public GameObject ba3;

	// Update is called once per frame
	void Update () {
		// Each pair is exclusive: for Mana 45, b1 and b2 show while b3 is hidden and ba3 shows.
		if(AddMana2.Mana < 60){
			b3.SetActive(false);
			ba3.SetActive(true);
		}
		else if(AddMana2.Mana >= 60){
			b3.SetActive(true);
			ba3.SetActive(false);
		}
		if(AddMana2.Mana < 40){
			b2.SetActive(false);
			ba2.SetActive(true);
		}
		else if(AddMana2.Mana >= 40){
			b2.SetActive(true);
			ba2.SetActive(false);
		}
		if(AddMana2.Mana < 20){
			b1.SetActive(false);
			ba1.SetActive(true);
		}
		else if(AddMana2.Mana >= 20){
			b1.SetActive(true);
			ba1.SetActive(false);
		}
	}

	public void skillll1(){
		Instantiate (Chuong1, skill1l.transform.position, Quaternion.identity);
		gameObject.SetActive (false);
		Da.SetActive (true);
	}

	public void skillll2(){
		Instantiate (Chuong2, ice2e.transform.position, Quaternion.identity);
		gameObject.SetActive (false);
		Da.SetActive (true);
	}
		
	public void Skillll3(){
		Instantiate (Chuong3, skill2l.transform.position, Quaternion.identity);
		gameObject.SetActive (false);
		Da.SetActive (true);
	}

}
