/*
 * Decides win or loss for this parking level. Start hides all overlay textures and disables the
 * pause and pause1 components. A later contact picks the outcome. The trigger named Park stores
 * progress, waits half a second, then shows the success set with next. A collision with barricade
 * or cone enables pause1, waits, then shows the failure set with nexttrans. Each path silences the
 * AudioSource and sets Time.timeScale to 0.
 */
using UnityEngine;
using System.Collections;

public class park10 : MonoBehaviour {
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
		// If pause or pause1 is not attached to this object, GetComponent yields null and Start
		// fails here.
		gameObject.GetComponent<pause>().enabled = false;
		gameObject.GetComponent<pause1>().enabled = false;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
		IEnumerator OnTriggerEnter(Collider temas)
			{
        		// A prior crash leaves pause1 enabled, which blocks success. That includes a crash
        		// whose overlay is still waiting out its delay.
        		if (temas.gameObject.name == "Park" && !gameObject.GetComponent<pause1>().enabled) 
			{
				gameObject.GetComponent<pause>().enabled = true;
				gameObject.GetComponent<pause1>().enabled = false;
			
				// Key SavedLevel10 gets value 10, the level's own number. It is written before the
				// wait.
				PlayerPrefs.SetInt("SavedLevel10", 10);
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
				gameObject.GetComponent<pause1>().enabled = true;
				// The audio stops at impact, before the delay, in both failure branches.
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
