/*
 * Each frame, shows b1 when AddMana1.Mana is at least 20 and both b2 and b3 at 40, with each ba
 * object shown in place of its hidden partner; ch1 spawns Chu1 at viTri.
 */
using UnityEngine;

public class mag_moc : MonoBehaviour {
	public GameObject b1;
	public GameObject b2;
	public GameObject b3;
	public GameObject ba1;
	public GameObject ba2;
	public GameObject ba3;
	public Transform viTri;
	public GameObject Chu1;

	void Update () {
		if(AddMana1.Mana < 40){
			b3.SetActive(false);
			ba3.SetActive(true);
			b2.SetActive(false);
			ba2.SetActive(true);
		}
		else if(AddMana1.Mana >= 40){
			b3.SetActive(true);
			ba3.SetActive(false);
			b2.SetActive(true);
			ba2.SetActive(false);
		}
		if(AddMana1.Mana < 20){
			b1.SetActive(false);
			ba1.SetActive(true);
		}
		else if(AddMana1.Mana >= 20){
			b1.SetActive(true);
			ba1.SetActive(false);
		}
	}
		
	public void ch1()  {
		Instantiate (Chu1, viTri.transform.position, Quaternion.identity);
	}

}
