using UnityEngine;

public class iceSkill2_ll : MonoBehaviour {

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
		// Height grows one unit per second up to 1.5, and width stays at xSc.
		ySc += Time.deltaTime;
		if(ySc>=1.5f){ySc = 1.5f;}
		
	}
	void OnTriggerEnter2D(Collider2D target){
		if(target.tag == "bullet1" || target.tag == "Daa"){
			Destroy(gameObject);
		}
	}
}
