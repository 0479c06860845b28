/*
 * First-person controller built on a CharacterController. Each Update turns Joystick output into
 * movement, adds gravity, and rotates the body and child camera from TouchZone drag deltas scaled
 * by the slider. While the joystick is pushed past 0.1 on either axis, the camera rolls back and
 * forth and a step clip plays at a rate tied to forward input. LateUpdate zeroes TouchZone's
 * deltas so each drag counts only once.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerController : MonoBehaviour {
	
	public Joystick _joystick;
	public TouchZone _touchZone;

	public Slider slider;
	
	public int speed;
	public float gravity;
	private Camera cam;
	private CharacterController player;

	private float mX;
	private float mY;
	
	private float rX;
	private float rY;
	
	private Vector3 moveDir;
	private bool ground;

	public float fx;

	public float SpeedR;
	
	private float shakeTime;
	private bool r;

	public float SpeedRask;
	public float SpeedShaga;
	private float _stepTime;

	public AudioClip _clip;
	private AudioSource source;


	void Start () {
		cam = GetComponentInChildren<Camera>();
		player = GetComponent<CharacterController>();
				
		mX = 0f;
		mY = 0f;
		
		moveDir = Vector3.zero;
		source = GetComponent<AudioSource>();
	}



	void Update () {

		fx = slider.value;

		if (player.isGrounded) 
		{		
			// Horizontal direction is rebuilt only while grounded, which also resets y; airborne
			// frames keep the last velocity while gravity keeps accumulating.
			moveDir = new Vector3(mX + _joystick.mX, 0, mY + _joystick.mY);
			moveDir = transform.TransformDirection(moveDir);
			moveDir *= speed;
						
		}
		moveDir.y -= gravity * Time.deltaTime;
		player.Move(moveDir * Time.deltaTime);
		

		rX += _touchZone.rTouchXcur*fx*Time.deltaTime ;
		rY -= _touchZone.rTouchYcur*fx*Time.deltaTime;
		// Pitch is limited to 80 degrees up or down.
		rY = Mathf.Clamp (rY, -80f, 80f);

		
		transform.rotation = Quaternion.Euler(new Vector3(0, rX));
		cam.transform.rotation = Quaternion.Euler(new Vector3 (rY, rX, shakeTime*_joystick.mY*SpeedR));
		
		if ( _joystick.mY > 0.1f || _joystick.mY < -0.1f || _joystick.mX > 0.1f || _joystick.mX < -0.1f) {
			
			// shakeTime swings between about -SpeedRask and +SpeedRask, and r holds the current
			// direction of the swing.
			if ( shakeTime <= SpeedRask && r == true ) {
				shakeTime += Time.deltaTime;
			} else {
				r = false;
			}
			
			if ( shakeTime >= -SpeedRask && r == false ) {
				shakeTime -= Time.deltaTime;
			} else {
				r = true;
			}

			// Stronger forward input shortens the step interval: with SpeedShaga 0.5 and mY 1, a
			// step plays once _stepTime reaches 0.5 seconds.
			if ( _stepTime < 1 - _joystick.mY*SpeedShaga )
			{
				_stepTime += Time.deltaTime;
			}
			else
			{
				source.volume = 0.5f;
				source.PlayOneShot(_clip);
				_stepTime = 0;
			}
			
		}
		
	}
	
	
	void LateUpdate () {
		
		_touchZone.rTouchXcur = 0f;
		_touchZone.rTouchYcur = 0f;
		
	}
}
