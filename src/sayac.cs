/*
 * Counts down from Baslangic seconds since the level loaded and shows the remainder in Yazdir.
 * Start hides the end-of-level textures. Once one second or less remains, Update shows them,
 * pauses time and turns touches on the home, level and cycle textures into scene loads.
 */
using UnityEngine;

public class sayac : MonoBehaviour {

	public float nf;
	public GUIText Yazdir;
	public bool zamanBittiMi;
	private static float kalanZaman;
	public float Baslangic;
	
	public GUITexture tryagain;
	public GUITexture successful;
	public GUITexture home;
	public GUITexture level;
	public GUITexture cycle;
	public GUITexture arkaplan;
	public GUITexture nexttrans;
	// Use this for initialization
	void Start () {
		zamanBittiMi = false;
		
		arkaplan.enabled=false;
		successful.enabled = false;
		home.enabled =false;
		level.enabled=false;
		cycle.enabled = false;
		nexttrans.enabled = false;
		tryagain.enabled = false;
	}
	
	// Update is called once per frame
	void Update () {
		// This is recomputed each frame from scene time. For example, Baslangic 90 after 14.6 s
		// gives nf 75.4, which shows as 1:15.
		nf = Baslangic-Time.timeSinceLevelLoad;
		int dakika = (int)(nf/60);
		int saniye = (int)(nf%60);
		Yazdir.text = dakika+":"+saniye.ToString("00");
		// This fires once nf reaches 1 or less, where the display would next read 0:00. After that
		// it runs again every frame.
		if(!(nf>1))
		{
		print("sayacbitti");
			nf = 0;
			zamanBittiMi =true;
			Yazdir.text = "0:00";
			tryagain.enabled = true;
			home.enabled =true;
			level.enabled=true;
			cycle.enabled = true;
			nexttrans.enabled = true;
	    	arkaplan.enabled = true;
			// Each button below sets it back to 1 before it loads a scene.
			Time.timeScale = 0;
		
		     // Touches are checked only in this branch, after the countdown has ended.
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
}
