/*
 * Counts tt down each frame and deactivates this object when it reaches zero; Moc sets four
 * seconds, BangHoa two.
 */
using UnityEngine;

public class moveCamera2 : MonoBehaviour {
	
	public float tt;

   void Update (){
		tt -= Time.deltaTime;
		if(tt <= 0){
			tt = 0;
		}
		
		if(tt == 0){
         gameObject.SetActive(false);
      }	
     }
     
    public void Moc (){         
	    tt = 4;      
	 }  
	    
	  public void BangHoa (){         
		tt = 2;    
	}   
	
}
