// A stand-in for the Unity engine, which cannot be had here: the UI components and the pointer
// events the scripts use.
namespace UnityEngine.UI {
	public class Text : Behaviour {
		public string text = "";
		public Color32 color;
	}

	public class Image : Behaviour {
		public Color32 color;
		public RectTransform rectTransform => (RectTransform)transform;
	}

	public class Slider : Behaviour {
		public float value;
	}

	public class Toggle : Behaviour {
		public bool isOn;
	}
}

namespace UnityEngine.EventSystems {
	public class PointerEventData {
		public Vector2 position;
	}

	public interface IPointerDownHandler {
		void OnPointerDown (PointerEventData eventData);
	}

	public interface IDragHandler {
		void OnDrag (PointerEventData eventData);
	}

	public interface IPointerUpHandler {
		void OnPointerUp (PointerEventData eventData);
	}
}
