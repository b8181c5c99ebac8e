/*
 * Draws an on-screen steering wheel that is turned by dragging the mouse. Update adds to the wheel
 * angle by the change in the unsigned angle between screen-up and the pointer's offset from the
 * wheel centre. The angle is clamped to ±maksimumDonusAcisi, and after release it returns toward
 * zero at direksiyonDuzelmeHizi degrees per second. OnGUI draws the texture rotated by that angle,
 * and EgimiAl returns it.
 */
using System;
using UnityEngine;

public class Direksiyon : MonoBehaviour
{

	public float maksimumDonusAcisi = 500.0f;
	public float direksiyonEbat = 256.0f;
	public Vector2 deltaPivot = Vector2.zero; //Pivot - Merkez
	public float direksiyonDuzelmeHizi = 200.0f;
	public Texture2D direksiyonTexture = null;

	private float direksiyonEgim = 0.0f;
	private bool direksiyonTutuluyor = false;
	private Rect direksiyonKonum;
	private Vector2 direksiyonMerkez;
	private float direksiyonEskiEgim = 0.0f;

	// Use this for initialization
	public void Start ()
	{
		direksiyonTutuluyor = false;
		// GUI coordinates, origin top-left: a square with a 75 px margin from the bottom-right
		// corner.
		direksiyonKonum = new Rect(Screen.width - direksiyonEbat - 75.0f, Screen.height - direksiyonEbat - 75.0f, direksiyonEbat, direksiyonEbat);
		// The y value is flipped into screen coordinates to match Input.mousePosition: 1920x1080
		// with size 256 gives rect (1589, 749) and centre (1717, 203).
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
	Vector2 mouseKonum = Input.mousePosition;
           // Vector2.Angle is unsigned (0 to 180), so the pointer's side of the centre decides the
           // sign.
           float toAngle = Vector2.Angle(Vector2.up, mouseKonum - direksiyonMerkez);
	
		// Movement within 20 px of the centre is ignored, where small moves swing the angle
		// sharply.
		if(Vector2.Distance(mouseKonum, direksiyonMerkez) > 20.0f)
			{
				if(mouseKonum.x > direksiyonMerkez.x)
					direksiyonEgim -= (toAngle - direksiyonEskiEgim);
				else
					direksiyonEgim += (toAngle - direksiyonEskiEgim);
			}

			if(direksiyonEgim > maksimumDonusAcisi)
				direksiyonEgim = maksimumDonusAcisi;
			else if(direksiyonEgim < -maksimumDonusAcisi)
				direksiyonEgim = -maksimumDonusAcisi;

	direksiyonEskiEgim = toAngle;

			if(Input.GetMouseButtonUp(0))
				direksiyonTutuluyor = false;
	} else { 	if(Input.GetMouseButtonDown(0))
				if(direksiyonKonum.Contains(new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y)))
				{
					direksiyonTutuluyor = true;
					direksiyonEskiEgim = Vector2.Angle(Vector2.up, (Vector2)Input.mousePosition - direksiyonMerkez);
				}

			if(!Mathf.Approximately(0, direksiyonEgim))
			{
				// At speed 200 and 0.02 s per frame, the angle steps 4 degrees toward 0 and snaps
				// to 0 instead of overshooting.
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
		// The angle is negated for GUI rotation, and the saved matrix is restored so later GUI
		// drawing is not rotated.
		GUIUtility.RotateAroundPivot(-direksiyonEgim, direksiyonKonum.center + deltaPivot);
		GUI.DrawTexture(direksiyonKonum, direksiyonTexture);
		GUI.matrix = gui_matris;
	}
}
