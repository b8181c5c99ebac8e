/*
 * Controls which level icons are visible. Start shows only level1 and hides level2 through
 * level20. When a collider whose GameObject is named exactly "Park" enters this object's trigger,
 * level2 becomes visible. No code here ever enables level3 through level20, and entering the
 * trigger again changes nothing further.
 */
using UnityEngine;

public class levels : MonoBehaviour
{
public GUITexture level1;
public GUITexture level2;
public GUITexture level3;
public GUITexture level4;
public GUITexture level5;
public GUITexture level6;
public GUITexture level7;
public GUITexture level8;
public GUITexture level9;
public GUITexture level10;
public GUITexture level11;
public GUITexture level12;
public GUITexture level13;
public GUITexture level14;
public GUITexture level15;
public GUITexture level16;
public GUITexture level17;
public GUITexture level18;
public GUITexture level19;
public GUITexture level20;
public void Start() {
level1.enabled=true;
level2.enabled=false;
level3.enabled=false;
level4.enabled=false;
level5.enabled=false;
level6.enabled=false;
level7.enabled=false;
level8.enabled=false;
level9.enabled=false;
level10.enabled=false;
level11.enabled=false;
level12.enabled=false;
level13.enabled=false;
level14.enabled=false;
level15.enabled=false;
level16.enabled=false;
level17.enabled=false;
level18.enabled=false;
level19.enabled=false;
level20.enabled=false;

}

public void Update () {

}

/// <summary>
/// The match is on the exact, case-sensitive GameObject name.
/// </summary>
public void OnTriggerEnter (Collider temas) {
 if(temas.gameObject.name == "Park")
        {
        level2.enabled=true;
        }
 
    
}
}
