// Stand-in for TextMesh Pro: text components that keep their text and colour (rich-text tags are
// kept as written), an input field and a dropdown (its value kept within its choices, the chosen one
// shown in its caption). A change of text is reported to the host.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace TMPro
{
    public class TMP_Text : Graphic
    {
        /// <summary>Told of every change of a text, for the host to show what the screen shows.</summary>
        public static event Action<TMP_Text> TextChanged;

        [SerializeField] string m_text = "";

        public string text
        {
            get { return m_text; }
            set
            {
                if (m_text == value) return;
                m_text = value;
                TextChanged?.Invoke(this);
            }
        }

        static TMP_Text() { Engine.Resetting += () => TextChanged = null; }
    }

    /// <summary>Text in the world (a 3D sign).</summary>
    public class TextMeshPro : TMP_Text { }

    /// <summary>Text on a canvas.</summary>
    public class TextMeshProUGUI : TMP_Text { }

    public class TMP_InputField : Selectable
    {
        [Serializable]
        public class OnChangeEvent : UnityEvent<string> { }

        public OnChangeEvent onValueChanged = new OnChangeEvent();
        [SerializeField] string m_Text = "";

        public string text
        {
            get { return m_Text; }
            set
            {
                string v = value ?? "";
                if (m_Text == v) return;
                m_Text = v;
                onValueChanged.Invoke(v);
            }
        }
    }

    public class TMP_Dropdown : Selectable
    {
        [Serializable]
        public class DropdownEvent : UnityEvent<int> { }

        [Serializable]
        public class OptionData { public string text; }

        public DropdownEvent onValueChanged = new DropdownEvent();
        public List<OptionData> options = new List<OptionData>();
        public TMP_Text captionText;
        [SerializeField] int m_Value;

        public int value
        {
            get { return m_Value; }
            set
            {
                value = Mathf.Clamp(value, 0, options.Count - 1);
                if (m_Value == value) return;
                m_Value = value;
                captionText.text = options[value].text;
                onValueChanged.Invoke(value);
            }
        }
    }
}
