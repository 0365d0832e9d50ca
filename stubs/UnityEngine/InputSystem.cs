// Stand-in for Unity's Input System package: a keyboard and a mouse always, a gamepad only when the
// host adds one. The host presses and releases controls between frames; isPressed and
// wasPressedThisFrame follow the frames; the mouse's delta and scroll last one frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.InputSystem.Controls;
using UnityEngine.InputSystem.Utilities;

namespace UnityEngine.InputSystem
{
    /// <summary>
    /// Models each device as reflection over its InputControl properties. Controls gathers them,
    /// and a device's magnitude is 1 while any control other than anyKey is nonzero. The keyboard
    /// builds each key from its property name minus "Key". A button stamps the next frame when its
    /// state changes, so wasPressedThisFrame holds only while Engine.FrameCount equals that stamp.
    /// Stick, dpad and delta vectors drive their direction buttons at the 0.5 press point.
    /// </summary>
    public abstract class InputControl
    {
        public string name { get; internal set; }
        internal abstract float Magnitude { get; }
    }

    public abstract class InputControl<TValue> : InputControl where TValue : struct
    {
        public abstract TValue ReadValue();
    }

    public static class InputControlExtensions
    {
        public static bool IsPressed(this InputControl control, float buttonPressPoint = 0f)
        {
            float point = buttonPressPoint > 0f ? buttonPressPoint : ButtonControl.DefaultPressPoint;
            return control.Magnitude >= point;
        }

        public static bool IsActuated(this InputControl control, float threshold = 0f)
        {
            return control.Magnitude > threshold;
        }
    }

    public abstract class InputDevice : InputControl
    {
        /// <summary>
        /// allControls here lists only the device's direct control properties, so nested controls
        /// such as a stick's x, y or up are absent. Unity's allControls includes every control in
        /// the device's hierarchy.
        /// </summary>
        public ReadOnlyArray<InputControl> allControls { get { return new ReadOnlyArray<InputControl>(Controls().ToArray()); } }

        internal IEnumerable<InputControl> Controls()
        {
            return GetType().GetProperties().Where(p => typeof(InputControl).IsAssignableFrom(p.PropertyType) && p.GetIndexParameters().Length == 0 && p.Name != "current")
                .Select(p => (InputControl)p.GetValue(this)).Where(c => c != null).Distinct();
        }

        internal override float Magnitude { get { return Controls().Any(c => !(c is AnyKeyControl) && c.Magnitude > 0f) ? 1f : 0f; } }

        protected static T Make<T>(string name) where T : InputControl, new()
        {
            return new T { name = name };
        }
    }

    public class Keyboard : InputDevice
    {
        public static Keyboard current { get; internal set; } = new Keyboard();

        public Keyboard()
        {
            foreach (var p in GetType().GetProperties().Where(p => p.PropertyType == typeof(KeyControl)))
                p.SetValue(this, Make<KeyControl>(p.Name.Substring(0, p.Name.Length - 3)));
            ctrlKey = Make<ButtonControl>("ctrl");
            anyKey = new AnyKeyControl(this) { name = "anyKey" };
        }

        public AnyKeyControl anyKey { get; }
        public ButtonControl ctrlKey { get; }
        public KeyControl aKey { get; private set; }
        public KeyControl dKey { get; private set; }
        public KeyControl eKey { get; private set; }
        public KeyControl fKey { get; private set; }
        public KeyControl iKey { get; private set; }
        public KeyControl oKey { get; private set; }
        public KeyControl pKey { get; private set; }
        public KeyControl qKey { get; private set; }
        public KeyControl sKey { get; private set; }
        public KeyControl wKey { get; private set; }
        public KeyControl digit1Key { get; private set; }
        public KeyControl digit2Key { get; private set; }
        public KeyControl digit3Key { get; private set; }
        public KeyControl digit4Key { get; private set; }
        public KeyControl digit5Key { get; private set; }
        public KeyControl digit6Key { get; private set; }
        public KeyControl digit7Key { get; private set; }
        public KeyControl digit8Key { get; private set; }
        public KeyControl upArrowKey { get; private set; }
        public KeyControl downArrowKey { get; private set; }
        public KeyControl leftArrowKey { get; private set; }
        public KeyControl rightArrowKey { get; private set; }
        public KeyControl escapeKey { get; private set; }
        public KeyControl f1Key { get; private set; }
        public KeyControl f2Key { get; private set; }
        public KeyControl leftShiftKey { get; private set; }
        public KeyControl rightShiftKey { get; private set; }
        public KeyControl tabKey { get; private set; }
        public KeyControl spaceKey { get; private set; }
    }

    public class Pointer : InputDevice
    {
        public DeltaControl delta { get; } = new DeltaControl { name = "delta" };
    }

    public class Mouse : Pointer
    {
        public static Mouse current { get; internal set; } = new Mouse();
        public ButtonControl leftButton { get; } = Make<ButtonControl>("leftButton");
        public ButtonControl rightButton { get; } = Make<ButtonControl>("rightButton");
        public DeltaControl scroll { get; } = new DeltaControl { name = "scroll" };
    }

    public class Gamepad : InputDevice
    {
        public static Gamepad current { get; internal set; }
        public ButtonControl buttonSouth { get; } = Make<ButtonControl>("buttonSouth");
        public ButtonControl buttonEast { get; } = Make<ButtonControl>("buttonEast");
        public ButtonControl buttonWest { get; } = Make<ButtonControl>("buttonWest");
        public ButtonControl buttonNorth { get; } = Make<ButtonControl>("buttonNorth");
        public ButtonControl leftShoulder { get; } = Make<ButtonControl>("leftShoulder");
        public ButtonControl rightShoulder { get; } = Make<ButtonControl>("rightShoulder");
        public ButtonControl selectButton { get; } = Make<ButtonControl>("select");
        public ButtonControl startButton { get; } = Make<ButtonControl>("start");
        public DpadControl dpad { get; } = new DpadControl { name = "dpad" };
        public StickControl leftStick { get; } = new StickControl { name = "leftStick" };
        public StickControl rightStick { get; } = new StickControl { name = "rightStick" };
    }

    /// <summary>The host's side of input: devices, and the frame edges the engine calls.</summary>
    public static class InputState
    {
        static InputState()
        {
            Engine.Resetting += () => { Keyboard.current = new Keyboard(); Mouse.current = new Mouse(); Gamepad.current = null; };
        }

        /// <summary>Plugs in a gamepad of the given kind (a plain Gamepad, a DualShockGamepad, ...).</summary>
        public static T AddGamepad<T>() where T : Gamepad, new() { var g = new T(); Gamepad.current = g; return g; }

        public static void RemoveGamepad() { Gamepad.current = null; }

        internal static void BeginFrame() { }

        internal static void EndFrame()
        {
            Mouse.current.delta.Set(Vector2.zero);
            Mouse.current.scroll.Set(Vector2.zero);
        }
    }
}

namespace UnityEngine.InputSystem.DualShock
{
    public class DualShockGamepad : Gamepad { }
}

namespace UnityEngine.InputSystem.XInput
{
    public class XInputController : Gamepad { }
}

namespace UnityEngine.InputSystem.Switch
{
    public class SwitchProControllerHID : Gamepad { }
}

namespace UnityEngine.InputSystem.Controls
{
    public class AxisControl : InputControl<float>
    {
        internal float value;
        public override float ReadValue() { return value; }
        internal override float Magnitude { get { return Math.Abs(value); } }
    }

    public class ButtonControl : AxisControl
    {
        internal const float DefaultPressPoint = 0.5f;
        int pressFrame = -1, releaseFrame = -1;

        public bool isPressed { get { return value >= DefaultPressPoint; } }
        public virtual bool wasPressedThisFrame { get { return pressFrame == Engine.FrameCount; } }
        public bool wasReleasedThisFrame { get { return releaseFrame == Engine.FrameCount; } }

        /// <summary>Pressed from the next frame on.</summary>
        public void Press() { SetPressed(true); }

        public void Release() { SetPressed(false); }

        internal void SetPressed(bool down)
        {
            if (down == isPressed) return;
            value = down ? 1f : 0f;
            if (down) pressFrame = Engine.FrameCount + 1; else releaseFrame = Engine.FrameCount + 1;
        }
    }

    public class KeyControl : ButtonControl { }

    public class AnyKeyControl : ButtonControl
    {
        readonly Keyboard keyboard;
        internal AnyKeyControl(Keyboard k) { keyboard = k; }
        IEnumerable<ButtonControl> Keys() { return keyboard.Controls().OfType<ButtonControl>().Where(c => c != this); }
        public override bool wasPressedThisFrame { get { return Keys().Any(k => k.wasPressedThisFrame); } }
        internal override float Magnitude { get { return Keys().Any(k => k.isPressed) ? 1f : 0f; } }
    }

    public class Vector2Control : InputControl<Vector2>
    {
        public AxisControl x { get; } = new AxisControl { name = "x" };
        public AxisControl y { get; } = new AxisControl { name = "y" };
        public override Vector2 ReadValue() { return new Vector2(x.value, y.value); }
        internal override float Magnitude { get { return (float)Math.Sqrt(x.value * x.value + y.value * y.value); } }

        /// <summary>The host sets the value; the direction buttons follow it.</summary>
        public virtual void Set(Vector2 v) { x.value = v.x; y.value = v.y; }
    }

    public class DirectionalControl : Vector2Control
    {
        public ButtonControl up { get; } = new ButtonControl { name = "up" };
        public ButtonControl down { get; } = new ButtonControl { name = "down" };
        public ButtonControl left { get; } = new ButtonControl { name = "left" };
        public ButtonControl right { get; } = new ButtonControl { name = "right" };

        /// <summary>
        /// Only this path moves the direction buttons: pressing up, down, left or right directly
        /// leaves x and y unchanged. In Unity, a dpad's vector is read from its buttons.
        /// </summary>
        public override void Set(Vector2 v)
        {
            base.Set(v);
            up.SetPressed(v.y >= ButtonControl.DefaultPressPoint);
            down.SetPressed(-v.y >= ButtonControl.DefaultPressPoint);
            right.SetPressed(v.x >= ButtonControl.DefaultPressPoint);
            left.SetPressed(-v.x >= ButtonControl.DefaultPressPoint);
        }
    }

    public class StickControl : DirectionalControl { }

    public class DpadControl : DirectionalControl { }

    public class DeltaControl : DirectionalControl { }
}

namespace UnityEngine.InputSystem.Utilities
{
    public struct ReadOnlyArray<TValue> : IEnumerable<TValue>
    {
        readonly TValue[] array;
        public ReadOnlyArray(TValue[] array) { this.array = array; }
        public int Count { get { return array == null ? 0 : array.Length; } }
        public TValue this[int index] { get { return array[index]; } }
        public IEnumerator<TValue> GetEnumerator() { return ((IEnumerable<TValue>)(array ?? new TValue[0])).GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
