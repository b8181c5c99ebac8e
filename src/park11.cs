/*
 * Settles this parking level's result from physics events. Start turns off every overlay texture
 * and disables both pause components. Entering the Park trigger records level 11 in PlayerPrefs
 * and, after 0.5 seconds, reveals the success overlay. Colliding with barricade or cone reveals
 * the failure overlay after the same delay. In each case sound stops and Time.timeScale becomes 0.
 * The enabled state of pause1 marks a loss and is checked before any win.
 */
using UnityEngine;
using System.Collections;

public class park11 : MonoBehaviour {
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
		// Requires pause and pause1 on this same GameObject, or GetComponent returns null and this
		// throws.
		gameObject.GetComponent<pause>().enabled = false;
		gameObject.GetComponent<pause1>().enabled = false;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
		/// <summary>
		/// Returning IEnumerator lets Unity run this as a coroutine. The half-second wait runs in
		/// scaled time before the freeze.
		/// </summary>
		IEnumerator OnTriggerEnter(Collider temas)
			{
        		if (temas.gameObject.name == "Park" && !gameObject.GetComponent<pause1>().enabled) 
			{
				gameObject.GetComponent<pause>().enabled = true;
				gameObject.GetComponent<pause1>().enabled = false;
			
				// Stores 11 under SavedLevel11 immediately, so the value persists even if a
				// collision follows during the wait.
				PlayerPrefs.SetInt("SavedLevel11", 11);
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
				// Setting pause1 here, before yielding, closes the Park condition at once for the
				// rest of the level.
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
