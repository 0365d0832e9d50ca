/*
 * Debug overlay. Ctrl+F1 toggles a TextMeshPro stats panel fed by profiler recorders. Ctrl+F2
 * toggles an on-screen box holding the newest 700 characters of Unity log messages, captured while
 * this component is enabled.
 */
using UnityEngine;
using TMPro;

public class DebugScript : MonoBehaviour
{
    public TextMeshProUGUI text;
    private bool doShow;
    string myLog = "...";
    string filename = "";
    int kChars = 700;

    Unity.Profiling.ProfilerRecorder ram;
    Unity.Profiling.ProfilerRecorder gpu;
    Unity.Profiling.ProfilerRecorder drawCalls;
    Unity.Profiling.ProfilerRecorder polys;

    void OnEnable()
    {
        Application.logMessageReceived += Log;
    }

    void OnDisable()
    {
        Application.logMessageReceived -= Log;
    }

    /// <summary>
    /// Only the message text is kept. Example: a 710-character buffer is cut to its last 700,
    /// possibly mid-line.
    /// </summary>
    public void Log(string logString, string stackTrace, LogType type)
    {
        myLog = myLog + "\n" + logString;
        if (myLog.Length > kChars)
        {
            myLog = myLog.Substring(myLog.Length - kChars);
        }
    }


    void OnGUI()
    {
        if (!doShow)
        {
            return;
        }
        // Scaling the GUI matrix by screen size over a 1200×800 layout keeps the 540×370 box at
        // the same share of the screen at any resolution.
        GUI.matrix = Matrix4x4.TRS (new Vector3(0, 0, 0), Quaternion.identity, new Vector3 (Screen.width / 1200.0f, Screen.height / 800.0f, 1.0f));
        GUI.TextArea(new Rect(10, 10, 540, 370), myLog);
    }

    void Update()
    {

        // Refreshes the panel every frame; it does nothing while the text is disabled.
        Debug();

        if (UnityEngine.InputSystem.Keyboard.current != null && UnityEngine.InputSystem.Keyboard.current.ctrlKey.isPressed)
        {
            if (UnityEngine.InputSystem.Keyboard.current.f1Key.wasPressedThisFrame)
            {
                if (text.enabled)
                {
                    text.enabled = false;
                    // Recorders start when the panel is shown and stop when it is hidden, so they
                    // collect only while visible.
                    ram.Stop();
                    gpu.Stop();
                    drawCalls.Stop();
                    polys.Stop();
                }
                else
                {
                    ram = Unity.Profiling.ProfilerRecorder.StartNew(Unity.Profiling.ProfilerCategory.Memory, "Total Used Memory");
                    gpu = Unity.Profiling.ProfilerRecorder.StartNew(Unity.Profiling.ProfilerCategory.Memory, "Video Used Memory");
                    drawCalls = Unity.Profiling.ProfilerRecorder.StartNew(Unity.Profiling.ProfilerCategory.Render, "Draw Calls Count");
                    polys = Unity.Profiling.ProfilerRecorder.StartNew(Unity.Profiling.ProfilerCategory.Render, "Triangles Count");
                    text.enabled = true;

                }
            }


            if (UnityEngine.InputSystem.Keyboard.current.f2Key.wasPressedThisFrame)
            {
                doShow = !doShow;
            }

        }






    }

    public void Debug()
    {
        if (text.enabled)
        {
            // FPS is the reciprocal of the unscaled frame time, so changing Time.timeScale does
            // not affect it.
            text.text = "Terminal 81 (Alpha 0.1.0)<br>" +
           "FPS: " + ((int)(1f / Time.unscaledDeltaTime)) +
           "<br>RAM: " + usedRam() + "MB" +
           "<br>GPU Memory: " + gpu.LastValue +
           "<br>Draw Calls: " + drawCalls.LastValue +
           "<br>Polygons: " + polys.LastValue;
        }
    }

    public string usedRam()
    {
        // Drops the last six decimal digits of the byte count. Example: 1234567890 gives "1234";
        // six digits or fewer give "0".
        string ramString = ram.LastValue.ToString();
        if (ramString.Length <= 6)
        {
            return "0";
        }
        ramString = ramString.Substring(0, ramString.Length - 6);

        return ramString;
    }


}
