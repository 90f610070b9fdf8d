/*
 * Each frame, toggles three object pairs from AddMana2.Mana at thresholds 20, 40 and 80, and
 * exposes methods that add 15 health to either player or spawn skil2lll at skli1l.
 */
using UnityEngine;

public class Magic_lua : MonoBehaviour {
	public GameObject skil2lll;
	public Transform skli1l;
	public GameObject b1;
	public GameObject b2;
	public GameObject b3;
	public GameObject ba1;
	public GameObject ba2;
	public GameObject ba3;

	// Update is called once per frame
	void Update () {
		// Mana 79 still hides b3 and shows ba3; only 80 or more swaps them.
		if(AddMana2.Mana < 80){
			b3.SetActive(false);
			ba3.SetActive(true);
		}
		else if(AddMana2.Mana >= 80){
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

	public void LuaSkill1() {
		Pla1Health.AddHealth (15f);

	}
		
	public void Lua2Skill1() {
		Pla2Health.AddHealth (15f);
	}

	public void ski2ll(){
		Instantiate (skil2lll, skli1l.transform.position, Quaternion.identity);
	}

}
