/*
 * Touch version of the on-screen steering wheel, whose EgimiAl value CarControleScript reads each
 * physics step. A touch that begins inside the wheel rect captures it, and its fingerId is
 * remembered. While held, that finger's position changes the angle the same way as the mouse
 * version: by the unsigned-angle delta from screen-up, clamped to ±maksimumDonusAcisi. When the
 * finger ends or is cancelled, the wheel is released and its angle decays to zero at
 * direksiyonDuzelmeHizi degrees per second.
 */
using System;
using UnityEngine;

public class DireksiyonAndroid : MonoBehaviour
{

	public float maksimumDonusAcisi = 500.0f;
	public float direksiyonEbat = 256.0f;
	public Vector2 deltaPivot = Vector2.zero; //Pivot - Merkez
	public float direksiyonDuzelmeHizi = 200.0f;
	public Texture2D direksiyonTexture = null;

	private float direksiyonEgim = 0.0f;
	private bool direksiyonTutuluyor = false;
	public Rect direksiyonKonum;
	public Vector2 direksiyonMerkez;
	private float direksiyonEskiEgim = 0.0f;
	/// <summary>
	/// -1 until a touch begins inside the wheel rect.
	/// </summary>
	private int parmakId = -1;
	// Use this for initialization
	public void Start ()
	{
		direksiyonTutuluyor = false;
		// 1280x720 gives a rect at (38.4, 360), sized a fixed 320 px, with centre (198.4, 200) in
		// screen coordinates.
		direksiyonKonum = new Rect(Screen.width - (Screen.width * 0.97f), Screen.height - (Screen.height*0.5f), 320, 320);
		direksiyonMerkez = new Vector2(
			direksiyonKonum.x + (direksiyonKonum.width * 0.5f),
			Screen.height - direksiyonKonum.y - (direksiyonKonum.height * 0.5f));
		direksiyonEgim = 0.0f;
	}
	
	public float EgimiAl() {
	  return direksiyonEgim;
	}
	
	// Update is called once per frame
	public void Update ()
	{
	print(direksiyonEgim);
	if(direksiyonTutuluyor){
	Vector2 parmakKonum = default(Vector2);
	
	// If the tracked finger is absent this frame, parmakKonum stays at the zero vector.
	foreach(Touch touch in Input.touches){
	// On the end frame the release is flagged, but this frame's movement is still applied below.
	if(touch.fingerId == parmakId){
	   parmakKonum = touch.position;
	   
	   if(touch.phase == TouchPhase.Ended || touch.phase == TouchPhase.Canceled)
	      direksiyonTutuluyor=false;
	   }
	}
           float toAngle = Vector2.Angle(Vector2.up, parmakKonum - direksiyonMerkez);
	
		if(Vector2.Distance(parmakKonum, direksiyonMerkez) > 20.0f)
			{
				if(parmakKonum.x > direksiyonMerkez.x)
					direksiyonEgim -= (toAngle - direksiyonEskiEgim);
				else
					direksiyonEgim += (toAngle - direksiyonEskiEgim);
			}

			if(direksiyonEgim > maksimumDonusAcisi)
				direksiyonEgim = maksimumDonusAcisi;
			else if(direksiyonEgim < -maksimumDonusAcisi)
				direksiyonEgim = -maksimumDonusAcisi;

	direksiyonEskiEgim = toAngle;

	} else { 	
	// If several touches begin inside the rect in one frame, the last one in the list is tracked.
	foreach(Touch touch in Input.touches){
	if(touch.phase == TouchPhase.Began)
				if(direksiyonKonum.Contains(new Vector2(touch.position.x, Screen.height - touch.position.y)))
				{
					direksiyonTutuluyor = true;
					direksiyonEskiEgim = Vector2.Angle(Vector2.up, touch.position - direksiyonMerkez);
					parmakId = touch.fingerId;
				}
	}
			// Return to centre runs only while the wheel is not held.
			if(!Mathf.Approximately(0, direksiyonEgim))
			{
				float dusDegeri = direksiyonDuzelmeHizi * Time.deltaTime;

				if(Mathf.Abs(dusDegeri) > Mathf.Abs(direksiyonEgim))
					direksiyonEgim = 0;
				else if(direksiyonEgim > 0)
					direksiyonEgim -= dusDegeri;
				else
					direksiyonEgim += dusDegeri;
			}
	}
	}

	public void OnGUI()
	{
		Matrix4x4 gui_matris = GUI.matrix;
		// The angle is negated for GUI rotation, and the saved matrix is restored afterwards.
		GUIUtility.RotateAroundPivot(-direksiyonEgim, direksiyonKonum.center + deltaPivot);
		GUI.DrawTexture(direksiyonKonum, direksiyonTexture);
		GUI.matrix = gui_matris;
	}
}
