/*
 * Main menu: each frame, any touch that has not ended or been cancelled loads LevelScene if it
 * lies over the play button, or quits the application if it lies over the exit button.
 */
using UnityEngine;

public class play : MonoBehaviour {

	public GUITexture playButton;
	public GUITexture exitButton;

	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () {
		
		     foreach (Touch touch in Input.touches)
		     {	
				if(touch.phase != TouchPhase.Ended && touch.phase != TouchPhase.Canceled &&playButton.HitTest(touch.position))
					Application.LoadLevel("LevelScene");

				if(touch.phase != TouchPhase.Ended && touch.phase != TouchPhase.Canceled &&exitButton.HitTest(touch.position))
					Application.Quit();
		     }
		
		
	}
}
