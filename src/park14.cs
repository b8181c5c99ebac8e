/*
 * Ends this parking level according to what the car touches. Start disables every overlay texture
 * and both pause components. Entering the Park trigger writes SavedLevel14 and shows success after
 * half a second. Hitting barricade or cone shows failure after the same scaled-time delay. Both
 * routes stop the AudioSource and finally set Time.timeScale to 0. pause1 being enabled marks a
 * loss and prevents the Park branch from running later.
 */
using UnityEngine;
using System.Collections;

public class park14 : MonoBehaviour {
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
		// GetComponent returns null when pause or pause1 is absent from this GameObject, and this
		// line then throws.
		gameObject.GetComponent<pause>().enabled = false;
		gameObject.GetComponent<pause1>().enabled = false;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
		/// <summary>
		/// Unity runs this as a coroutine because it returns IEnumerator. It waits 0.5 seconds in
		/// scaled time before the overlay appears.
		/// </summary>
		IEnumerator OnTriggerEnter(Collider temas)
			{
        		if (temas.gameObject.name == "Park" && !gameObject.GetComponent<pause1>().enabled) 
			{
				gameObject.GetComponent<pause>().enabled = true;
				gameObject.GetComponent<pause1>().enabled = false;
			
				// Saves 14 under SavedLevel14 before yielding, so a collision during the wait does
				// not prevent the save.
				PlayerPrefs.SetInt("SavedLevel14", 14);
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
				// Turning pause1 on before the delay makes the Park check above fail at once,
				// ruling out a win after this hit.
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
