/*
 * Types a dialog line into a UI text one character at a time while a sound plays, then clears it
 * after a cooldown or on a click. NewDialog starts the Type coroutine, and Update spots when the
 * whole sentence is shown and starts TextCooldown. TextClamp is true while letters are being
 * typed; cooldownRunning stops a second cooldown from starting.
 */
using UnityEngine;
using TMPro;
using System.Collections;

public class DialogoScript : MonoBehaviour
{
    [Header("Componentes")]
    public TextMeshProUGUI dialogText;
    public AudioSource sonido;

    [Header("Recursos")]
    public InputManager input;
    public LangController lang;
    public MasterPlayer master;

    [Header("Strings, Bools, Ints y Floats")]
    public float typingSpeed;
    public float cooldownTime;
    public string sentence;
    public bool TextClamp, cooldownRunning;
    void Start() 
    {
        dialogText.text = "";
        sentence = "";
    }
    public void NewStandardText(string newSentence, string hex)
    {
        // Writes the whole text at once with no sound and leaves sentence unchanged.
        string hexColor = "<color=" + hex + ">";

        dialogText.text = hexColor + newSentence;
    }
    public void NewDialog(string NewSentence, string hex = "#FFFFFF") 
    {
        // The else branch first stops every coroutine, typing and cooldown alike, so two Type
        // loops never interleave their letters.
        if (!TextClamp) 
        {
            sentence = "";
            dialogText.text = "";

            sentence = NewSentence;

            // A null or empty line shows a placeholder.
            if (sentence == "" || sentence == null) { sentence = "[NO TEXT FOUND]"; }

            StartCoroutine(Type(hex));
        } 
        else 
        {
            TextClamp = false;
            cooldownRunning = false;
            StopAllCoroutines();
            sentence = "";
            dialogText.text = "";

            sentence = NewSentence;
            if (sentence == "" || sentence == null) { sentence = "[NO TEXT FOUND]"; }

            StartCoroutine(Type(hex));
        }
    }

    void Update()
    {
        // The text begins with a color tag, so the check uses Contains: with "#FFFFFF" and
        // sentence "Hi", the text becomes "<color=#FFFFFF>Hi".
        if (sentence != "" && dialogText.text.Contains(sentence))
        {
            if (!cooldownRunning) 
            {
                // Passes a snapshot of the current text to compare against later.
                StartCoroutine(TextCooldown(dialogText.text));
                cooldownRunning = true;
            }
            if (input.clickOnce)
            {
                sentence = "";
                dialogText.text = "";
                StopCoroutine("TextCooldown");
                cooldownRunning = false;
            }
        }
    }

    IEnumerator Type(string hex) 
    {
        // The tag goes first so every appended letter takes the color; no closing tag is written.
        dialogText.text = "<color=" + hex + ">";

        TextClamp = true;

        sonido.Play();
        foreach (char letter in sentence.ToCharArray())
        {
            dialogText.text += letter;

            // typingSpeed is seconds per letter, so at 0.05 a 20-letter line takes about 1 second.
            yield return new WaitForSeconds(typingSpeed);
        }
        sonido.Stop();
        TextClamp = false;
    }

    IEnumerator TextCooldown(string actualSentence) 
    {
        yield return new WaitForSeconds(cooldownTime);
        // Clears only if nothing newer was written in the meantime.
        if (dialogText.text == actualSentence) 
        {
            sentence = "";
            dialogText.text = "";
            TextClamp = false;
        }
        cooldownRunning = false;
    }

    public void Limpiar()
    {
        sonido.Stop();
        TextClamp = false;
        cooldownRunning = false;
        StopAllCoroutines();
        sentence = "";
        dialogText.text = "";
    }
}
