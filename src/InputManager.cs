/*
 * Polls the Input System each frame and reduces keyboard, mouse or gamepad state to public fields
 * that other components read, such as the look values FPSMouse uses. Update first picks which
 * device is active, then fills every field from that device alone. Held flags come from isPressed,
 * while the Once flags and the single-press actions come from wasPressedThisFrame, so they stay
 * true for only one frame. Update also sets ControlIndex by device family, and when that changes
 * it calls GenerateText. GenerateText rebuilds the prompt strings from lang.LangIndex with a
 * sprite tag for that index.
 */
using UnityEngine;
using UnityEngine.InputSystem;
using TMPro;
using UnityEngine.UI;

public class InputManager : MonoBehaviour
{
    [Header("Controles")]
    // Movement
    public bool front;
    public bool back;
    public bool right;
    public bool left;
    // Actions
    public bool frontOnce;
    /// <summary>
    /// The Once flags are true only on the frame their direction is first pressed, unlike front,
    /// back, right and left, which stay true while held.
    /// </summary>
    public bool backOnce;
    public bool rightOnce;
    public bool leftOnce;
    public bool jump;
    public bool run;
    public bool click;
    public bool clickOnce;
    public bool interact;
    public bool interactOnce;
    public bool drop;
    public bool flash;
    public bool pause;
    // Axis
    public float VerticalMouse;
    /// <summary>
    /// Look deltas that FPSMouse multiplies by its sensitivity: the mouse delta scaled down, or the
    /// right stick scaled by deltaTime so stick turning does not depend on frame rate.
    /// </summary>
    public float HorizontalMouse;
    /// <summary>
    /// Holds -1, 0 or 1: one step down, none, or one step up, taken from the scroll wheel or the
    /// shoulder buttons.
    /// </summary>
    public int wheelAxis;
    // Extras
    public bool extra;

    [Header("Strings, Bools, Ints, Floats")]
    public bool usandoMando;
    [HideInInspector]
    public string InteractText;
    [HideInInspector]
    public string PickText;
    [HideInInspector]
    public string InteractGeneric;
    /// <summary>
    /// Sprite index placed in the prompt strings: 0, 1 or 2 for the recognised gamepad families,
    /// defaultControl for other gamepads, and 3 for keyboard and mouse.
    /// </summary>
    public int ControlIndex;
    [HideInInspector]
    public int defaultControl;
    /// <summary>
    /// ControlIndex as of the last GenerateText call; when the two differ in Update, the prompt
    /// strings are rebuilt.
    /// </summary>
    int CurrentInput;

    [Header("Componentes Externos")]
    public LangController lang;
    

    private void Start() 
    {
        // Recording the starting index before the first GenerateText means Update rebuilds on an
        // early frame only if the detected device gives a different index.
        CurrentInput = ControlIndex;
        // Overrides any inspector value, so unrecognised gamepads fall back to sprite 1.
        defaultControl = 1;
        GenerateText();
    }

    public void Update()
    {
        // Keyboard activity wins whenever either stick is idle. The gamepad is chosen only when
        // the keyboard is idle and a stick or the d-pad moves, since && binds tighter than ||
        // there. If neither test holds, usandoMando keeps last frame's value. Mouse movement and
        // face buttons alone never switch devices.
        if(Gamepad.current != null)
        {
            if((Keyboard.current.IsActuated() == true && Gamepad.current.leftStick.IsActuated() == false)||(Keyboard.current.IsActuated() == true && Gamepad.current.rightStick.IsActuated() == false))
            {
                usandoMando = false;
            }
            else if(Keyboard.current.IsActuated() == false && Gamepad.current.leftStick.IsActuated() == true || (Keyboard.current.IsActuated() == false && Gamepad.current.rightStick.IsActuated() == true || Keyboard.current.IsActuated() == false && Gamepad.current.dpad.IsActuated() == true))
            {
                usandoMando = true;
            }
        }
        else
        {
            // With no gamepad present, the keyboard branch runs, so the gamepad branch below only
            // executes while Gamepad.current is non-null.
            usandoMando = false;
        }

        if (usandoMando == true)
        {
            #region Movimiento
            // Stick directions count as pressed only past the Input System's press threshold, so a
            // slight tilt leaves these flags false; the d-pad sets the same flags.
            if (Gamepad.current.leftStick.up.isPressed == true || Gamepad.current.dpad.up.isPressed == true)
            {
                front = true;
            }
            else
            {
                front = false;
            }
            if (Gamepad.current.leftStick.down.isPressed == true || Gamepad.current.dpad.down.isPressed == true)
            {
                back = true;
            }
            else
            {
                back = false;
            }
            if (Gamepad.current.leftStick.right.isPressed == true || Gamepad.current.dpad.right.isPressed == true)
            {
                right = true;
            }
            else
            {
                right = false;
            }
            if (Gamepad.current.leftStick.left.isPressed == true || Gamepad.current.dpad.left.isPressed == true)
            {
                left = true;
            }
            else
            {
                left = false;
            }
            // On the gamepad, the south face button runs and the west button jumps, mirroring
            // Shift and Space in the keyboard branch.
            run = Gamepad.current.buttonSouth.isPressed;
            jump = Gamepad.current.buttonWest.isPressed;

            // A stick direction reports wasPressedThisFrame when it crosses the press threshold,
            // so holding the stick gives one true frame.
            if (Gamepad.current.leftStick.up.wasPressedThisFrame || Gamepad.current.dpad.up.wasPressedThisFrame)
            {
                frontOnce = true;
            }
            else
            {
                frontOnce = false;
            }
            if (Gamepad.current.leftStick.down.wasPressedThisFrame == true || Gamepad.current.dpad.down.wasPressedThisFrame == true)
            {
                backOnce = true;
            }
            else
            {
                backOnce = false;
            }
            if (Gamepad.current.leftStick.right.wasPressedThisFrame == true || Gamepad.current.dpad.right.wasPressedThisFrame == true)
            {
                rightOnce = true;
            }
            else
            {
                rightOnce = false;
            }
            if (Gamepad.current.leftStick.left.wasPressedThisFrame == true || Gamepad.current.dpad.left.wasPressedThisFrame == true)
            {
                leftOnce = true;
            }
            else
            {
                leftOnce = false;
            }
            #endregion

            #region Interacción
            // Click and interact both read the east button, so one press sets both pairs of flags;
            // on keyboard they come from the left mouse button and E separately.
            click = Gamepad.current.buttonEast.isPressed;
            if (Gamepad.current.buttonEast.wasPressedThisFrame == true)
            {
                clickOnce = true;
            }
            else
            {
                clickOnce = false;
            }

            interact = Gamepad.current.buttonEast.isPressed;
            if (Gamepad.current.buttonEast.wasPressedThisFrame == true)
            {
                interactOnce = true;
            }
            else
            {
                interactOnce = false;
            }

            // Drop and flash both read the north button, so one press raises both here, while Q
            // and F keep them apart on keyboard.
            if (Gamepad.current.buttonNorth.wasPressedThisFrame == true)
            {
                drop = true;
            }
            else
            {
                drop = false;
            }
            if (Gamepad.current.selectButton.wasPressedThisFrame == true)
            {
                extra = true;
            }
            else
            {
                extra = false;
            }

            if (Gamepad.current.buttonNorth.wasPressedThisFrame == true)
            {
                flash = true;
            }
            else
            {
                flash = false;
            }

            if (Gamepad.current.startButton.wasPressedThisFrame == true)
            {
                pause = true;
            }
            else
            {
                pause = false;
            }
            #endregion

            // Stick axes run from -1 to 1 and are scaled by deltaTime. At 60 fps, a full right
            // tilt gives 1 * 2 * 0.0167, or about 0.033 per frame, before FPSMouse applies
            // sensitivity. Vertical uses the smaller factor of 1.2.
            HorizontalMouse = Gamepad.current.rightStick.x.ReadValue() * 2 *  Time.deltaTime;
            VerticalMouse = Gamepad.current.rightStick.y.ReadValue() * 1.2f * Time.deltaTime;

            // The left shoulder is checked first, so it wins if both shoulders are pressed on the
            // same frame.
            if(Gamepad.current.leftShoulder.wasPressedThisFrame == true)
            {
                wheelAxis = -1;
            }
            else if(Gamepad.current.rightShoulder.wasPressedThisFrame == true)
            {
                wheelAxis = 1;
            }
            else
            {
                wheelAxis = 0;
            }

            // The device class from the Input System's DualShock, XInput and Switch layouts picks
            // the sprite family; any other gamepad gets defaultControl.
            if(Gamepad.current is UnityEngine.InputSystem.DualShock.DualShockGamepad)
            {
                ControlIndex = 0;
            }
            else if(Gamepad.current is UnityEngine.InputSystem.XInput.XInputController)
            {
                ControlIndex = 1;
            }
            else if(Gamepad.current is UnityEngine.InputSystem.Switch.SwitchProControllerHID)
            {
                ControlIndex = 2;
            }
            else
            {
                ControlIndex = defaultControl;
            }
        }
        else
        {
            // Keyboard and mouse share sprite index 3, whichever key a prompt refers to.
            ControlIndex = 3;
            if (Keyboard.current.wKey.isPressed == true || Keyboard.current.upArrowKey.isPressed == true)
            {
                front = true;
            }
            else
            {
                front = false;
            }
            if (Keyboard.current.sKey.isPressed == true || Keyboard.current.downArrowKey.isPressed == true)
            {
                back = true;
            }
            else
            {
                back = false;
            }
            if (Keyboard.current.dKey.isPressed == true || Keyboard.current.rightArrowKey.isPressed == true)
            {
                right = true;
            }
            else
            {
                right = false;
            }
            if (Keyboard.current.aKey.isPressed == true || Keyboard.current.leftArrowKey.isPressed == true)
            {
                left = true;
            }
            else
            {
                left = false;
            }
            // Jump and interact read their held state through the legacy Input class, while the
            // rest of this branch reads the Input System devices directly.
            jump = Input.GetKey(KeyCode.Space);
            if (Keyboard.current.leftShiftKey.isPressed == true || Keyboard.current.rightShiftKey.isPressed == true)
            {
                run = true;
            }
            else
            {
                run = false;
            }

            if (Keyboard.current.wKey.wasPressedThisFrame == true || Keyboard.current.upArrowKey.wasPressedThisFrame == true)
            {
                frontOnce = true;
            }
            else
            {
                frontOnce = false;
            }
            if (Keyboard.current.sKey.wasPressedThisFrame == true || Keyboard.current.downArrowKey.wasPressedThisFrame == true)
            {
                backOnce = true;
            }
            else
            {
                backOnce = false;
            }
            if (Keyboard.current.dKey.wasPressedThisFrame == true || Keyboard.current.rightArrowKey.wasPressedThisFrame == true)
            {
                rightOnce = true;
            }
            else
            {
                rightOnce = false;
            }
            if (Keyboard.current.aKey.wasPressedThisFrame == true || Keyboard.current.leftArrowKey.wasPressedThisFrame == true)
            {
                leftOnce = true;
            }
            else
            {
                leftOnce = false;
            }

            click = Mouse.current.leftButton.isPressed;
            if (Mouse.current.leftButton.wasPressedThisFrame == true)
            {
                clickOnce = true;
            }
            else
            {
                clickOnce = false;
            }

            interact = Input.GetKey(KeyCode.E);
            if (Keyboard.current.eKey.wasPressedThisFrame == true)
            {
                interactOnce = true;
            }
            else
            {
                interactOnce = false;
            }

            if (Keyboard.current.qKey.wasPressedThisFrame == true)
            {
                drop = true;
            }
            else
            {
                drop = false;
            }
            if (Keyboard.current.tabKey.wasPressedThisFrame == true)
            {
                extra = true;
            }
            else
            {
                extra = false;
            }

            if (Keyboard.current.fKey.wasPressedThisFrame == true)
            {
                flash = true;
            }
            else
            {
                flash = false;
            }
            if (Keyboard.current.escapeKey.wasPressedThisFrame == true)
            {
                pause = true;
            }
            else
            {
                pause = false;
            }

            // Mouse delta is already motion per frame, so no deltaTime factor applies: a 100-unit
            // sideways move gives 1.0, while the same vertical move gives 0.5.
            HorizontalMouse = Mouse.current.delta.x.ReadValue() * 0.01f;
            VerticalMouse = Mouse.current.delta.y.ReadValue() * 0.005f;

            // Scroll down is checked first, so it wins if both directions report actuation.
            if(Mouse.current.scroll.down.IsActuated() == true)
            {
                wheelAxis = -1;
            }
            else if(Mouse.current.scroll.up.IsActuated() == true)
            {
                wheelAxis = 1;
            }
            else
            {
                wheelAxis = 0;
            }
        }

        // Prompt strings are rebuilt only when the device family changes. Nothing in this class
        // rebuilds them when lang.LangIndex alone changes.
        if (CurrentInput != ControlIndex)
        {
            GenerateText();
            // Updated after GenerateText, so the next frame compares against the index the strings
            // were built with.
            CurrentInput = ControlIndex;
        }
    }

    public void GenerateText()
    {
        // Each case writes all three strings with a TextMeshPro <sprite=N> tag, where N is
        // ControlIndex, so text using a matching sprite asset shows that device's button icon. A
        // LangIndex outside 0 to 9 leaves the previous strings unchanged.
        switch(lang.LangIndex)
        {
            case 0:
                InteractText = "Presiona <sprite=" + ControlIndex.ToString() + "> para interactuar ";
                PickText = "Presiona <sprite=" + ControlIndex.ToString() + "> para recoger ";
                InteractGeneric = "Presiona <sprite=" + ControlIndex.ToString() + "> ";
                break;
            case 1:
                InteractText = "Press <sprite=" + ControlIndex.ToString() + "> to interact ";
                PickText = "Press <sprite=" + ControlIndex.ToString() + "> to pick up ";
                InteractGeneric = "Press <sprite=" + ControlIndex.ToString() + "> ";
                break;
            case 2:
                InteractText = "Pressione <sprite=" + ControlIndex.ToString() + "> para interagir ";
                PickText = "Pressione <sprite=" + ControlIndex.ToString() + "> para pegar ";
                InteractGeneric = "Pressione <sprite=" + ControlIndex.ToString() + "> ";
                break;
            case 3:
                InteractText = "Premi <sprite=" + ControlIndex.ToString() + "> per interagire ";
                PickText = "Premi <sprite=" + ControlIndex.ToString() + "> per raccogliere ";
                InteractGeneric = "Premi <sprite=" + ControlIndex.ToString() + "> ";
                break;
            case 4:
                InteractText = "Appuyez sur <sprite=" + ControlIndex.ToString() + "> pour interagir ";
                PickText = "Appuyez sur <sprite=" + ControlIndex.ToString() + "> pour collecter ";
                InteractGeneric = "Appuyez sur <sprite=" + ControlIndex.ToString() + "> ";
                break;
            case 5:
                InteractText = "Drücken Sie <sprite=" + ControlIndex.ToString() + "> um zu interagieren ";
                PickText = "Drücken Sie <sprite=" + ControlIndex.ToString() + "> um abzuholen ";
                InteractGeneric = "Drücken Sie <sprite=" + ControlIndex.ToString() + "> ";
                break;
            case 6:
                InteractText = "Нажмите <sprite=" + ControlIndex.ToString() + "> для взаимодействия ";
                PickText = "Нажмите <sprite=" + ControlIndex.ToString() + "> чтобы забрать ";
                InteractGeneric = "Нажмите <sprite=" + ControlIndex.ToString() + "> ";
                break;
            case 7:
                InteractText = "按 <sprite=" + ControlIndex.ToString() + "> 进行互动 ";
                PickText = "按 <sprite=" + ControlIndex.ToString() + "> 拿起 ";
                InteractGeneric = "按 <sprite=" + ControlIndex.ToString() + "> ";
                break;
            // Here and in the next case, the sprite tag comes first to follow the sentence order,
            // and each string still ends with a space like the others.
            case 8:
                InteractText = "<sprite=" + ControlIndex.ToString() + "> を押して対話する ";
                PickText = "<sprite=" + ControlIndex.ToString() + "> を押して拾う ";
                InteractGeneric = "<sprite=" + ControlIndex.ToString() + "> を押します ";
                break;
            case 9:
                InteractText = "<sprite=" + ControlIndex.ToString() + "> 를 눌러 상호작용 ";
                PickText = "<sprite=" + ControlIndex.ToString() + "> 를 눌러 픽업하세요 ";
                InteractGeneric = "<sprite=" + ControlIndex.ToString() + "> 를 누르십시오 ";
                break;
        }
    }
}
