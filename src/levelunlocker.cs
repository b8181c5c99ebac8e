/*
 * Drives a touch-based level select screen for thirty levels, each shown as a pair of GUITexture
 * buttons: one for the unlocked state, one for the locked state. Main copies per-level progress
 * flags from PlayerPrefs into the levelReached fields. Update then reads those fields every frame
 * to decide which texture of each pair is visible. A touch that is still in contact with the
 * screen over a visible unlocked button loads the matching TestScene by name. Main has to run
 * before Update for saved progress to show, and the class does not call it itself.
 */
using UnityEngine;

[System.Serializable]
public class levelunlocker : MonoBehaviour
{
    /// <summary>
    /// The thirty texture pairs are assigned in the Inspector. Update dereferences each of them
    /// whenever its flag is 0 or its matching value, so an unassigned one throws an exception on
    /// that frame.
    /// </summary>
    public GUITexture level1Unlocked;
    public GUITexture level1Locked;
    public GUITexture level2Unlocked;
    public GUITexture level2Locked;
    public GUITexture level3Unlocked;
    public GUITexture level3Locked;
    public GUITexture level4Unlocked;
    public GUITexture level4Locked;
    public GUITexture level5Unlocked;
    public GUITexture level5Locked;
    public GUITexture level6Unlocked;
    public GUITexture level6Locked;
    public GUITexture level7Unlocked;
    public GUITexture level7Locked;
    public GUITexture level8Unlocked;
    public GUITexture level8Locked;
    public GUITexture level9Unlocked;
    public GUITexture level9Locked;
    public GUITexture level10Unlocked;
    public GUITexture level10Locked;
    public GUITexture level11Unlocked;
    public GUITexture level11Locked;
    public GUITexture level12Unlocked;
    public GUITexture level12Locked;
    public GUITexture level13Unlocked;
    public GUITexture level13Locked;
    public GUITexture level14Unlocked;
    public GUITexture level14Locked;
    public GUITexture level15Unlocked;
    public GUITexture level15Locked;
    public GUITexture level16Unlocked;
    public GUITexture level16Locked;
    public GUITexture level17Unlocked;
    public GUITexture level17Locked;
    public GUITexture level18Unlocked;
    public GUITexture level18Locked;
    public GUITexture level19Unlocked;
    public GUITexture level19Locked;
    public GUITexture level20Unlocked;
    public GUITexture level20Locked;
    public GUITexture level21Unlocked;
    public GUITexture level21Locked;
    public GUITexture level22Unlocked;
    public GUITexture level22Locked;
    public GUITexture level23Unlocked;
    public GUITexture level23Locked;
    public GUITexture level24Unlocked;
    public GUITexture level24Locked;
    public GUITexture level25Unlocked;
    public GUITexture level25Locked;
    public GUITexture level26Unlocked;
    public GUITexture level26Locked;
    public GUITexture level27Unlocked;
    public GUITexture level27Locked;
    public GUITexture level28Unlocked;
    public GUITexture level28Locked;
    public GUITexture level29Unlocked;
    public GUITexture level29Locked;
    public GUITexture level30Unlocked;
    public GUITexture level30Locked;
	/// <summary>
	/// levelReachedN decides the state of level N+1: only the exact value N unlocks it, 0 locks it,
	/// and any other value leaves both textures as they were. There are 29 flags for 30 levels
	/// because levelReached1 controls both level 1 and level 2.
	/// </summary>
	public int levelReached1;
	public int levelReached2;
	public int levelReached3;
	public int levelReached4;
	public int levelReached5;
	public int levelReached6;
	public int levelReached7;
	public int levelReached8;
	public int levelReached9;
	public int levelReached10;
	public int levelReached11;
	public int levelReached12;
	public int levelReached13;
	public int levelReached14;
	public int levelReached15;
	public int levelReached16;
	public int levelReached17;
	public int levelReached18;
	public int levelReached19;
	public int levelReached20;
	public int levelReached21;
	public int levelReached22;
	public int levelReached23;
	public int levelReached24;
	public int levelReached25;
	public int levelReached26;
	public int levelReached27;
	public int levelReached28;
	public int levelReached29;
	
	
	
	/// <summary>
	/// Start does no setup; the saved progress is read only in Main.
	/// </summary>
	public void Start ()
	{
    }

	// Update is called once per frame
	public void Update ()
	{
        // Input.touches is read once per frame, and every switch below checks this same array, so
        // one touch can be tested against all thirty buttons in a single frame. With no touches
        // the array is empty and only the texture states are updated.
        Touch[] touches = Input.touches;
	
		 // levelReached1 governs two buttons: 1 unlocks levels 1 and 2, and 0 unlocks level 1 and
		 // locks level 2. Any other value changes neither pair and accepts no touch for them, so
		 // level 1 itself is reachable only when this flag is 0 or 1.
		 switch (levelReached1)
		{
		case 1:
			level1Unlocked.enabled = true;
			level1Locked.enabled = false;
			level2Unlocked.enabled = true;
			level2Locked.enabled = false;
			foreach (Touch currTouch in touches)
			{
				// Ended and Canceled phases are skipped, so Began, Moved and Stationary all count,
				// and the load fires on the first frame a finger is over the button rather than on
				// release.
				if (currTouch.phase != TouchPhase.Ended && currTouch.phase != TouchPhase.Canceled)
				{
					// HitTest checks whether the touch's screen position falls inside this
					// texture. Both tests run, so a touch that lands inside both buttons calls
					// LoadLevel twice in the same frame.
					if(level1Unlocked.HitTest(currTouch.position))
						Application.LoadLevel("TestScene1");	
					if(level2Unlocked.HitTest(currTouch.position))
						Application.LoadLevel("TestScene2");	
			}
		}
		break;
			
	 	// Once Main has run, case 0 is also what a missing SavedLevel1 key produces, because
	 	// PlayerPrefs.GetInt returns 0 for an absent key. A fresh install therefore shows level 1
	 	// open and level 2 locked.
	 	case 0:
			level1Unlocked.enabled = true;
			level1Locked.enabled = false;
			level2Unlocked.enabled = false;
			level2Locked.enabled = true;
			foreach (Touch currTouch in touches)
			{
				if (currTouch.phase != TouchPhase.Ended && currTouch.phase != TouchPhase.Canceled)
				{	
					// Only level 1 is hit-tested here, since level 2's unlocked texture is
					// disabled in this case and gets no touch check.
					if(level1Unlocked.HitTest(currTouch.position))
						Application.LoadLevel("TestScene1");	
			}
		}
		break;
	}
		
		
	// Every remaining switch follows one pattern: levelReachedN equal to N enables level N+1's
	// unlocked texture and checks touches against it, 0 shows the locked texture, and other values
	// do nothing. For example, levelReached2 = 2 unlocks level 3, and a touch on it loads
	// TestScene3.
	switch (levelReached2)
		{
		case 2:
			level3Unlocked.enabled = true;
			level3Locked.enabled = false;
			foreach (Touch currTouch in touches)
			{
				if (currTouch.phase != TouchPhase.Ended && currTouch.phase != TouchPhase.Canceled)
				{
					if(level3Unlocked.HitTest(currTouch.position))
						Application.LoadLevel("TestScene3");	
			}
		}
		break;
			
	 	// The locked branch has no touch loop, so a locked level can't be started even if its
	 	// button is touched.
	 	case 0:
			level3Unlocked.enabled = false;
			level3Locked.enabled = true;
			break;
	}
	
	
		
	// Flags are independent of each other: levelReached3 = 3 unlocks level 4 even when
	// levelReached2 is 0 and level 3 stays locked.
	switch (levelReached3)
		{
		case 3:
			level4Unlocked.enabled = true;
			level4Locked.enabled = false;
			foreach (Touch currTouch in touches)
			{
				if (currTouch.phase != TouchPhase.Ended && currTouch.phase != TouchPhase.Canceled)
				{
					if(level4Unlocked.HitTest(currTouch.position))
						Application.LoadLevel("TestScene4");	
			}
		}
		break;
			
	 	case 0:
			level4Unlocked.enabled = false;
			level4Locked.enabled = true;
			break;
	}
	// A stored value such as 5 in levelReached4 matches neither case, so level 5's textures keep
	// whatever enabled state they already had, from the Inspector or an earlier frame.
	switch (levelReached4)
		{
		case 4:
			level5Unlocked.enabled = true;
			level5Locked.enabled = false;
			foreach (Touch currTouch in touches)
			{
				if (currTouch.phase != TouchPhase.Ended && currTouch.phase != TouchPhase.Canceled)
				{
					if(level5Unlocked.HitTest(currTouch.position))
						Application.LoadLevel("TestScene5");	
					
			}
		}
		break;
			
	 	case 0:
			level5Unlocked.enabled = false;
			level5Locked.enabled = true;
			break;
	}
	
	switch (levelReached5)
		{
		case 5:
			level6Unlocked.enabled = true;
			level6Locked.enabled = false;
			foreach (Touch currTouch in touches)
			{
				if (currTouch.phase != TouchPhase.Ended && currTouch.phase != TouchPhase.Canceled)
				{
					if(level6Unlocked.HitTest(currTouch.position))
						Application.LoadLevel("TestScene6");	
					
			}
		}
		break;
			
	 	case 0:
			level6Unlocked.enabled = false;
			level6Locked.enabled = true;
			break;
	}
		
		
		 switch (levelReached6)
		{
		case 6:
			level7Unlocked.enabled = true;
			level7Locked.enabled = false;
			foreach (Touch currTouch in touches)
			{
				if (currTouch.phase != TouchPhase.Ended && currTouch.phase != TouchPhase.Canceled)
				{
					// The scene name is built from the level number, so a scene named exactly
					// TestScene7 must be in the build settings for Application.LoadLevel to find
					// it.
					if(level7Unlocked.HitTest(currTouch.position))
						Application.LoadLevel("TestScene7");	
					
			}
		}
		break;
			
	 	case 0:
			level7Unlocked.enabled = false;
			level7Locked.enabled = true;
			break;
	}
		
		 switch (levelReached7)
		{
		case 7:
			level8Unlocked.enabled = true;
			level8Locked.enabled = false;
			foreach (Touch currTouch in touches)
			{
				if (currTouch.phase != TouchPhase.Ended && currTouch.phase != TouchPhase.Canceled)
				{
					if(level8Unlocked.HitTest(currTouch.position))
						Application.LoadLevel("TestScene8");	
					
			}
		}
		break;
			
	 	case 0:
			level8Unlocked.enabled = false;
			level8Locked.enabled = true;
			break;
	}
		
		 switch (levelReached8)
		{
		case 8:
			level9Unlocked.enabled = true;
			level9Locked.enabled = false;
			foreach (Touch currTouch in touches)
			{
				if (currTouch.phase != TouchPhase.Ended && currTouch.phase != TouchPhase.Canceled)
				{
					if(level9Unlocked.HitTest(currTouch.position))
						Application.LoadLevel("TestScene9");	
					
			}
		}
		break;
			
	 	case 0:
			level9Unlocked.enabled = false;
			level9Locked.enabled = true;
			break;
	}
	
	switch (levelReached9)
		{
		case 9:
			level10Unlocked.enabled = true;
			level10Locked.enabled = false;
			foreach (Touch currTouch in touches)
			{
				if (currTouch.phase != TouchPhase.Ended && currTouch.phase != TouchPhase.Canceled)
				{
					if(level10Unlocked.HitTest(currTouch.position))
						Application.LoadLevel("TestScene10");	
					
			}
		}
		break;
			
	 	case 0:
			level10Unlocked.enabled = false;
			level10Locked.enabled = true;
			break;
	}
		
		// Switches run in level order each frame, so when touches hit several unlocked buttons in
		// one frame, LoadLevel is called for each of them in that order.
		switch (levelReached10)
		{
		case 10:
			level11Unlocked.enabled = true;
			level11Locked.enabled = false;
			foreach (Touch currTouch in touches)
			{
				if (currTouch.phase != TouchPhase.Ended && currTouch.phase != TouchPhase.Canceled)
				{
					if(level11Unlocked.HitTest(currTouch.position))
						Application.LoadLevel("TestScene11");	
					
			}
		}
		break;
			
	 	case 0:
			level11Unlocked.enabled = false;
			level11Locked.enabled = true;
			break;
	}
		
		switch (levelReached11)
		{
		case 11:
			level12Unlocked.enabled = true;
			level12Locked.enabled = false;
			foreach (Touch currTouch in touches)
			{
				if (currTouch.phase != TouchPhase.Ended && currTouch.phase != TouchPhase.Canceled)
				{
					if(level12Unlocked.HitTest(currTouch.position))
						Application.LoadLevel("TestScene12");	
					
			}
		}
		break;
			
	 	case 0:
			level12Unlocked.enabled = false;
			level12Locked.enabled = true;
			break;
	}
	
	switch (levelReached12)
		{
		case 12:
			level13Unlocked.enabled = true;
			level13Locked.enabled = false;
			foreach (Touch currTouch in touches)
			{
				if (currTouch.phase != TouchPhase.Ended && currTouch.phase != TouchPhase.Canceled)
				{
					if(level13Unlocked.HitTest(currTouch.position))
						Application.LoadLevel("TestScene13");	
					
			}
		}
		break;
			
	 	case 0:
			level13Unlocked.enabled = false;
			level13Locked.enabled = true;
			break;
	}
		
		switch (levelReached13)
		{
		case 13:
			level14Unlocked.enabled = true;
			level14Locked.enabled = false;
			foreach (Touch currTouch in touches)
			{
				if (currTouch.phase != TouchPhase.Ended && currTouch.phase != TouchPhase.Canceled)
				{
					if(level14Unlocked.HitTest(currTouch.position))
						Application.LoadLevel("TestScene14");	
					
			}
		}
		break;
			
	 	case 0:
			level14Unlocked.enabled = false;
			level14Locked.enabled = true;
			break;
	}
	
		switch (levelReached14)
		{
		case 14:
			level15Unlocked.enabled = true;
			level15Locked.enabled = false;
			foreach (Touch currTouch in touches)
			{
				if (currTouch.phase != TouchPhase.Ended && currTouch.phase != TouchPhase.Canceled)
				{
					if(level15Unlocked.HitTest(currTouch.position))
						Application.LoadLevel("TestScene15");	
					
			}
		}
		break;
			
	 	case 0:
			level15Unlocked.enabled = false;
			level15Locked.enabled = true;
			break;
	}
	
	switch (levelReached15)
		{
		case 15:
			level16Unlocked.enabled = true;
			level16Locked.enabled = false;
			foreach (Touch currTouch in touches)
			{
				if (currTouch.phase != TouchPhase.Ended && currTouch.phase != TouchPhase.Canceled)
				{
					if(level16Unlocked.HitTest(currTouch.position))
						Application.LoadLevel("TestScene16");	
					
			}
		}
		break;
			
	 	case 0:
			level16Unlocked.enabled = false;
			level16Locked.enabled = true;
			break;
	}
		
		// Each case re-sets both textures of its pair on every frame. While the flag is N or 0,
		// any change made to their enabled state elsewhere is overwritten on the next Update.
		switch (levelReached16)
		{
		case 16:
			level17Unlocked.enabled = true;
			level17Locked.enabled = false;
			foreach (Touch currTouch in touches)
			{
				if (currTouch.phase != TouchPhase.Ended && currTouch.phase != TouchPhase.Canceled)
				{
					if(level17Unlocked.HitTest(currTouch.position))
						Application.LoadLevel("TestScene17");	
					
			}
		}
		break;
			
	 	case 0:
			level17Unlocked.enabled = false;
			level17Locked.enabled = true;
			break;
	}
		
		switch (levelReached17)
		{
		case 17:
			level18Unlocked.enabled = true;
			level18Locked.enabled = false;
			foreach (Touch currTouch in touches)
			{
				if (currTouch.phase != TouchPhase.Ended && currTouch.phase != TouchPhase.Canceled)
				{
					if(level18Unlocked.HitTest(currTouch.position))
						Application.LoadLevel("TestScene18");	
					
			}
		}
		break;
			
	 	case 0:
			level18Unlocked.enabled = false;
			level18Locked.enabled = true;
			break;
	}
		
		switch (levelReached18)
		{
		case 18:
			level19Unlocked.enabled = true;
			level19Locked.enabled = false;
			foreach (Touch currTouch in touches)
			{
				if (currTouch.phase != TouchPhase.Ended && currTouch.phase != TouchPhase.Canceled)
				{
					if(level19Unlocked.HitTest(currTouch.position))
						Application.LoadLevel("TestScene19");	
					
			}
		}
		break;
			
	 	case 0:
			level19Unlocked.enabled = false;
			level19Locked.enabled = true;
			break;
	}
		
		switch (levelReached19)
		{
		case 19:
			level20Unlocked.enabled = true;
			level20Locked.enabled = false;
			foreach (Touch currTouch in touches)
			{
				if (currTouch.phase != TouchPhase.Ended && currTouch.phase != TouchPhase.Canceled)
				{
					if(level20Unlocked.HitTest(currTouch.position))
						Application.LoadLevel("TestScene20");	
					
			}
		}
		break;
			
	 	case 0:
			level20Unlocked.enabled = false;
			level20Locked.enabled = true;
			break;
	}
		
		switch (levelReached20)
		{
		case 20:
			level21Unlocked.enabled = true;
			level21Locked.enabled = false;
			foreach (Touch currTouch in touches)
			{
				if (currTouch.phase != TouchPhase.Ended && currTouch.phase != TouchPhase.Canceled)
				{
					if(level21Unlocked.HitTest(currTouch.position))
						Application.LoadLevel("TestScene21");	
					
			}
		}
		break;
			
	 	case 0:
			level21Unlocked.enabled = false;
			level21Locked.enabled = true;
			break;
	}
		
		switch (levelReached21)
		{
		case 21:
			level22Unlocked.enabled = true;
			level22Locked.enabled = false;
			foreach (Touch currTouch in touches)
			{
				if (currTouch.phase != TouchPhase.Ended && currTouch.phase != TouchPhase.Canceled)
				{
					if(level22Unlocked.HitTest(currTouch.position))
						Application.LoadLevel("TestScene22");	
					
			}
		}
		break;
			
	 	case 0:
			level22Unlocked.enabled = false;
			level22Locked.enabled = true;
			break;
	}
		
		switch (levelReached22)
		{
		case 22:
			level23Unlocked.enabled = true;
			level23Locked.enabled = false;
			foreach (Touch currTouch in touches)
			{
				if (currTouch.phase != TouchPhase.Ended && currTouch.phase != TouchPhase.Canceled)
				{
					if(level23Unlocked.HitTest(currTouch.position))
						Application.LoadLevel("TestScene23");	
					
			}
		}
		break;
			
	 	case 0:
			level23Unlocked.enabled = false;
			level23Locked.enabled = true;
			break;
	}
	
		switch (levelReached23)
		{
		case 23:
			level24Unlocked.enabled = true;
			level24Locked.enabled = false;
			foreach (Touch currTouch in touches)
			{
				if (currTouch.phase != TouchPhase.Ended && currTouch.phase != TouchPhase.Canceled)
				{
					if(level24Unlocked.HitTest(currTouch.position))
						Application.LoadLevel("TestScene24");	
					
			}
		}
		break;
			
	 	case 0:
			level24Unlocked.enabled = false;
			level24Locked.enabled = true;
			break;
	}
	
	switch (levelReached24)
		{
		case 24:
			level25Unlocked.enabled = true;
			level25Locked.enabled = false;
			foreach (Touch currTouch in touches)
			{
				if (currTouch.phase != TouchPhase.Ended && currTouch.phase != TouchPhase.Canceled)
				{
					if(level25Unlocked.HitTest(currTouch.position))
						Application.LoadLevel("TestScene25");	
					
			}
		}
		break;
			
	 	case 0:
			level25Unlocked.enabled = false;
			level25Locked.enabled = true;
			break;
	}
		
		switch (levelReached25)
		{
		case 25:
			level26Unlocked.enabled = true;
			level26Locked.enabled = false;
			foreach (Touch currTouch in touches)
			{
				if (currTouch.phase != TouchPhase.Ended && currTouch.phase != TouchPhase.Canceled)
				{
					if(level26Unlocked.HitTest(currTouch.position))
						Application.LoadLevel("TestScene26");	
					
			}
		}
		break;
			
	 	case 0:
			level26Unlocked.enabled = false;
			level26Locked.enabled = true;
			break;
	}
		
	switch (levelReached26)
		{
		case 26:
			level27Unlocked.enabled = true;
			level27Locked.enabled = false;
			foreach (Touch currTouch in touches)
			{
				if (currTouch.phase != TouchPhase.Ended && currTouch.phase != TouchPhase.Canceled)
				{
					if(level27Unlocked.HitTest(currTouch.position))
						Application.LoadLevel("TestScene27");	
					
			}
		}
		break;
			
	 	case 0:
			level27Unlocked.enabled = false;
			level27Locked.enabled = true;
			break;
	}
		
	switch (levelReached27)
		{
		case 27:
			level28Unlocked.enabled = true;
			level28Locked.enabled = false;
			foreach (Touch currTouch in touches)
			{
				if (currTouch.phase != TouchPhase.Ended && currTouch.phase != TouchPhase.Canceled)
				{
					if(level28Unlocked.HitTest(currTouch.position))
						Application.LoadLevel("TestScene28");	
					
			}
		}
		break;
			
	 	case 0:
			level28Unlocked.enabled = false;
			level28Locked.enabled = true;
			break;
	}
		
		switch (levelReached28)
		{
		case 28:
			level29Unlocked.enabled = true;
			level29Locked.enabled = false;
			foreach (Touch currTouch in touches)
			{
				if (currTouch.phase != TouchPhase.Ended && currTouch.phase != TouchPhase.Canceled)
				{
					if(level29Unlocked.HitTest(currTouch.position))
						Application.LoadLevel("TestScene29");	
					
			}
		}
		break;
			
	 	case 0:
			level29Unlocked.enabled = false;
			level29Locked.enabled = true;
			break;
	}
		
		// levelReached29 is the last flag and unlocks level 30, the final button; no flag refers
		// to a level beyond it.
		switch (levelReached29)
		{
		case 29:
			level30Unlocked.enabled = true;
			level30Locked.enabled = false;
			foreach (Touch currTouch in touches)
			{
				if (currTouch.phase != TouchPhase.Ended && currTouch.phase != TouchPhase.Canceled)
				{
					if(level30Unlocked.HitTest(currTouch.position))
						Application.LoadLevel("TestScene30");	
					
			}
		}
		break;
			
	 	// As with every other flag, 0 forces level 30's locked texture on every frame.
	 	case 0:
			level30Unlocked.enabled = false;
			level30Locked.enabled = true;
			break;
	}

	}
	
	 /// <summary>
	 /// Main is an ordinary public method, not a Unity event such as Start or Update, so saved
	 /// progress takes effect only once something calls it. Until then the fields keep their
	 /// serialized values.
	 /// </summary>
	 public void Main ()
	{	
		// Each key SavedLevelN is copied into levelReachedN. GetInt returns 0 for a key never
		// saved, which locks level N+1. To unlock level N+1, exactly N must be stored under
		// SavedLevelN, for example SavedLevel12 = 12 to open level 13.
		levelReached1= PlayerPrefs.GetInt("SavedLevel1");
		levelReached2= PlayerPrefs.GetInt("SavedLevel2");
		levelReached3= PlayerPrefs.GetInt("SavedLevel3");
		levelReached4= PlayerPrefs.GetInt("SavedLevel4");
		levelReached5= PlayerPrefs.GetInt("SavedLevel5");
		levelReached6= PlayerPrefs.GetInt("SavedLevel6");
		levelReached7= PlayerPrefs.GetInt("SavedLevel7");
		levelReached8= PlayerPrefs.GetInt("SavedLevel8");
		levelReached9= PlayerPrefs.GetInt("SavedLevel9");
		levelReached10= PlayerPrefs.GetInt("SavedLevel10");
		levelReached11= PlayerPrefs.GetInt("SavedLevel11");
		levelReached12= PlayerPrefs.GetInt("SavedLevel12");
		levelReached13= PlayerPrefs.GetInt("SavedLevel13");
		levelReached14= PlayerPrefs.GetInt("SavedLevel14");
		levelReached15= PlayerPrefs.GetInt("SavedLevel15");
		levelReached16= PlayerPrefs.GetInt("SavedLevel16");
		levelReached17= PlayerPrefs.GetInt("SavedLevel17");
		levelReached18= PlayerPrefs.GetInt("SavedLevel18");
		levelReached19= PlayerPrefs.GetInt("SavedLevel19");
		levelReached20= PlayerPrefs.GetInt("SavedLevel20");
		levelReached21= PlayerPrefs.GetInt("SavedLevel21");
		levelReached22= PlayerPrefs.GetInt("SavedLevel22");
		levelReached23= PlayerPrefs.GetInt("SavedLevel23");
		levelReached24= PlayerPrefs.GetInt("SavedLevel24");
		levelReached25= PlayerPrefs.GetInt("SavedLevel25");
		levelReached26= PlayerPrefs.GetInt("SavedLevel26");
		levelReached27= PlayerPrefs.GetInt("SavedLevel27");
		levelReached28= PlayerPrefs.GetInt("SavedLevel28");
		// All 29 keys are read in one call, so calling Main again after PlayerPrefs change
		// refreshes every button on the next Update.
		levelReached29= PlayerPrefs.GetInt("SavedLevel29");
		
	}
 



}
