/*
 * Level select screen: each frame, any touch that has not ended or been cancelled over one of the
 * four level textures loads the matching test scene.
 */
using UnityEngine;

public class startlevel : MonoBehaviour {

	public GUITexture level1;
	public GUITexture level2;
	public GUITexture level3;
	public GUITexture level4;
	
	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () {
		
		     // Every touch is tested against all four textures, so one touch can reach more than
		     // one load call if textures overlap.
		     foreach (Touch touch in Input.touches)
		     {	
				if(touch.phase != TouchPhase.Ended && touch.phase != TouchPhase.Canceled &&level1.HitTest(touch.position))
					Application.LoadLevel("TestScene1");

				if(touch.phase != TouchPhase.Ended && touch.phase != TouchPhase.Canceled &&level2.HitTest(touch.position))
					Application.LoadLevel("TestScene2");

				if(touch.phase != TouchPhase.Ended && touch.phase != TouchPhase.Canceled &&level3.HitTest(touch.position))
					Application.LoadLevel("TestScene3");
				
				if(touch.phase != TouchPhase.Ended && touch.phase != TouchPhase.Canceled &&level4.HitTest(touch.position))
					Application.LoadLevel("TestScene4");
		     }
		
		
	}
}
