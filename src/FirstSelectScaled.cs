/*
 * When enabled, selects FirstButton, then checks every half second of scaled game time and
 * reselects it if nothing is selected or the selected object is inactive. With Time.timeScale at 0
 * the wait never ends, so the check pauses.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.EventSystems;

public class FirstSelectScaled : MonoBehaviour
{
    public EventSystem events;
    public GameObject FirstButton;

    private void OnEnable()
    {
        if (events == null)
        {
            events = GameObject.Find("EventSystem").GetComponent<EventSystem>();
        }
        // Clearing the selection first makes selecting FirstButton raise a fresh select event even
        // if it was already selected.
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
        yield return new WaitForSeconds(0.5f);
        // Each pass starts a new coroutine, and deactivating the GameObject stops the chain.
        StartCoroutine(KeepSelected());
    }
}
