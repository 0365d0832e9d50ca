// Stand-in for UnityEngine.UI: graphics keep their colour and sprite; buttons, toggles and sliders
// keep their state and fire their events. The host clicks a button through Button.Click and moves
// the pointer onto and off an object through its EventTrigger.
using System;
using UnityEngine.Events;

namespace UnityEngine.UI
{
    public class Graphic : Behaviour
    {
        static Material defaultMaterial;

        public Color color = Color.white;
        public bool raycastTarget = true;

        public virtual Material materialForRendering
        {
            get { return defaultMaterial ?? (defaultMaterial = new Material(new Shader("UI/Default"))); }
        }
    }

    public class Image : Graphic
    {
        public enum Type { Simple, Filled }

        public Sprite sprite;
        public Type type;
        public float fillAmount = 1f;
        public bool preserveAspect;
    }

    public struct Navigation
    {
        public enum Mode { None = 0, Horizontal = 1, Vertical = 2, Automatic = 3, Explicit = 4 }

        public Mode mode;
        public Selectable selectOnLeft;
        public Selectable selectOnRight;
        public Selectable selectOnUp;
        public Selectable selectOnDown;
    }

    public class Selectable : Behaviour
    {
        public bool interactable = true;
        public Navigation navigation = new Navigation { mode = Navigation.Mode.Automatic };

        internal bool Usable { get { return interactable && isActiveAndEnabled; } }
    }

    public class Button : Selectable
    {
        [Serializable]
        public class ButtonClickedEvent : UnityEvent { }

        public ButtonClickedEvent onClick = new ButtonClickedEvent();

        /// <summary>The host's click: onClick runs when the button can be pressed; says whether it ran.</summary>
        public bool Click()
        {
            if (!Usable) return false;
            try { onClick.Invoke(); }
            catch (Exception e) { Debug.LogException(e); }
            return true;
        }
    }

    public class Toggle : Selectable
    {
        [Serializable]
        public class ToggleEvent : UnityEvent<bool> { }

        public ToggleEvent onValueChanged = new ToggleEvent();
        [SerializeField] bool m_IsOn;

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
    }

    public class Slider : Selectable
    {
        [Serializable]
        public class SliderEvent : UnityEvent<float> { }

        public SliderEvent onValueChanged = new SliderEvent();
        public float minValue;
        public float maxValue = 1f;
        public bool wholeNumbers;
        [SerializeField] float m_Value;

        public float value
        {
            get { return m_Value; }
            set
            {
                float v = Mathf.Clamp(value, minValue, maxValue);
                if (wholeNumbers) v = (float)Math.Round(v);
                if (m_Value == v) return;
                m_Value = v;
                onValueChanged.Invoke(v);
            }
        }
    }
}

namespace UnityEngine.EventSystems
{
    public class EventSystem : Behaviour
    {
        GameObject selected;

        public static EventSystem current { get; set; }
        public GameObject currentSelectedGameObject { get { return selected; } }
        public void SetSelectedGameObject(GameObject selected) { this.selected = selected; }

        internal override void EngineEnable() { current = this; }

        static EventSystem() { Engine.Resetting += () => current = null; }
    }

    public class BaseEventData { }

    public class PointerEventData : BaseEventData { }

    public enum EventTriggerType { PointerEnter = 0, PointerExit = 1 }

    /// <summary>The scene's pointer calls on an object (hover in and out); the host moves the pointer with OnPointerEnter/OnPointerExit.</summary>
    public class EventTrigger : MonoBehaviour
    {
        [Serializable]
        public class TriggerEvent : UnityEvent<BaseEventData> { }

        [Serializable]
        public class Entry
        {
            public EventTriggerType eventID;
            public TriggerEvent callback = new TriggerEvent();
        }

        [SerializeField] System.Collections.Generic.List<Entry> m_Delegates = new System.Collections.Generic.List<Entry>();

        public System.Collections.Generic.List<Entry> triggers { get { return m_Delegates; } set { m_Delegates = value; } }

        public virtual void OnPointerEnter(PointerEventData eventData) { Execute(EventTriggerType.PointerEnter, eventData); }

        public virtual void OnPointerExit(PointerEventData eventData) { Execute(EventTriggerType.PointerExit, eventData); }

        void Execute(EventTriggerType id, BaseEventData eventData)
        {
            foreach (Entry e in m_Delegates.ToArray())
                if (e.eventID == id)
                {
                    try { e.callback.Invoke(eventData); }
                    catch (Exception ex) { Debug.LogException(ex); }
                }
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        internal string sceneName;
        public string name { get { return sceneName; } }
    }

    /// <summary>One scene: loading it again tears it down at the frame's end and asks the host to build it.</summary>
    public static class SceneManager
    {
        public static string ActiveSceneName = "Juego";

        /// <summary>
        /// The name comes from the settable ActiveSceneName field and does not change when
        /// LoadScene runs, while in Unity GetActiveScene reports whichever scene is loaded and
        /// active.
        /// </summary>
        public static Scene GetActiveScene() { return new Scene { sceneName = ActiveSceneName }; }

        /// <summary>
        /// LoadScene(string) ignores sceneName in this stub and always requests build index 0,
        /// while Unity loads the scene with that name or path.
        /// </summary>
        public static void LoadScene(string sceneName) { Engine.RequestSceneLoad(0); }

        public static void LoadScene(int sceneBuildIndex) { Engine.RequestSceneLoad(sceneBuildIndex); }
    }
}
