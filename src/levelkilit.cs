/*
 * In Awake, reads 16 PlayerPrefs integers into level, so level needs at least 16 slots; any value
 * above 5 hides unlocked.
 */
using UnityEngine;

public class levelkilit : MonoBehaviour
{
	public int[] level;
	public GUITexture unlocked;

	public void Awake() {
	     for(var i = 0; i < 16; i++){
	   level[i]=PlayerPrefs.GetInt("inventoryKnife" + i);
	       if(level[i]>5){unlocked.enabled=false;
	        }
	}
	}

	public void Start () {


	}

	public void Update () {

	}
}
