/*
 * Selects FirstButton on enable, then every half second of real time reselects it if nothing is
 * selected or the selected object is inactive. Real time keeps the check running while
 * Time.timeScale is 0.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.EventSystems;

public class FirstSelectUnscaled : MonoBehaviour
{
    public EventSystem events;
    public GameObject FirstButton;

    private void OnEnable()
    {
        if (events == null)
        {
            events = GameObject.Find("EventSystem").GetComponent<EventSystem>();
        }
        // Clearing first makes the next selection raise a fresh select event.
        events.SetSelectedGameObject(null);
        events.SetSelectedGameObject(FirstButton);
        StartCoroutine(KeepSelected());
    }

    IEnumerator KeepSelected()
    {
        if (events.currentSelectedGameObject == null || !events.currentSelectedGameObject.activeInHierarchy)
        {
            events.SetSelectedGameObject(FirstButton);
        }
        yield return new WaitForSecondsRealtime(0.5f);
        StartCoroutine(KeepSelected());
    }
}
