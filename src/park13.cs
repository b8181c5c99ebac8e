/*
 * Resolves this parking level. Start hides the overlays and disables both pause components. A Park
 * trigger entered while pause1 is off counts as success. It saves level 13, waits 0.5 seconds, and
 * shows the success overlay with next. A collision with barricade or cone counts as failure. It
 * enables pause1, waits, and shows the failure overlay with nexttrans. Either result stops the
 * AudioSource and sets Time.timeScale to 0.
 */
using UnityEngine;
using System.Collections;

public class park13 : MonoBehaviour {
public GUITexture tryagain;
public GUITexture successful;
public GUITexture home;
public GUITexture level;
public GUITexture cycle;
public GUITexture next;
public GUITexture arkaplan;
public GUITexture nexttrans;
public pause script;
public pause1 script1;
 
	// Use this for initialization
	void Start () {
		arkaplan.enabled = false;
		successful.enabled = false;
		home.enabled = false;
		level.enabled = false;
		cycle.enabled = false;
		next.enabled = false;
		nexttrans.enabled = false;
		tryagain.enabled = false;
		// Both pause and pause1 must be attached to this object, or GetComponent returns null and
		// Start throws.
		gameObject.GetComponent<pause>().enabled = false;
		gameObject.GetComponent<pause1>().enabled = false;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
		IEnumerator OnTriggerEnter(Collider temas)
			{
        		// After a failure pause1 stays enabled, so this condition stays false and no
        		// success can follow.
        		if (temas.gameObject.name == "Park" && !gameObject.GetComponent<pause1>().enabled) 
			{
				gameObject.GetComponent<pause>().enabled = true;
				gameObject.GetComponent<pause1>().enabled = false;
			
				// Key SavedLevel13 receives 13, matching this level. The write happens before the
				// delay.
				PlayerPrefs.SetInt("SavedLevel13", 13);
				yield return new WaitForSeconds (0.5f);
				GetComponent<AudioSource>().Stop(); 
					
            			successful.enabled = true;
				home.enabled = true;
				level.enabled = true;
				cycle.enabled = true;
            			next.enabled = true;
			 		tryagain.enabled = false;
					arkaplan.enabled = true;
				Time.timeScale = 0;
			}
		
			}
			
			IEnumerator OnCollisionEnter(Collision temas)
			{
        		if (temas.gameObject.name == "barricade") 
			{
				gameObject.GetComponent<pause>().enabled = false;
				// pause1 is enabled ahead of the yield, so the Park trigger is already blocked
				// while the failure overlay waits.
				gameObject.GetComponent<pause1>().enabled = true;
				GetComponent<AudioSource>().Stop();	
				yield return new WaitForSeconds (0.5f);
                   	tryagain.enabled = true;
                    		home.enabled = true;
                   	level.enabled = true;
                    		cycle.enabled = true;
                    		nexttrans.enabled = true;
				arkaplan.enabled = true;
                   		Time.timeScale = 0;
			}
				if (temas.gameObject.name == "cone") 
			{
                    		gameObject.GetComponent<pause>().enabled = false;
				gameObject.GetComponent<pause1>().enabled = true;
				GetComponent<AudioSource>().Stop();
				yield return new WaitForSeconds (0.5f);
                   	tryagain.enabled = true;
                    		home.enabled = true;
                   	level.enabled = true;
                    		cycle.enabled = true;
                    		nexttrans.enabled = true;
				arkaplan.enabled = true;
                   		Time.timeScale = 0;
                	}
            }
}
