/*
 * Turns drags on this UI area into per-event deltas scaled by 0.01, so a 50-pixel move right gives
 * rTouchXcur 0.5. PlayerController reads these values and zeroes them in LateUpdate.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class TouchZone : MonoBehaviour, IPointerDownHandler, IDragHandler {
	
	private float rTouchX;
	private float rTouchY;
	
	public float rTouchXcur {get; set;}
	public float rTouchYcur {get; set;}
	
	
	public void OnPointerDown (PointerEventData eventData)
	{
		
		rTouchX = eventData.position.x;
		rTouchY = eventData.position.y;
		
	}
	
	
	public void OnDrag (PointerEventData eventData)
	{
		
		rTouchXcur = (eventData.position.x - rTouchX)*0.01f;
		rTouchYcur = (eventData.position.y - rTouchY)*0.01f;
		
		// Moving the reference point makes each delta relative to the previous drag event rather
		// than to the press.
		rTouchX = eventData.position.x;
		rTouchY = eventData.position.y;
		
	}
	
}
