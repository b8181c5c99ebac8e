using UnityEngine;

/// <summary>
/// Success menu of a level: the park scripts enable it when the car parks. A touch still in
/// progress over a button acts at once, as on sayac's time-out menu.
/// </summary>
public class pause : MonoBehaviour {

	public GUITexture home;
	public GUITexture level;
	public GUITexture cycle;
	public GUITexture next;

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

				// TestSceneN is followed by TestSceneN+1 in the build list.
				if(touch.phase != TouchPhase.Ended && touch.phase != TouchPhase.Canceled &&next.HitTest(touch.position))
				{	Time.timeScale = 1; Application.LoadLevel(Application.loadedLevel + 1); }
		     }
	}
}
