/*
 * Drives this object's scale: chh grows both axes up to 1.3, and a bullet1 or Daa trigger resets
 * them to 0.34 by 0.2.
 */
using UnityEngine;

public class Moc3Skill_1 : MonoBehaviour {
	public float ySc;
	public float xSc;
	private Transform mytran;
	public bool grow;
	// Use this for initialization
	void Start () {
		mytran = GetComponent<Transform>();
	}
	
	// Update is called once per frame
	void Update () {
		// Scale is applied before clamping, so one frame can show slightly over 1.3.
		mytran.localScale = new Vector3(xSc,ySc,1);
		if(ySc>=1.3f){ySc = 1.3f;}
		// Growth halts at the xSc cap, so after a reset chh must run again.
		if (xSc >= 1.3f){xSc = 1.3f;grow = false;}
		if (grow)
		{
			xSc += Time.deltaTime;
			ySc += Time.deltaTime;
		}
	}
	void OnTriggerEnter2D(Collider2D target){
		if(target.tag == "bullet1" || target.tag == "Daa"){
			xSc = 0.34f;
			ySc = 0.2f;
		}
	}

	public void chh(){
		grow = true;
	}
}
