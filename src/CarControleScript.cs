/*
 * Drives a four-wheeled car from on-screen touch buttons and from a steering value that
 * FixedUpdate reads from a DireksiyonAndroid component on the same object. Each frame, Update
 * turns the touches into a forward or reverse mode, a throttle sign and a brake level. It then
 * derives engine RPM from the front wheels and the gear ratio, shifts gears, sets the audio pitch
 * and computes speed from the rear-left wheel. With those values it applies motor and brake torque
 * to the rear wheels and spins and steers the wheel meshes. FixedUpdate sets the front steer
 * angle, and that angle shrinks as currentSpeed (written by Update) rises.
 */
using UnityEngine;
 
public class CarControleScript : MonoBehaviour
{  
    public WheelCollider WheelFL;
    public WheelCollider WheelFR;
    public WheelCollider WheelRL;
    public WheelCollider WheelRR;
  
    public Transform WheelFLTrans;
    public Transform WheelFRTrans;
    public Transform WheelRLTrans;
    public Transform WheelRRTrans;
  
    public GUITexture gasButton;
    public GUITexture brakeButton;
    /// <summary>
    /// Throttle sign: 1 forward, -1 reverse, 0 off; it multiplies rear motor torque in Update.
    /// </summary>
    public int motorInputTouch;
    /// <summary>
    /// Starts at 50, so the rear wheels are braked until the first touch ends anywhere on screen.
    /// </summary>
    public float brakePower=50;
    /// <summary>
    /// Indexed by CurrentGear every frame, so it must hold at least one entry; order matters to
    /// ShiftGears.
    /// </summary>
    public float[] GearRatio;
    public int CurrentGear=0;
    public float EngineTorque = 600.0f;
    public float MaxEngineRPM = 2000.0f;
    public float MinEngineRPM = 500.0f;
    private float EngineRPM = 0.0F;
    public float steerAngle;
    public   float currentSpeed;
    public float topSpeed=100;
    public float maxReverseSpeed=100;
    
   public GUITexture rbutton;
	public GUITexture fbutton;
	public GUITexture gearF;
	public GUITexture gearR;
	public GameObject rglass;
	public GameObject lglass;
	public GameObject rr;
	public GameObject rl;

	/// <summary>
	/// Shows the forward gear icon, which Update uses as the forward/reverse flag. It also lowers
	/// the centre of mass to y = -3 to make the car harder to tip.
	/// </summary>
	public void Start ()
	{
	  gearF.enabled = true;
	  gearR.enabled = false;
	  Time.timeScale=1;
      audio.Play();
      Vector3 centerOfMass = rigidbody.centerOfMass;
      centerOfMass.y=-3;
      rigidbody.centerOfMass = centerOfMass;
	 
	}
 
 
	public void Update ()
	{
	    foreach(Touch touch in Input.touches){
	      
	       // Whether gearF and gearR are enabled is the only record of forward or reverse mode.
	       if(touch.phase != TouchPhase.Canceled && touch.phase != TouchPhase.Ended && rbutton.HitTest(touch.position)){ gearF.enabled = false; gearR.enabled = true;}
	       if(touch.phase != TouchPhase.Canceled && touch.phase != TouchPhase.Ended && fbutton.HitTest(touch.position)){ gearF.enabled = true;  gearR.enabled = false;}
	     	     
	  
	      // Only a Stationary touch on the gas button sets throttle, so a finger that is still
	      // moving gives none; an ending touch anywhere clears it.
	      if (gearF.enabled && !gearR.enabled){
	           if(touch.phase == TouchPhase.Stationary && gasButton.HitTest(touch.position)) motorInputTouch = 1;
	        else if (touch.phase == TouchPhase.Ended && gasButton != null) motorInputTouch = 0;       
	      }    
	  
	      if (!gearF.enabled && gearR.enabled)
	        {
	           // Reverse throttle also hides rr and rl, and they are shown again when any touch
	           // ends.
	           if(touch.phase == TouchPhase.Stationary && gasButton.HitTest(touch.position)) {motorInputTouch = -1; rr.active=false; rl.active=false;}
	        else if (touch.phase == TouchPhase.Ended && gasButton != null) {motorInputTouch = 0; rr.active=true; rl.active=true;}
	        }
	 
	      // An ending touch anywhere sets brakePower to 0 and shows the glass objects again.
	      if (touch.phase == TouchPhase.Stationary && brakeButton.HitTest(touch.position)) {brakePower = 50; rglass.active=false; lglass.active=false;}
	        else if (touch.phase == TouchPhase.Ended && brakeButton != null) {brakePower=0; rglass.active=true; lglass.active=true;}          
	  
	    }
	  
 
	    // Averages the front wheel rpm and then scales it by the ratio: rpm 100 and 120 with ratio
	    // 4 gives 110 * 4 = 440.
	    EngineRPM = (WheelFL.rpm + WheelFR.rpm)/2*GearRatio[CurrentGear];
	    ShiftGears();
	      
	    // Pitch is |RPM/Max| + 0.4, capped at 2: RPM 1000 with Max 2000 gives 0.9.
	    audio.pitch=Mathf.Abs(EngineRPM/MaxEngineRPM)+0.4f;
	       if(audio.pitch<=2f){ } else {audio.pitch=2f;}

	    // Rear-left radius 0.5 at rpm 100 gives 6*0.5*100*60/1000 = 18; backward rotation gives a
	    // negative speed.
	    currentSpeed=6*WheelRL.radius*WheelRL.rpm*60/1000;
	currentSpeed=Mathf.Round(currentSpeed);
	  
	      // Above either limit, drive torque is cut; otherwise 600 / ratio 4 * throttle 1 = 150
	      // per rear wheel.
	      if(currentSpeed >=topSpeed || currentSpeed <=-maxReverseSpeed){
	         WheelRR.motorTorque=0;
	         WheelRL.motorTorque=0;
	      } else {
	         WheelRL.motorTorque=(EngineTorque/GearRatio[CurrentGear])*motorInputTouch;
	      WheelRR.motorTorque=(EngineTorque/GearRatio[CurrentGear])*motorInputTouch;
	      }
 
	  
      WheelRL.brakeTorque = brakePower;
      WheelRR.brakeTorque = brakePower;
    
	  
      // All four meshes spin by WheelFL.rpm: rpm/60*360 degrees per second, times the frame time.
      WheelFLTrans.Rotate((WheelFL.rpm/60)*360*Time.deltaTime,0,0);
      WheelFRTrans.Rotate((WheelFL.rpm/60)*360*Time.deltaTime,0,0);
      WheelRRTrans.Rotate((WheelFL.rpm/60)*360*Time.deltaTime,0,0);
      WheelRLTrans.Rotate((WheelFL.rpm/60)*360*Time.deltaTime,0,0);
        
      // Yaw is the collider steer angle minus the mesh's current z angle; x and z are kept.
      float newSteerAngle = WheelFL.steerAngle - WheelFLTrans.localEulerAngles.z;
      WheelFLTrans.localEulerAngles = new Vector3(WheelFLTrans.localEulerAngles.x,
      newSteerAngle, WheelFLTrans.localEulerAngles.z);
        newSteerAngle = WheelFR.steerAngle - WheelFRTrans.localEulerAngles.z;
	    WheelFRTrans.localEulerAngles = new Vector3(WheelFRTrans.localEulerAngles.x,
		newSteerAngle, WheelFRTrans.localEulerAngles.z);  

     }



   	/// <summary>
   	/// Only acts when EngineRPM is outside [Min, Max]. It re-picks the gear from WheelFL.rpm alone,
   	/// and if no gear fits, CurrentGear stays unchanged.
   	/// </summary>
   	public void ShiftGears ()
   		{	
      int AppropriateGear;
      if (EngineRPM >= MaxEngineRPM) {
         AppropriateGear = CurrentGear;
         
         // Scans from gear 0 upward and takes the first ratio that brings WheelFL.rpm * ratio
         // under the maximum.
         for(var i = 0; i < GearRatio.Length; i++){
            if (WheelFL.rpm * GearRatio[i] < MaxEngineRPM) {
               AppropriateGear = i;
               break;
            }
         }
         CurrentGear = AppropriateGear;
      }

      if (EngineRPM <= MinEngineRPM) {
         AppropriateGear = CurrentGear;
         // Scans from the last gear down and takes the first ratio that lifts WheelFL.rpm * ratio
         // above the minimum.
         for(var j = GearRatio.Length-1; j >=0 ; j--){
         
            if (WheelFL.rpm * GearRatio[j] > MinEngineRPM) {
               AppropriateGear = j;
               break;
            }
        }
         CurrentGear = AppropriateGear;
      }
      }
      
	public void FixedUpdate ()
	{
// Looked up every physics step. It must exist on this GameObject or this line throws.
steerAngle = GetComponent<DireksiyonAndroid>().EgimiAl();
      
      
      // The sign is inverted and the divisor grows with speed: steerAngle 300 gives -20 by
      // default, about -16.7 above 50 and about -13 above 100; later checks overwrite earlier
      // ones.
      WheelFL.steerAngle= steerAngle/15 *-1;   
      WheelFR.steerAngle=steerAngle/15 * -1;
      
if(currentSpeed>50||currentSpeed<-50){
      WheelFL.steerAngle= steerAngle/18 *-1;   
      WheelFR.steerAngle=steerAngle/18 * -1;
}
if(currentSpeed>100||currentSpeed<-100){
      WheelFL.steerAngle= steerAngle/23 *-1;   
      WheelFR.steerAngle=steerAngle/23 * -1;
}
      
// Positive collider angles mean a negative steerAngle. This raises both limits to 200, and nothing
// in this class lowers them again.
if(currentSpeed>130||currentSpeed<-130){
if(WheelFL.steerAngle>0 && WheelFR.steerAngle>0){
	topSpeed=200;
	maxReverseSpeed=200;
}
}
	}
  
}
