/*
 * Floating on-screen joystick. A press places the knob and backing images at the touch point, and
 * a drag moves the knob within a circle of radius offset. mX and mY report the knob's displacement
 * divided by offset, giving values from -1 to 1 per axis. On release, the images hide and Update
 * eases both values back toward zero. PlayerController reads mX and mY every frame.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;


public class Joystick : MonoBehaviour, IPointerDownHandler, IDragHandler, IPointerUpHandler {
	
	
	private RectTransform _joystick;
	private RectTransform _joystickBacking;
	public Image _joy;
	public Image _joyBacking;
	
	private Vector2 joyPiv;
	private Vector2 lJoyPosCur;
	private bool joyReturn = true;
	
	[Range(50, 250)] public float offset = 50;
	
	
	public float mX {get; set;}
	public float mY {get; set;}
	
	
	void Start () {
		
		_joystick = _joy.GetComponent<Image>().rectTransform;
		_joystickBacking = _joyBacking.GetComponent<Image>().rectTransform;
		
	}
	
	
	public void OnPointerDown (PointerEventData eventData)
	{
		
		_joy.enabled = true;
		_joyBacking.enabled = true;
		
		joyPiv = new Vector2 (eventData.position.x, eventData.position.y);
		
		_joystick.position = joyPiv;
		_joystickBacking.position = joyPiv;
		
		mX = 0;
		mY = 0;
		
		joyReturn = false;
		
	}
	
	
	public void OnDrag (PointerEventData eventData)
	{
		
		lJoyPosCur = new Vector2 (eventData.position.x, eventData.position.y);
		
		// With offset 50, pivot (100,100) and finger at (200,100), the vector (100,0) is clamped
		// to (50,0), so the knob sits at (150,100) and mX becomes 1.
		_joystick.position = Vector2.ClampMagnitude (lJoyPosCur - joyPiv, offset) + joyPiv;
		
		mX = (_joystick.position.x - joyPiv.x)/offset;
		mY = (_joystick.position.y - joyPiv.y)/offset;
		
	}
	
	
	public void OnPointerUp (PointerEventData eventData)
	{
		
		joyReturn = true;
		_joy.enabled = false;
		_joyBacking.enabled = false;
		
	}
	
	
	void Update () {
		
		if (joyReturn) {
			
			// Each frame keeps 80% of the value, so 1 becomes 0.8 and then 0.64, approaching zero
			// rather than dropping to it at once.
			mX = Mathf.Lerp (mX, 0f, 0.2f);
			mY = Mathf.Lerp (mY, 0f, 0.2f);
			
		}
		
	}
}
