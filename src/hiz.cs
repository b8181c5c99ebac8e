/*
 * Shows the rear-left wheel speed, scaled by 0.7, as an absolute rounded km/h text label.
 */
using UnityEngine;

public class hiz : MonoBehaviour
{
public float currentSpeed;
public WheelCollider wheelRL;

public GUIText Yazdir;

public void Start () {

}

public void Update () {
    currentSpeed=6*wheelRL.radius*wheelRL.rpm*60/1000*0.7f ;
currentSpeed=Mathf.Round(Mathf.Abs(currentSpeed));
// Any value of 79 or more is shown as 80.
if(currentSpeed <=78){}   else {currentSpeed=80;}
Yazdir.text= currentSpeed + " km/h";
}
}
