/*
 * Keyboard-axis car controller. FixedUpdate sets rear motor torque from the Vertical axis, sets
 * front steering from the Horizontal axis and cuts torque past the speed limits. Update brakes the
 * rear wheels when Vertical is not held and spins and steers the wheel meshes. currentSpeed is
 * written in FixedUpdate and read in Update.
 */
using UnityEngine;

public class Controle : MonoBehaviour {

	public WheelCollider wheelFL;
	public WheelCollider wheelFR;
	public WheelCollider wheelRL;
	public WheelCollider wheelRR;
	
	public Transform wheelFLTrans;
	public Transform wheelFRTrans;
	public Transform wheelRLTrans;
	public Transform wheelRRTrans;

	public float heighestSpeed=50;
	public  float lowSpeedSteerAngel=10;
	public float highSpeedSteerAngel=1;
	public float maxTorque=50;
	public  float maxReverseSpeed=150;
	public float currentSpeed;
	public float topSpeed=150;
	public float decellarationSpeed=20;
	// Use this for initialization
	public void Start () {
	  	Vector3 centerOfMass = rigidbody.centerOfMass;
	  	centerOfMass.y=-2.8f;
	  	rigidbody.centerOfMass = centerOfMass;
	  	Time.timeScale=1;
	}
	
	public void FixedUpdate () {
		// These values are overwritten later in this method, either by the same product or by 0
		// past a limit.
		wheelRR.motorTorque = maxTorque * Input.GetAxis("Vertical");
		wheelRL.motorTorque = maxTorque * Input.GetAxis("Vertical");
		
		// Lerp clamps the factor to 0..1: velocity 25 with heighestSpeed 50 gives 0.5, so 10 to 1
		// yields 5.5 degrees.
		float speedFactor = rigidbody.velocity.magnitude/heighestSpeed;
		float currentSteerAngle = Mathf.Lerp(lowSpeedSteerAngel,highSpeedSteerAngel,speedFactor);
		currentSteerAngle *=Input.GetAxis("Horizontal");
		wheelFL.steerAngle =currentSteerAngle;
		wheelFR.steerAngle =currentSteerAngle;

         // Replaces the speed-based angle just set, so the colliders end at 40 times the axis.
         wheelFR.steerAngle=40*Input.GetAxis("Horizontal");
        wheelFL.steerAngle=40*Input.GetAxis("Horizontal");
        
        // Radius 0.4 at rpm 200 gives 6*0.4*200*60/1000 = 28.8, rounded to 29.
        currentSpeed=6*wheelRL.radius*wheelRL.rpm*60/1000;
	currentSpeed=Mathf.Round(currentSpeed);
	  
	      if(currentSpeed >=topSpeed || currentSpeed <=-maxReverseSpeed){
	         wheelRR.motorTorque=0;
	         wheelRL.motorTorque=0;
	      }  else {
	         wheelRR.motorTorque=(maxTorque)*Input.GetAxis("Vertical");
	      wheelRL.motorTorque=(maxTorque)*Input.GetAxis("Vertical");
	      }
	}
	
	public void Update () {
	  
	   // With no Vertical input, decellarationSpeed acts as a coasting brake on the rear wheels.
	   if(Input.GetButton("Vertical")){
	   
	   wheelRR.brakeTorque = 0;
	      wheelRL.brakeTorque = 0;
	   
	   } else {
	   
	   wheelRR.brakeTorque = decellarationSpeed;
	      wheelRL.brakeTorque = decellarationSpeed;
	   }
	   
	   // This zero lasts only until the next FixedUpdate reassigns torque.
	   if(currentSpeed>150 && Input.GetButton("Horizontal")==true)
	   {
	   wheelRR.motorTorque=0;
	      wheelRL.motorTorque=0;
	   }
	   
		wheelFLTrans.Rotate(wheelFL.rpm/60*360*Time.deltaTime,0,0);
		wheelFRTrans.Rotate(wheelFL.rpm/60*360*Time.deltaTime,0,0);
		wheelRRTrans.Rotate(wheelFL.rpm/60*360*Time.deltaTime,0,0);
		wheelRLTrans.Rotate(wheelFL.rpm/60*360*Time.deltaTime,0,0);
		
		float newSteerAngle = wheelFL.steerAngle - wheelFLTrans.localEulerAngles.z;
		wheelFLTrans.localEulerAngles = new Vector3(wheelFLTrans.localEulerAngles.x,
		newSteerAngle, wheelFLTrans.localEulerAngles.z);
		
		newSteerAngle = wheelFR.steerAngle - wheelFRTrans.localEulerAngles.z;
		wheelFRTrans.localEulerAngles = new Vector3(wheelFRTrans.localEulerAngles.x,
		newSteerAngle, wheelFRTrans.localEulerAngles.z);
		
		
	}
}
