using UnityEngine;

public class iceskil2llll : MonoBehaviour {
	public float xSc;
	public float ySc;
	private Transform mytran;

	// Use this for initialization
	void Start () {
		mytran = GetComponent<Transform>();
	}
	
	// Update is called once per frame
	void Update () {
		mytran.localScale = new Vector3(xSc,ySc,1);
		ySc += Time.deltaTime;
		if(ySc>=1.5f){ySc = 1.5f;}
		
	}
	void OnTriggerEnter2D(Collider2D target){
		// Same growth as iceSkill2_ll, but destroyed by bullet2 or Daa instead of bullet1.
		if(target.tag == "bullet2" || target.tag == "Daa"){
			Destroy(gameObject);
		}
	}
}
