/*
 * Handles the finish of this parking level. Start clears every overlay texture and turns off pause
 * and pause1. The Park trigger, reached with no prior crash, saves SavedLevel12 and shows the
 * success screen after a 0.5 second scaled-time wait. A collision with barricade or cone enables
 * pause1 and shows the failure screen after the same wait. Both paths stop the AudioSource and
 * freeze play through Time.timeScale 0.
 */
using UnityEngine;
using System.Collections;

public class park12 : MonoBehaviour {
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
		// Throws if this GameObject lacks a pause or pause1 component, because GetComponent then
		// returns null.
		gameObject.GetComponent<pause>().enabled = false;
		gameObject.GetComponent<pause1>().enabled = false;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
		IEnumerator OnTriggerEnter(Collider temas)
			{
        		// The pause1 test stops a win after a crash, since each failure branch enables
        		// pause1 before its delay.
        		if (temas.gameObject.name == "Park" && !gameObject.GetComponent<pause1>().enabled) 
			{
				gameObject.GetComponent<pause>().enabled = true;
				gameObject.GetComponent<pause1>().enabled = false;
			
				// Writes value 12 under SavedLevel12 before the delay, so the save stands whatever
				// happens during the wait.
				PlayerPrefs.SetInt("SavedLevel12", 12);
				yield return new WaitForSeconds (0.5f);
				GetComponent<AudioSource>().Stop();
				 
					
            			successful.enabled = true;
				home.enabled = true;
				level.enabled = true;
				cycle.enabled = true;
            			next.enabled = true;
			 		tryagain.enabled = false;
					arkaplan.enabled = true;
					// Freezing comes last, after the overlay is visible. With timeScale 0, a
					// scaled-time wait would never finish.
					Time.timeScale = 0;
			}
		
			}
			
			IEnumerator OnCollisionEnter(Collision temas)
			{
        		if (temas.gameObject.name == "barricade") 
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
