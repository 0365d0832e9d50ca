/*
 * Runs three scripted cutscenes in the condominium, each started by a public Start method and then
 * driven frame by frame by its own coroutine. Each Start method sets the player's location and
 * indoor state and hides the player and its camera, enables that scene's actors, plays the "Anim1"
 * state on that scene's camera Animator and starts the coroutine. The coroutines ramp Final IK
 * effector weights up and down using Time.deltaTime, wait either for a dialogue component's
 * interaccionFinalizada flag or for the shared DialogoScript text to go empty, then run the
 * blackscreen, deactivate the actors and give back pause and camera control. terminoCutscene is
 * false from a cutscene's start until the last step of its coroutine. Start must have cached the
 * IK components before any cutscene begins.
 */
using System.Collections;
using System.Collections.Generic;
using RootMotion.FinalIK;
using TMPro;
using UnityEngine;

public class CutscenesController : MonoBehaviour
{
    [Header("Objetos y Componentes Importantes")]
    public GameObject Player;
    /// <summary>
    /// Cached from Player in Start and used by every cutscene to move, hide and show the player and
    /// to switch its camera off and on.
    /// </summary>
    private MasterPlayer master;
    /// <summary>
    /// Read only by GenerateText; its LangIndex picks which language set fills the cut3dialog
    /// fields.
    /// </summary>
    public LangController lang;
    /// <summary>
    /// Shared dialogue box for the third cutscene; its dialogText.text going empty or null is the
    /// signal that a line has finished.
    /// </summary>
    public DialogoScript dialog;
    /// <summary>
    /// Start does not set these four references, so they must already be assigned before any
    /// StartCutscene method runs.
    /// </summary>
    [HideInInspector]
    public PausaScript pausa;
    [HideInInspector]
    public BlackscreenScript black;
    [HideInInspector]
    public SpecialObjectPacker condoPacker;
    [HideInInspector]
    public CondominioController condoCtrl;
    /// <summary>
    /// Cleared at the start of each cutscene and set only as the final statement of each coroutine,
    /// so polling it tells whether a cutscene is still playing.
    /// </summary>
    public bool terminoCutscene;
    [Header("Cutscene Secuestro Dia 8 (Ending 0)")]
    public GameObject TalvatorSecuestradaCut0;
    public GameObject CamCut0;
    public GameObject SecuestradorCut0;
    /// <summary>
    /// Filled in Start from SecuestradorCut0; only its right-hand effector weights are changed,
    /// first ramped up and later down.
    /// </summary>
    private FullBodyBipedIK secuestradorIK0;
    /// <summary>
    /// Assigned in the inspector; its position and rotation weights are ramped directly, so the
    /// head is pulled toward its target only while they are above zero.
    /// </summary>
    public FBBIKHeadEffector talvatorHeadIK0;
    [Header("Cutscene Secuestro Dia 7 (Ending 2)")]
    public GameObject TalvatorCut1;
    public GameObject CamCut1;
    public GameObject SecuestradorCut1;
    private FullBodyBipedIK secuestradorIK1;
    /// <summary>
    /// Swapped during the second cutscene: secMascara1 is hidden and secMascara2 shown while the
    /// left hand is at full weight.
    /// </summary>
    public GameObject secMascara1;
    public GameObject secMascara2;
    public FBBIKHeadEffector talvatorHeadIK1;
    [Header("Cutscene Secuestro Dia 7 (Ending 1)")]
    public GameObject TalvatorCut2;
    public GameObject CamCut2;
    public GameObject SecuestradorCut2;
    public GameObject MatteoCut2;
    /// <summary>
    /// MatteoIK2, MatteoLook2 and SecIK2 are all read from the actor objects in Start, so those
    /// objects must carry these components.
    /// </summary>
    private FullBodyBipedIK MatteoIK2;
    private LookAtIK MatteoLook2;
    private FullBodyBipedIK SecIK2;
    public FBBIKHeadEffector talvatorHeadIK2;
    #region Cutscene de Matteo textos
    /// <summary>
    /// Filled by GenerateText at the start of the third cutscene and shown in order one through
    /// eleven; before that first call they are null.
    /// </summary>
    string cut3dialog1;
    string cut3dialog2;
    string cut3dialog3;
    string cut3dialog4;
    string cut3dialog5;
    string cut3dialog6;
    string cut3dialog7;
    string cut3dialog8;
    string cut3dialog9;
    string cut3dialog10;
    string cut3dialog11;
    /// <summary>
    /// Hex colour strings passed to NewDialog with each line, one per speaker, so the same colour
    /// always marks the same character.
    /// </summary>
    string colorMatteo;
    string ColorGerente;
    #endregion
    void Start()
    {
        // Caches every component the coroutines touch; if any actor object lacks the component,
        // the lookup yields null and the first weight change in that cutscene fails.
        master = Player.GetComponent<MasterPlayer>();
        secuestradorIK0 = SecuestradorCut0.GetComponent<FullBodyBipedIK>();
        secuestradorIK1 = SecuestradorCut1.GetComponent<FullBodyBipedIK>();
        SecIK2 = SecuestradorCut2.GetComponent<FullBodyBipedIK>();
        MatteoIK2 = MatteoCut2.GetComponent<FullBodyBipedIK>();
        MatteoLook2 = MatteoCut2.GetComponent<LookAtIK>();
        // Set here rather than in field initialisers, so they are only valid after Start has run.
        colorMatteo = "#98fc03"; 
        ColorGerente = "#fcbe03"; 
    }
    public void StartCutsceneDia8()
    {
        // Cleared first so anything polling terminoCutscene sees the cutscene as running before
        // any other setup happens.
        terminoCutscene = false;
        // Puts the condominium into its interior state as if the player had walked in: unpacking
        // its objects, marking the player as inside at location 2 and applying the ambient
        // settings.
        condoPacker.Desempacar();
        pausa.puedePausar = false;
        master.dondeEsta = 2;
        master.estaInterior = true;
        condoCtrl.entroCondominio = true;
        condoCtrl.SetAmbient();
        // The player camera is turned off and the player hidden so that only the cutscene camera's
        // animation is seen; the coroutine's end restores visibility and the camera, but not the
        // movement call.
        master.DesactivarCamaraMovimiento();
        master.DeshabilitarCamara(true);
        master.Invisible();
        TalvatorSecuestradaCut0.SetActive(true);
        SecuestradorCut0.SetActive(true);
        // BlackState is set to 2 before Correr at the start and to 1 before Correr at the end, so
        // the value decides which transition the blackscreen runs.
        black.BlackState = 2;
        black.Correr();
        CamCut0.GetComponent<Animator>().Play("Anim1");
        // The coroutine relies on everything above having been done, so it is started last.
        StartCoroutine(CutsceneDia8Coroutine());
    }
    IEnumerator CutsceneDia8Coroutine()
    {
        // The first five seconds let the camera animation and blackscreen run before any IK moves.
        yield return new WaitForSeconds(5);
        // The right hand blends in at 0.75 per second, about 1.33 s. After a 0.3 s pause, Talvator's
        // head blends in at 1 per second.
        float blendShape1st = 0f;
        while (blendShape1st<1f)
        {
            secuestradorIK0.solver.rightHandEffector.positionWeight = blendShape1st;
            secuestradorIK0.solver.rightHandEffector.rotationWeight = blendShape1st;
            blendShape1st += Time.deltaTime* 0.75f;
            yield return null;
        }
        yield return new WaitForSeconds(0.3f);
        blendShape1st = 0f;
        while (blendShape1st < 1f)
        {
            talvatorHeadIK0.positionWeight = blendShape1st;
            talvatorHeadIK0.rotationWeight = blendShape1st;
            blendShape1st += Time.deltaTime * 1f;
            yield return null;
        }
        // GerenteCut0Dial must be on SecuestradorCut0; StartInteraction hands control to that
        // dialogue, and the loop below waits for it.
        var gerentecut0 = SecuestradorCut0.GetComponent<GerenteCut0Dial>();
        gerentecut0.StartInteraction();
        // Polls once per frame until the manager's dialogue component reports
        // interaccionFinalizada. Any value of termino of 1 or more ends the loop.
        int termino = 0;
        while (termino < 1)
        {
            if (gerentecut0.interaccionFinalizada)
            {
                termino = 2;
            }
            yield return null;
        }
        // After the dialogue ends there is a five-second hold before release.
        yield return new WaitForSeconds(5f);
        // Reset to exactly 1 so the hand and the head drop together from full weight; at 3 per
        // second the release takes about 0.33 s.
        blendShape1st = 1;
        while (blendShape1st>0)
        {
            blendShape1st-= Time.deltaTime* 3;
            secuestradorIK0.solver.rightHandEffector.positionWeight = blendShape1st;
            secuestradorIK0.solver.rightHandEffector.rotationWeight = blendShape1st;
            talvatorHeadIK0.positionWeight = blendShape1st;
            talvatorHeadIK0.rotationWeight = blendShape1st;
            yield return null;
        }
        yield return new WaitForSeconds(2f);
        // The walk animation starts only after both IK weights reach zero, so the hand is no
        // longer pinned while the body moves.
        SecuestradorCut0.GetComponent<Animator>().SetBool("GerenteCut0Walk", true);
        black.BlackState = 1;
        black.Correr();
        // Five seconds for the blackscreen before the actors are removed and control returns;
        // terminoCutscene turns true only after that.
        yield return new WaitForSeconds(5f);
        SecuestradorCut0.SetActive(false);
        TalvatorSecuestradaCut0.SetActive(false);
        pausa.puedePausar = true;
        master.HabilitarCamara(true);
        master.Visible();
        terminoCutscene = true;
    }
    /// <summary>
    /// Same setup as the day-8 cutscene, with the ending-2 actors enabled. The camera animation
    /// played here is the one on CamCut1.
    /// </summary>
    public void StartCutsceneGood()
    {
        // Identical order to the first start method: state and player hidden first, actors
        // enabled, blackscreen started, camera animation played, coroutine started last.
        terminoCutscene = false;
        condoPacker.Desempacar();
        pausa.puedePausar = false;
        master.dondeEsta = 2;
        master.estaInterior = true;
        condoCtrl.entroCondominio = true;
        condoCtrl.SetAmbient();
        master.DesactivarCamaraMovimiento();
        master.DeshabilitarCamara(true);
        master.Invisible();
        TalvatorCut1.SetActive(true);
        SecuestradorCut1.SetActive(true);
        black.BlackState = 2;
        black.Correr();
        CamCut1.GetComponent<Animator>().Play("Anim1");
        StartCoroutine(CutsceneGoodCoroutine());
    }
    IEnumerator CutsceneGoodCoroutine()
    {
        // Timeline: 6 s wait, left hand in over about 1 s, 0.5 s hold, mask swap, left hand out
        // over about 1 s, 4 s wait, then the right hand in at 1.5 per second, about 0.67 s.
        yield return new WaitForSeconds(6);
        float blendShape1st = 0f;
        while (blendShape1st<1f)
        {
            blendShape1st += Time.deltaTime* 1f;
            secuestradorIK1.solver.leftHandEffector.positionWeight = blendShape1st;
            secuestradorIK1.solver.leftHandEffector.rotationWeight = blendShape1st;
            yield return null;
        }
        yield return new WaitForSeconds(0.5f);
        // The swap happens at the moment the left hand is at full weight, after the 0.5 s hold.
        secMascara1.SetActive(false);
        secMascara2.SetActive(true);
        while (blendShape1st > 0)
        {
            blendShape1st -= Time.deltaTime * 1f;
            secuestradorIK1.solver.leftHandEffector.positionWeight = blendShape1st;
            secuestradorIK1.solver.leftHandEffector.rotationWeight = blendShape1st;
            yield return null;
        }
        yield return new WaitForSeconds(4f);
        // blendShape1st is not reset here; it carries on from where the left-hand release loop
        // stopped, at or just below zero, and rises again for the right hand.
        while (blendShape1st < 1f)
        {
            blendShape1st += Time.deltaTime * 1.5f;
            secuestradorIK1.solver.rightHandEffector.positionWeight = blendShape1st;
            secuestradorIK1.solver.rightHandEffector.rotationWeight = blendShape1st;
            yield return null;
        }
        // Reset before the head blend, which runs at 3 per second and so takes about 0.33 s.
        blendShape1st = 0f;
        while (blendShape1st<1f)
        {
            blendShape1st += Time.deltaTime*3f;
            talvatorHeadIK1.positionWeight = blendShape1st;
            talvatorHeadIK1.rotationWeight = blendShape1st;
            yield return null;
        }
        // GerenteCut1Dial must be present on SecuestradorCut1; the loop waits on its
        // interaccionFinalizada flag exactly as in the first cutscene.
        var gerentecut1 = SecuestradorCut1.GetComponent<GerenteCut1Dial>();
        gerentecut1.StartInteraction();
        int termino = 0;
        while (termino < 1)
        {
            if (gerentecut1.interaccionFinalizada)
            {
                termino = 2;
            }
            yield return null;
        }
        yield return new WaitForSeconds(5f);
        // Hand and head release together at 3 per second, then one second passes before the
        // blackscreen and two more before the actors are removed.
        blendShape1st = 1;
        while (blendShape1st > 0)
        {
            blendShape1st -= Time.deltaTime * 3;
            secuestradorIK1.solver.rightHandEffector.positionWeight = blendShape1st;
            secuestradorIK1.solver.rightHandEffector.rotationWeight = blendShape1st;
            talvatorHeadIK1.positionWeight = blendShape1st;
            talvatorHeadIK1.rotationWeight = blendShape1st;
            yield return null;
        }
        yield return new WaitForSeconds(1);
        black.BlackState = 1;
        black.Correr();
        yield return new WaitForSeconds(2);
        SecuestradorCut1.SetActive(false);
        TalvatorCut1.SetActive(false);
        pausa.puedePausar = true;
        master.HabilitarCamara(true);
        master.Visible();
        terminoCutscene = true;
    }
    public void StartCutsceneMatteo()
    {
        // Same setup as the other two start methods, with a third actor, MatteoCut2, enabled as
        // well.
        terminoCutscene = false;
        condoPacker.Desempacar();
        pausa.puedePausar = false;
        master.dondeEsta = 2;
        master.estaInterior = true;
        condoCtrl.entroCondominio = true;
        condoCtrl.SetAmbient();
        master.DesactivarCamaraMovimiento();
        master.DeshabilitarCamara(true);
        master.Invisible();
        TalvatorCut2.SetActive(true);
        SecuestradorCut2.SetActive(true);
        MatteoCut2.SetActive(true);
        black.BlackState = 2;
        black.Correr();
        CamCut2.GetComponent<Animator>().Play("Anim1");
        StartCoroutine(CutsceneMatteoCoroutine());
    }
    IEnumerator CutsceneMatteoCoroutine()
    {
        // Must run before the first NewDialog call, otherwise the cut3dialog fields are still null
        // or hold a previous language.
        GenerateText();
        yield return new WaitForSeconds(1f);
        // Each line is followed by a loop that polls once per frame until the dialogue text is
        // empty or null; that condition is the only signal that the line is over.
        dialog.NewDialog(cut3dialog1, colorMatteo);
        int termino = 0;
        while(termino<1)
        {
            if(dialog.dialogText.text == "" || dialog.dialogText.text == null)
            {
                termino = 2;
            }
            yield return null;
        }
        dialog.NewDialog(cut3dialog2, ColorGerente);
        // The one-second wait after NewDialog delays the first check of the text, so the check
        // begins only after the line has had time to show.
        yield return new WaitForSeconds(1f);
        termino = 0;
        // tiempoSt1 is the shared timer for every Lerp below; it is reset to 0 before each new
        // blend.
        float tiempoSt1 = 0;
        while (termino<1)
        {
            if (dialog.dialogText.text == "" || dialog.dialogText.text == null)
            {
                termino = 2;
            }
            yield return null;
        }
        termino = 0;
        dialog.NewDialog(cut3dialog3, colorMatteo);
        // The original look target position and weights are stored so the later blend can bring
        // the look target back to where it started.
        Vector3 lookpoint = MatteoLook2.solver.target.localPosition;
        Vector3 secLookPoint = new Vector3(-0.976f, -0.127f, 0.998f);
        float pesoOg = MatteoLook2.solver.IKPositionWeight;
        float pesoBody = MatteoLook2.solver.bodyWeight;
        // While this line shows, the hand lets go and the look target moves toward secLookPoint
        // over about one second; Mathf.Lerp and Vector3.Lerp clamp t to 0 to 1.
        while (termino < 1)
        {
            if (tiempoSt1 < 1)
            {
                tiempoSt1 += Time.deltaTime * 1;
                MatteoIK2.solver.rightHandEffector.positionWeight = Mathf.Lerp(1, 0, tiempoSt1);
                MatteoIK2.solver.rightHandEffector.rotationWeight = Mathf.Lerp(1, 0, tiempoSt1);
                MatteoLook2.solver.target.localPosition = Vector3.Lerp(lookpoint, secLookPoint, tiempoSt1);
                MatteoLook2.solver.IKPositionWeight = Mathf.Lerp(pesoOg, 0.65f, tiempoSt1);
                MatteoLook2.solver.bodyWeight = Mathf.Lerp(pesoBody, 0.15f, tiempoSt1);
            }
            // The loop ends only when the text is empty and the blend is done, so a line that
            // finishes early still waits for the full one-second motion.
            if ((dialog.dialogText.text == "" && tiempoSt1>0.999f) || (dialog.dialogText.text == null && tiempoSt1 > 0.999f))
            {
                termino = 2;
            }
            yield return null;
        }
        termino = 0;
        // Reset so the return blend in the next Matteo line starts from the beginning.
        tiempoSt1 = 0;
        dialog.NewDialog(cut3dialog4, ColorGerente);
        while (termino<1)
        {
            if (dialog.dialogText.text == "" || dialog.dialogText.text == null)
            {
                termino = 2;
            }
            yield return null;
        }
        termino = 0;
        dialog.NewDialog(cut3dialog5, colorMatteo);
        // Reverse blend: the target goes back to its stored position while the look weight moves
        // from 0.65 to 0.8 and the body weight falls to 0; it uses the same completion rule as
        // above.
        while (termino < 1)
        {
            if (tiempoSt1<1)
            {
                tiempoSt1 += Time.deltaTime * 1;
                MatteoLook2.solver.target.localPosition = Vector3.Lerp(secLookPoint, lookpoint, tiempoSt1);
                MatteoLook2.solver.IKPositionWeight = Mathf.Lerp(0.65f, 0.8f, tiempoSt1);
                MatteoLook2.solver.bodyWeight = Mathf.Lerp(0.15f, 0f, tiempoSt1);
            }
            if ((dialog.dialogText.text == "" && tiempoSt1 > 0.999f) || (dialog.dialogText.text == null && tiempoSt1 > 0.999f))
            {
                termino = 2;
            }
            yield return null;
        }
        termino = 0;
        dialog.NewDialog(cut3dialog6, ColorGerente);
        while (termino < 1)
        {
            if (dialog.dialogText.text == "" || dialog.dialogText.text == null)
            {
                termino = 2;
            }
            yield return null;
        }
        // The look weight is zeroed before the walk animation starts, so the head stops turning
        // toward the old target.
        MatteoLook2.solver.IKPositionWeight = 0;
        MatteoCut2.GetComponent<Animator>().SetBool("MatteoWalk", true);
        termino = 0;
        dialog.NewDialog(cut3dialog7, colorMatteo);
        while (termino < 1)
        {
            if (dialog.dialogText.text == "" || dialog.dialogText.text == null)
            {
                termino = 2;
            }
            yield return null;
        }
        termino = 0;
        dialog.NewDialog(cut3dialog8, ColorGerente);
        // A four-second pause after this line is set gives it time to show before the empty-text
        // check starts.
        yield return new WaitForSeconds(4);
        while (termino < 1)
        {
            if (dialog.dialogText.text == "" || dialog.dialogText.text == null)
            {
                termino = 2;
            }
            yield return null;
        }
        termino = 0;
        // The crouch animation gets 3 seconds before the hand IK is blended in, so the hand
        // reaches for Talvator from the crouched pose.
        SecuestradorCut2.GetComponent<Animator>().SetBool("GerenteCut2Crouch", true);
        tiempoSt1 = 0;
        yield return new WaitForSeconds(3f);
        // The rate of 0.75 per second gives a blend of about 1.33 s. The next loop blends Talvator's
        // head at 2 per second, which takes about 0.5 s.
        while (tiempoSt1<1)
        {
            tiempoSt1 += Time.deltaTime * 0.75f;
            SecIK2.solver.rightHandEffector.positionWeight = tiempoSt1;
            SecIK2.solver.rightHandEffector.rotationWeight = tiempoSt1;
            yield return null;
        }
        yield return new WaitForSeconds(0.25f);
        // tiempoSt1 goes back to 0 for the head blend; it ends at 1 or just above, which the
        // release loop below replaces with exactly 1.
        tiempoSt1 = 0;
        while(tiempoSt1<1)
        {
            tiempoSt1 += Time.deltaTime * 2;
            talvatorHeadIK2.positionWeight = tiempoSt1;
            talvatorHeadIK2.rotationWeight = tiempoSt1;
            yield return null;
        }
        // The next three lines all use ColorGerente, so the same speaker talks three times in a
        // row.
        termino = 0;
        dialog.NewDialog(cut3dialog9, ColorGerente);
        while (termino < 1)
        {
            if (dialog.dialogText.text == "" || dialog.dialogText.text == null)
            {
                termino = 2;
            }
            yield return null;
        }
        termino = 0;
        dialog.NewDialog(cut3dialog10, ColorGerente);
        while (termino < 1)
        {
            if (dialog.dialogText.text == "" || dialog.dialogText.text == null)
            {
                termino = 2;
            }
            yield return null;
        }
        termino = 0;
        dialog.NewDialog(cut3dialog11, ColorGerente);
        while (termino < 1)
        {
            if (dialog.dialogText.text == "" || dialog.dialogText.text == null)
            {
                termino = 2;
            }
            yield return null;
        }
        // Release at 2 per second: hand and head both reach zero in about 0.5 s, then 3 s pass
        // before the blackscreen.
        tiempoSt1=1;
        while (tiempoSt1>0)
        {
            tiempoSt1-= Time.deltaTime * 2;
            SecIK2.solver.rightHandEffector.positionWeight = tiempoSt1;
            SecIK2.solver.rightHandEffector.rotationWeight = tiempoSt1;
            talvatorHeadIK2.positionWeight = tiempoSt1;
            talvatorHeadIK2.rotationWeight = tiempoSt1;
            yield return null;
        }
        yield return new WaitForSeconds(3f);
        black.BlackState = 1;
        black.Correr();
        // Only 1.25 s pass between starting the blackscreen and removing the actors, shorter than
        // in the other two cutscenes.
        yield return new WaitForSeconds(1.25f);
        TalvatorCut2.SetActive(false);
        SecuestradorCut2.SetActive(false);
        MatteoCut2.SetActive(false);
        pausa.puedePausar = true;
        master.HabilitarCamara(true);
        master.Visible();
        terminoCutscene = true;
    }
    /// <summary>
    /// Fills all eleven line fields from one language block chosen by lang.LangIndex; each case
    /// sets every field.
    /// </summary>
    void GenerateText()
    {
        // Only indices 0 through 9 are handled; any other value assigns nothing, so the fields
        // keep what they held before, null if never set.
        switch (lang.LangIndex)
        {
            // Spanish
            case 0:
                cut3dialog1 = "Hombre, mira su carita... Es preciosa...";
                cut3dialog2 = "Para con esta estupidez, ¿Quien te dijo que podrias traerla hoy? Eres un estupido mocoso necio";
                cut3dialog3 = "Tu sigues siendo un viejo amargado, ¿Que mas da? Un dia, tres dias, el trabajo ya esta hecho";
                cut3dialog4 = "Esto no es un juego, por algo tenemos protocolos, un paso en falso y tendremos a toda la policia federal encima";
                cut3dialog5 = "Si, bueno, ¿Tu ves algun policia por aqui? Todo salio bien, asi que relajate";
                cut3dialog6 = "En fin, yo me encargare de ahora en adelante... Largate de aqui antes que te de una paliza";
                cut3dialog7 = "Viejo, eres un anciano inestable mentalmente, al final, tu seras quien arruine el negocio de Charles";
                cut3dialog8 = "Que comico, el mocoso retrasado y sociopata hablando sobre salud mental...";
                cut3dialog9 = "Hey, Talvator, ¿Estas despertando?... Lo lamento, esto es muy espontaneo...";
                cut3dialog10 = "Conseguiste un ascenso, te iras a Corea del Sur, tendras un salario, alojamiento y comida gratis";
                cut3dialog11 = "Ahora mismo no estoy en el mejor de los animos, asi que por favor, se una chica buena y colabora conmigo...";
                
                break;
            // English
            case 1:
                cut3dialog1 = "Man, look at her face... It's beautiful...";
                cut3dialog2 = "Stop this stupidity, who told you that you could bring it today? You stupid brat fool";
                cut3dialog3 = "You're still a bitter geezer, what does it matter? One day, three days, the job is already done";
                cut3dialog4 = "This is not a game, for some reason we have protocols, one false step and we will have all the federal police on us";
                cut3dialog5 = "Yeah, well, do you see any police around here? Everything went well, so relax";
                cut3dialog6 = "Anyway, I'll take care of it from now on... Get out of here before I beat you up";
                cut3dialog7 = "Old man, you are a mentally unstable geezer, in the end, you will be the one to ruin Charles's business";
                cut3dialog8 = "Funny, the sociopathic retarded brat talking about mental health...";
                cut3dialog9 = "Hey, Talvator, are you waking up?... I'm sorry, this is very spontaneous...";
                cut3dialog10 = "You got a promotion, you will go to South Korea, you will have a salary, room and food for free";
                cut3dialog11 = "I'm not in the best of the moods right now, so please, be a good girl and cooperate with me...";
                break;
            // Portuguese
            case 2:
                cut3dialog1 = "Cara, olha a cara dela... Tá linda...";
                cut3dialog2 = "Pare com essa estupidez, quem disse que você poderia trazê-la hoje? Seu pirralho estúpido";
                cut3dialog3 = "Você ainda é um velhote amargo, o que isso importa? Um dia, três dias, o trabalho já está feito";
                cut3dialog4 = "Isso não é um jogo, por algum motivo temos protocolos, um passo em falso e teremos toda a polícia federal atrás de nós";
                cut3dialog5 = "Sim, bem, você vê algum policial por aqui? Tudo correu bem, então relaxe";
                cut3dialog6 = "De qualquer forma, eu cuido disso de agora em diante... Saia daqui antes que eu te bata";
                cut3dialog7 = "Velho, você é um velhote mentalmente instável, no final, você vai arruinar os negócios de Charles";
                cut3dialog8 = "Engraçado, o pirralho sociopata retardado falando sobre saúde mental...";
                cut3dialog9 = "Ei, Talvator, você está acordando?... me desculpe, isso é muito espontâneo...";
                cut3dialog10 = "Você foi promovida, irá para a Coreia do Sul, terá salário, quarto e alimentação de graça";
                cut3dialog11 = "Não estou de bom humor agora, então, por favor, seja uma boa menina e coopere comigo...";
                break;
            // Italian
            case 3:
                cut3dialog1 = "Amico, guardala in faccia... è bellissima...";
                cut3dialog2 = "Smettila con questa stupidità, chi ti ha detto che potevi portarla oggi? Stupido moccioso";
                cut3dialog3 = "Sei ancora un bislacco amaro, che importa? Un giorno, tre giorni, il lavoro è già fatto";
                cut3dialog4 = "Questo non è un gioco, per qualche motivo abbiamo dei protocolli, un passo falso e avremo tutta la polizia federale addosso";
                cut3dialog5 = "Sì, beh, vedi della polizia qui intorno? È andato tutto bene, quindi rilassati";
                cut3dialog6 = "Comunque, d'ora in poi ci penserò io... Esci di qui prima che ti picchia";
                cut3dialog7 = "Vecchio, sei un bislacco mentalmente instabile, alla fine sarai tu a rovinare gli affari di Charles";
                cut3dialog8 = "Divertente, il marmocchio ritardato sociopatico che parla di salute mentale...";
                cut3dialog9 = "Ehi, Talvator, ti stai svegliando?... scusami, è molto spontaneo...";
                cut3dialog10 = "Hai ottenuto una promozione, andrai in Corea del Sud, avrai uno stipendio, vitto e alloggio gratis";
                cut3dialog11 = "Non sono dell'umore migliore in questo momento, quindi per favore, sii una brava ragazza e collabora con me...";
                break;
            // Francais
            case 4:
                cut3dialog1 = "Mec, regarde son visage... C'est beau...";
                cut3dialog2 = "Arrêtez cette stupidité, qui vous a dit que vous pouviez l'apporter aujourd'hui\u00A0? Espèce d'imbécile stupide";
                cut3dialog3 = "T'es encore un crétin amer, qu'importe ? Un jour, trois jours, le boulot est déjà fait";
                cut3dialog4 = "Ce n'est pas un jeu, pour une raison quelconque nous avons des protocoles, un faux pas et nous aurons toute la police fédérale sur nous";
                cut3dialog5 = "Ouais, bon, tu vois des policiers par ici ? Tout s'est bien passé, alors détends-toi";
                cut3dialog6 = "Quoi qu'il en soit, je m'en occupe à partir de maintenant... Sortez d'ici avant que je ne vous batte";
                cut3dialog7 = "Vieil homme, tu es un geezer mentalement instable, à la fin, tu seras celui qui ruinera les affaires de Charles";
                cut3dialog8 = "C'est marrant, le morveux attardé sociopathe qui parle de santé mentale...";
                cut3dialog9 = "Hey, Talvator, tu te réveilles ?... Je suis désolé, c'est très spontané...";
                cut3dialog10 = "Tu as une promotion, tu iras en Corée du Sud, tu auras un salaire, une chambre et de la nourriture gratuitement";
                cut3dialog11 = "Je ne suis pas de bonne humeur en ce moment, alors s'il te plaît, sois une gentille fille et coopère avec moi...";
                break;
            // Deutsch
            case 5:
                cut3dialog1 = "Mann, sieh dir ihr Gesicht an... Es ist wunderschön...";
                cut3dialog2 = "Hör auf mit dieser Dummheit, wer hat dir gesagt, dass du es heute mitbringen kannst? Du dummer Idiot";
                cut3dialog3 = "Du bist immer noch ein verbitterter Kerl, was macht das schon? Einen Tag, drei Tage, die Arbeit ist schon erledigt";
                cut3dialog4 = "Das ist kein Spiel, aus irgendeinem Grund haben wir Protokolle, ein Fehltritt und wir haben die ganze Bundespolizei auf uns";
                cut3dialog5 = "Ja, sehen Sie hier Polizei? Alles lief gut, also entspannen Sie sich";
                cut3dialog6 = "Wie auch immer, ich kümmere mich von nun an darum... Verschwinde von hier, bevor ich dich verprügele";
                cut3dialog7 = "Alter Mann, Sie sind ein psychisch instabiler Kerl, am Ende werden Sie derjenige sein, der Charles‘ Geschäft ruiniert";
                cut3dialog8 = "Komisch, der soziopathisch zurückgebliebene Bengel redet über psychische Gesundheit …";
                cut3dialog9 = "Hey, Talvator, wachst du auf? … Es tut mir leid, das ist sehr spontan …";
                cut3dialog10 = "Du wurdest befördert, du gehst nach Südkorea, du bekommst ein Gehalt, Unterkunft und Essen umsonst";
                cut3dialog11 = "Ich bin gerade nicht in bester Laune, also sei bitte brav und kooperiere mit mir …";
                break;
            // Русский
            case 6:
                cut3dialog1 = "Чувак, посмотри на ее лицо... Оно прекрасно...";
                cut3dialog2 = "Прекрати эту глупость, кто тебе сказал, что ты можешь принести ее сегодня? Ты тупой дурак";
                cut3dialog3 = "Ты все еще озлобленный чудак, какая разница? Один день, три дня, работа уже сделана";
                cut3dialog4 = "Это не игра, у нас почему-то протоколы, один неверный шаг и на нас будет вся федеральная полиция";
                cut3dialog5 = "Да, хорошо, вы видите здесь полицию? Все прошло хорошо, так что расслабьтесь";
                cut3dialog6 = "В любом случае, теперь я позабочусь об этом... Убирайся отсюда, пока я тебя не избил";
                cut3dialog7 = "Старик, ты психически неуравновешенный чудак, в конце концов ты будешь тем, кто разрушит бизнес Чарльза";
                cut3dialog8 = "Забавно, отсталый социопат говорит о психическом здоровье...";
                cut3dialog9 = "Эй, Лорена, ты проснулась?... Извини, это очень спонтанно...";
                cut3dialog10 = "Ты получил повышение, ты поедешь в Южную Корею, у тебя будет зарплата, комната и еда бесплатно";
                cut3dialog11 = "Сейчас я не в лучшем настроении, поэтому, пожалуйста, будь хорошей девочкой и помоги мне...";
                break;
            // 简体中文
            case 7:
                cut3dialog1 = "伙计，看看她的脸……真漂亮……";
                cut3dialog2 = "停止这种愚蠢行为，谁告诉你今天可以带来的？你这个愚蠢的小傻瓜";
                cut3dialog3 = "你还是个苦瓜，有什么关系？一天三天，工作就完成了";
                cut3dialog4 = "这不是游戏，出于某种原因，我们有协议，一个错误的步骤，我们将让所有联邦警察对付我们";
                cut3dialog5 = "是的，好吧，你看到附近有警察吗？一切顺利，放松点";
                cut3dialog6 = "无论如何，我会从现在开始处理它......在我打你之前离开这里";
                cut3dialog7 = "老头子，你是个精神不稳定的老头，到头来毁掉查尔斯生意的人会是你";
                cut3dialog8 = "有趣，反社会的弱智小子谈论心理健康......";
                cut3dialog9 = "嘿，Talvator，你醒了吗？...对不起，这很自然...";
                cut3dialog10 = "你升职了，你将去韩国，你将获得免费的薪水、住宿和食物";
                cut3dialog11 = "我现在心情不好，所以请你做个好女孩，配合我......";
                break;
            // 日本語
            case 8:
                cut3dialog1 = "ねえ、彼女の顔を見てください...美しいですね...";
                cut3dialog2 = "この愚かな行為をやめてください。今日それを持ってくることができると誰が言いましたか？この愚かなガキの愚か者。";
                cut3dialog3 = "あなたはまだ辛辣なオタクです、それが何の関係がありますか? 1 日、3 日で、仕事はすでに終わっています。";
                cut3dialog4 = "これはゲームではありません。何らかの理由で、私たちには手順があり、一歩間違えば、連邦警察全員が私たちを監視することになります。";
                cut3dialog5 = "はい、そうですね、このあたりに警察はいませんか? すべてうまくいきました。リラックスしてください。";
                cut3dialog6 = "とにかく、これからは私がやります...殴る前にここから出てください";
                cut3dialog7 = "老人、あなたは精神的に不安定な野郎です。最終的にはチャールズのビジネスを台無しにするのはあなたです";
                cut3dialog8 = "面白いね、精神障害者精神薄弱のガキがメンタルヘルスについて話している...";
                cut3dialog9 = "やあ、ロレーナ、起きていますか?... 申し訳ありませんが、非常に自然な話です...";
                cut3dialog10 = "昇進したので、韓国に行くことになり、給料、部屋、食事は無料になります。";
                cut3dialog11 = "今は機嫌が悪いので、いい子になって協力してください...";
                break;
            // 한국어
            case 9:
                cut3dialog1 = "이봐, 그녀의 얼굴을 봐... 너무 아름다워...";
                cut3dialog2 = "오늘 가져오라고 누가 그랬어 이 멍청한 짓 그만해? 이 멍청한 놈 바보야";
                cut3dialog3 = "당신은 여전히 씁쓸한 괴짜입니다. 그게 무슨 상관입니까? 하루, 사흘, 작업은 이미 완료되었습니다";
                cut3dialog4 = "이것은 게임이 아닙니다. 어떤 이유로 우리는 프로토콜이 있고, 한 번의 잘못된 조치가 있으며 모든 연방 경찰이 우리를 감시할 것입니다.";
                cut3dialog5 = "예, 이 주변에 경찰이 보이십니까? 모든 것이 순조롭게 진행되었으니 긴장을 푸십시오";
                cut3dialog6 = "어쨌든 이제부터 내가 알아서 할게... 때리기 전에 여기서 나가";
                cut3dialog7 = "늙은이, 당신은 정신적으로 불안정한 괴짜입니다. 결국 당신은 Charles의 사업을 망치는 사람이 될 것입니다.";
                cut3dialog8 = "재미있군, 정신 건강에 대해 이야기하는 소시오패스 정신지체자...";
                cut3dialog9 = "안녕, Talvator, 일어났어?...미안해, 이건 너무 즉흥적이야...";
                cut3dialog10 = "당신은 승진을 하게 됩니다. 당신은 한국에 갈 것입니다. 당신은 월급, 방, 음식을 무료로 받게 될 것입니다.";
                cut3dialog11 = "저는 지금 기분이 좋지 않습니다. 그러니 제발 좋은 여자가 되어 저에게 협조해 주세요...";
                break;
        }
    }
}
