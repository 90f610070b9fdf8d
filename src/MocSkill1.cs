/*
 * Moves at 20 units per second toward a randomly chosen mi entry, z held at 5, until a bullet2
 * trigger destroys it.
 */
using UnityEngine;

public class MocSkill1 : MonoBehaviour {
	public Transform[] mi;
	public Transform cur;
	public int inm;
	// Use this for initialization
	void Start () {
		// The integer range yields 0 to 3, so mi needs four entries.
		inm = Random.Range(0,4);
		if(inm>=3){inm = 3;}
		cur = mi[inm];
		
	}
	
	// Update is called once per frame
	void Update () {
		
		transform.position = Vector3.MoveTowards(transform.position, new Vector3(cur.transform.position.x,cur.transform.position.y,5), 20 * Time.deltaTime);
		cur = mi[inm];
	}
	void OnTriggerEnter2D(Collider2D target){
		if(target.tag == "bullet2"){
			Destroy(gameObject);
		}
	}	
}
