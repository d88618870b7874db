// Stand-in for the Unity engine: UI (Canvas, Graphic, Text, Image, Selectable, Button, Toggle, Slider, InputField, layout groups).
// A click from the Player: ((IPointerClickHandler)button).OnPointerClick(new PointerEventData(null)) on a Button or Toggle; it does nothing when the selectable is not active or not interactable.
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine
{
	public sealed class Canvas : Behaviour
	{
		// what a scene would have set: the main camera
		public Camera worldCamera { get { return Camera.main; } }
		public int sortingOrder { get; set; }
	}
}

namespace UnityEngine.UI
{
	public abstract class Graphic : UIBehaviour
	{
		public virtual Color color { get; set; } = Color.white;
		public bool raycastTarget { get; set; } = true;
		public RectTransform rectTransform { get { return (RectTransform)transform; } }
		public virtual void SetNativeSize() { }
	}

	public class Text : Graphic
	{
		// the size a font is set to in a new Text
		const float FontSize = 14f;
		public virtual string text { get; set; } = "";
		public Font font { get; set; }
		// an estimate: a wide (CJK) character takes the font size, any other half of it
		public virtual float preferredWidth
		{
			get
			{
				float widest = 0f;
				foreach (string line in (text ?? "").Split('\n'))
				{
					float w = 0f;
					foreach (char ch in line) w += ch > 0x2E80 ? FontSize : FontSize * 0.5f;
					widest = Mathf.Max(widest, w);
				}
				return widest;
			}
		}
		public virtual float preferredHeight { get { return (text ?? "").Split('\n').Length * FontSize * 1.15f; } }
	}

	public class Image : Graphic
	{
		float m_FillAmount = 1f;
		public Sprite sprite { get; set; }
		public Sprite overrideSprite { get; set; }
		public float fillAmount { get { return m_FillAmount; } set { m_FillAmount = Mathf.Clamp01(value); } }
		public override void SetNativeSize()
		{
			Sprite s = overrideSprite != null ? overrideSprite : sprite;
			if (s != null) rectTransform.sizeDelta = new Vector2(s.rect.width, s.rect.height);
		}
	}

	public class Selectable : UIBehaviour
	{
		public bool interactable { get; set; } = true;
		public virtual bool IsInteractable() { return interactable; }
	}

	public class Button : Selectable, IPointerClickHandler
	{
		public class ButtonClickedEvent : UnityEvent { }
		public ButtonClickedEvent onClick { get; set; } = new ButtonClickedEvent();
		public virtual void OnPointerClick(PointerEventData eventData)
		{
			if (IsActive() && IsInteractable()) onClick.Invoke();
		}
	}

	public class Toggle : Selectable, IPointerClickHandler
	{
		public class ToggleEvent : UnityEvent<bool> { }
		bool m_IsOn;
		public ToggleEvent onValueChanged { get; set; } = new ToggleEvent();
		public bool isOn
		{
			get { return m_IsOn; }
			set
			{
				if (m_IsOn == value) return;
				m_IsOn = value;
				onValueChanged.Invoke(value);
			}
		}
		public virtual void OnPointerClick(PointerEventData eventData)
		{
			if (IsActive() && IsInteractable()) isOn = !isOn;
		}
	}

	public class Slider : Selectable
	{
		float m_Value;
		// between 0 and 1, a new slider's range
		public float value { get { return m_Value; } set { m_Value = Mathf.Clamp01(value); } }
	}

	public class InputField : Selectable
	{
		public class SubmitEvent : UnityEvent<string> { }
		string m_Text = "";
		public SubmitEvent onEndEdit { get; set; } = new SubmitEvent();
		public string text { get { return m_Text; } set { m_Text = value ?? ""; } }
	}

	public abstract class LayoutGroup : UIBehaviour { }

	public abstract class HorizontalOrVerticalLayoutGroup : LayoutGroup { }

	public class HorizontalLayoutGroup : HorizontalOrVerticalLayoutGroup { }
	public class VerticalLayoutGroup : HorizontalOrVerticalLayoutGroup { }

	public class GridLayoutGroup : LayoutGroup { }
}
