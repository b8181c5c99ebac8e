using UnityEngine;

/// <summary>
/// Failure menu of a level: the park scripts enable it when the car hits a cone or a barricade.
/// It has no next button; nexttrans stands greyed in its place.
/// </summary>
public class pause1 : MonoBehaviour {

	public GUITexture home;
	public GUITexture level;
	public GUITexture cycle;

	// Update is called once per frame
	void Update () {
		
		     // The park scripts froze time; leaving the menu sets it running again.
		     foreach (Touch touch in Input.touches)
		     {	
				if(touch.phase != TouchPhase.Ended && touch.phase != TouchPhase.Canceled &&home.HitTest(touch.position))
				{	Time.timeScale = 1; Application.LoadLevel("0Start"); }

				if(touch.phase != TouchPhase.Ended && touch.phase != TouchPhase.Canceled &&level.HitTest(touch.position))
				{	Time.timeScale = 1; Application.LoadLevel("LevelScene"); }
				
				if(touch.phase != TouchPhase.Ended && touch.phase != TouchPhase.Canceled &&cycle.HitTest(touch.position))
				{	Time.timeScale = 1; Application.LoadLevel(Application.loadedLevel); }
		     }
	}
}
