/*
 * Runs the outcome of a parking level. At start it hides every result overlay and disables the
 * pause and pause1 components on this object. Touching the trigger named Park saves the level and
 * shows the success overlay after half a second. Hitting an object named barricade or cone shows
 * the failure overlay instead. Both outcomes stop this object's AudioSource and freeze play with
 * Time.timeScale 0. Which of pause and pause1 is enabled serves as the outcome flag.
 */
using UnityEngine;
using System.Collections;

public class park1 : MonoBehaviour {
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
		// Both components must sit on this GameObject, since GetComponent returns null otherwise
		// and this line throws.
		gameObject.GetComponent<pause>().enabled = false;
		gameObject.GetComponent<pause1>().enabled = false;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
		/// <summary>
		/// Unity runs this as a coroutine because it returns IEnumerator. The 0.5 second wait is
		/// measured in scaled time, so it elapses before timeScale is set to 0.
		/// </summary>
		IEnumerator OnTriggerEnter(Collider temas)
			{
        		if (temas.gameObject.name == "Park" && !gameObject.GetComponent<pause1>().enabled) 
			{
				gameObject.GetComponent<pause>().enabled = true;
				gameObject.GetComponent<pause1>().enabled = false;
			
				// Saves key SavedLevel1 with value 1 before the delay, so a crash during the wait
				// does not undo it.
				PlayerPrefs.SetInt("SavedLevel1", 1);
				yield return new WaitForSeconds (0.5f);
				GetComponent<AudioSource>().Stop();
				arkaplan.enabled = true;
            			successful.enabled = true;
				home.enabled = true;
				level.enabled = true;
				cycle.enabled = true;
            			next.enabled = true;
			 		tryagain.enabled = false;
				Time.timeScale = 0;
}
			}
			
			IEnumerator OnCollisionEnter(Collision temas)
			{
        		if (temas.gameObject.name == "barricade") 
			{
				gameObject.GetComponent<pause>().enabled = false;
				// Enabling pause1 before the wait makes the Park check fail from this moment on,
				// so reaching the spot during the delay cannot also show success.
				gameObject.GetComponent<pause1>().enabled = true;
				GetComponent<AudioSource>().Stop();	
				yield return new WaitForSeconds (0.5f);
                    		arkaplan.enabled = true;
                    		tryagain.enabled = true;
                    		home.enabled = true;
                   		level.enabled = true;
                   		cycle.enabled = true;
                   		nexttrans.enabled = true;
                    		Time.timeScale = 0;

			}
				if (temas.gameObject.name == "cone") 
			{
                    		gameObject.GetComponent<pause>().enabled = false;
				gameObject.GetComponent<pause1>().enabled = true;	
				yield return new WaitForSeconds (0.5f);
				GetComponent<AudioSource>().Stop();
                    		arkaplan.enabled = true;
                    		tryagain.enabled = true;
                    		home.enabled = true;
                    		level.enabled = true;
                    		cycle.enabled = true;
                    		nexttrans.enabled = true;
                    		Time.timeScale = 0;
                	}
            }
}
