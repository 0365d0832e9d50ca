/*
 * Manages a four-slot hand inventory for the player. In each Update the mouse wheel moves
 * ActiveSlot, where 0 means empty hands and 1 to 4 select Slot1 to Slot4. The switch then
 * activates only the selected object, and whenever currentObj changes, SetPose places the IK hand
 * targets and plays arm animations chosen by the object's tag. Reordenar closes gaps toward Slot1
 * every frame, and Drop frees the active object to physics. UI refreshes are deferred one frame so
 * that ui.ActualizarUI sees the slots after these steps.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class InventoryScript : MonoBehaviour
{
    [Header("Recursos Importantes")]
    public LangController lang;
    public InputManager input;
    public MasterPlayer master;
    public Animator LoreAnim;
    public Transform InvPoint;
    public Transform TalvatorRoot;
    public Transform RHandCam;
    public Transform LowerCamRot;
    public UIInventory ui;

    [Header("Los Objetos del Inventario")]
    public GameObject currentObj;
    public GameObject Slot1;
    public GameObject Slot2;
    public GameObject Slot3;
    public GameObject Slot4;

    [Header("Valores")]
    public int ActiveSlot;
    /// <summary>
    /// puedeDropear gates the drop input and PuedeSortear gates wheel selection. InvLleno is
    /// recomputed every Update and is true only when all four slots hold an object.
    /// </summary>
    public bool puedeDropear;
    public bool InvLleno;
    public bool PuedeSortear;

    /// <summary>
    /// Localized full-inventory message, filled by GenerateText.
    /// </summary>
    [HideInInspector] public string FullString;

    //VECTORES GENERICOS
    Vector3 OneHandGenericPos;
    Vector3 OneHandGenericRot;
    Vector3 OneHandLampPos;
    Vector3 OneHandLampRot;
    Vector3 OneHandGenericPos2;
    Vector3 OneHandGenericRot2;
    Vector3 OneHandBottlePos;
    Vector3 OneHandBottleRot;

    //MANO UNICA GENERICA
    Vector3 OneCajaPos;
    Vector3 TwoCajaPos;
    Vector3 OneCajaRot;
    Vector3 TwoCajaRot;

    Vector3 OneEscobaPos;
    Vector3 TwoEscobaPos;
    Vector3 OneEscobaRot;
    Vector3 TwoEscobaRot;

    Vector3 TwoHandGenericPos1;
    Vector3 TwoHandGenericPos2;
    Vector3 TwoHandGenericRot1;
    Vector3 TwoHandGenericRot2;

    Vector3 PerroPos;
    Vector3 PerroRot;

    Vector3 HamburPos;
    Vector3 HamburRot;

    Vector3 RiflePos1;
    Vector3 RifleRot1;
    Vector3 RiflePos2;
    Vector3 RifleRot2;

    private void Start()
    {
        // These are local offsets for the hand IK targets. Most are relative to TalvatorRoot, and
        // the rifle offsets are relative to LowerCamRot. Each pair is a position and Euler angles
        // for one grip.
        OneHandGenericPos = new Vector3(0.178f, 0.251f, 0.342f);
        OneHandGenericRot = new Vector3(6.607f, -98.677f, -12.721f);
        OneHandGenericPos2 = new Vector3(0.33f, 0.116f, 0.4f);
        OneHandGenericRot2 = new Vector3(5.925f, -101.587f, -14.592f);

        OneHandBottlePos = new Vector3(0.248f, 0.198f, 0.346f);
        OneHandBottleRot = new Vector3(4.415f, -94.822f, -75.007f);

        OneCajaPos = new Vector3(0.23f, -0.047f, 0.279f);
        OneCajaRot = new Vector3(1.529f, -100.603f, -86.333f);
        OneEscobaPos = new Vector3(0.180f, 0.137f, 0.359f);
        OneEscobaRot = new Vector3(6.559f, -160.203f, -60.298f);

        OneHandLampPos = new Vector3(0.207f, 0.377f, 0.337f);
        OneHandLampRot = new Vector3(87.503f, -115.972f, -102.437f);

        PerroPos = new Vector3(0.166f, 0.252f, 0.341f);
        PerroRot = new Vector3(-5.878f, -89.281f, -6.121f);

        HamburPos = new Vector3(0.210f, 0.255f, 0.347f);
        HamburRot = new Vector3(4.236f, -108.804f, -13.68f);

        TwoHandGenericPos1 = new Vector3(0.154f, 0.074f, 0.309f);
        TwoHandGenericRot1 = new Vector3(4.263f, -104.059f, -87.588f);
        TwoHandGenericPos2 = new Vector3(-0.126f, 0.101f, 0.313f);
        TwoHandGenericRot2 = new Vector3(5.787f, -260.383f, -250.564f);

        TwoCajaPos = new Vector3(-0.222f, -0.025f, 0.272f);
        TwoCajaRot = new Vector3(-5.641f, 85.992f, 103.397f);
        TwoEscobaPos = new Vector3(-0.162f, 0.005f, 0.283f);
        TwoEscobaRot = new Vector3(19.145f, 127.186f, 119.412f);

        RiflePos1 = new Vector3(0.118f, 0.03f, 0.098f);
        RifleRot1 = new Vector3(-5.122f, -84.338f, -89.221f);
        RiflePos2 = new Vector3(0.0107f, 0.0249f, 0.2055f);
        RifleRot2 = new Vector3(-110.65f, -68.888f, -33.258f);
    }

    void Update()
    {
        // Wheel input is ignored while timeScale is 0, so the selection cannot change while time
        // is stopped.
        if(PuedeSortear && Time.timeScale != 0 && input.wheelAxis != 0)
        {
            ActiveSlot += input.wheelAxis;

            // Scrolling below 0 wraps to the highest filled slot. With Slot1 and Slot2 filled and
            // Slot3 empty, 0 minus 1 gives 2; with every slot empty it stays 0.
            if(ActiveSlot < 0)
            {
                if (Slot4 != null) { ActiveSlot = 4; }
                else if(Slot3 != null) { ActiveSlot = 3; }
                else if(Slot2 != null) { ActiveSlot = 2; }
                else if(Slot1 != null) { ActiveSlot = 1; }
                else { ActiveSlot = 0; }
            }

            // Scrolling above 4 wraps to empty hands. Scrolling onto an empty slot below 4 is
            // handled in the switch instead: from 2 with Slot3 empty, ActiveSlot becomes 3 and
            // case 3 sets it back to 0.
            if (ActiveSlot > 4) { ActiveSlot = 0; }
            // The refresh is queued here but runs next frame, after the switch below has settled
            // ActiveSlot.
            ActualizarUI();
        }

        // This runs every frame, so a change to a slot field made by Drop or Reordenar is
        // reflected in which objects are active.
        switch (ActiveSlot)
        {
            case 0:
                if (Slot1 != null) { Slot1.SetActive(false); }
                if (Slot2 != null) { Slot2.SetActive(false); }
                if (Slot3 != null) { Slot3.SetActive(false); }
                if (Slot4 != null) { Slot4.SetActive(false); }
                // currentObj is cleared only once, so the idle pose is not replayed every frame.
                // After a drop, this is where the idle pose arrives, since currentObj still points
                // at the dropped object.
                if(currentObj != null) { currentObj = null; SetPose(); }
                break;

            case 1:
                if (Slot1 != null) { Slot1.SetActive(true); }
                else { ActiveSlot = 0; }
                if (Slot2 != null) { Slot2.SetActive(false); }
                if (Slot3 != null) { Slot3.SetActive(false); }
                if (Slot4 != null) { Slot4.SetActive(false); }
                if (currentObj != Slot1) { currentObj = Slot1; SetPose(); }
                break;

            case 2:
                if (Slot1 != null) { Slot1.SetActive(false); }
                if (Slot2 != null) { Slot2.SetActive(true); }
                else { ActiveSlot = 0; }
                if (Slot3 != null) { Slot3.SetActive(false); }
                if (Slot4 != null) { Slot4.SetActive(false); }
                if (currentObj != Slot2) { currentObj = Slot2; SetPose(); }
                break;

            case 3:
                if (Slot1 != null) { Slot1.SetActive(false); }
                if (Slot2 != null) { Slot2.SetActive(false); }
                if (Slot3 != null) { Slot3.SetActive(true); }
                else { ActiveSlot = 0; }
                if (Slot4 != null) { Slot4.SetActive(false); }
                if (currentObj != Slot3) { currentObj = Slot3; SetPose(); }
                break;

            case 4:
                if (Slot1 != null) { Slot1.SetActive(false); }
                if (Slot2 != null) { Slot2.SetActive(false); }
                if (Slot3 != null) { Slot3.SetActive(false); }
                if (Slot4 != null) { Slot4.SetActive(true); }
                else { ActiveSlot = 0; }
                if (currentObj != Slot4) { currentObj = Slot4; SetPose(); }
                break;
        }

        // This runs after the switch, so an object moved to a lower slot here is evaluated under
        // its new slot on the next frame.
        Reordenar();

        if(Slot1 != null && Slot2 != null && Slot3 != null && Slot4 != null) { InvLleno = true; }
        else { InvLleno = false; }

        // Dropping happens last in the frame, after the switch has reset ActiveSlot to 0 if the
        // selected slot was empty.
        if(puedeDropear)
        {
            if(input.drop) { Drop(); }
        }
    }

    /// <summary>
    /// Chooses a grip by currentObj's tag, testing branches in order so the first matching tag
    /// wins. One-hand grips set RHandState to 2 and clear LHandState; two-hand grips set both to 2
    /// and parent both targets. Targets are parented to TalvatorRoot, or to RHandCam for Linterna
    /// and LowerCamRot for Rifle, and then given the local offsets from Start. The second argument
    /// of LoreAnim.Play is the layer index. A tag with no branch leaves the IK and animation as
    /// they were.
    /// </summary>
    public void SetPose()
    {
        // currentObj must be non-null whenever ActiveSlot is not 0; in Update's switch, an empty
        // selected slot resets ActiveSlot to 0 first.
        if(ActiveSlot != 0)
        {
            if (currentObj.CompareTag("Producto"))
            {
                master.ik.RHandState = 2;
                // Cancels a left-hand grip left over from a two-hand object.
                if (master.ik.LHandState != 0) { master.ik.LHandState = 0; }
                // Parenting comes before the local offsets, so they are read in TalvatorRoot's
                // space.
                master.ik.RHandTarget.parent = TalvatorRoot;
                master.ik.RHandTarget.localPosition = OneHandGenericPos;
                master.ik.RHandTarget.localEulerAngles = OneHandGenericRot;
                LoreAnim.Play("OneHandGeneric", 1);
            }
            else if (currentObj.CompareTag("ProductoBig") || currentObj.CompareTag("Pelota"))
            {
                master.ik.RHandState = 2;
                if (master.ik.LHandState != 0) { master.ik.LHandState = 0; }
                master.ik.RHandTarget.parent = TalvatorRoot;
                master.ik.RHandTarget.localPosition = OneHandGenericPos2;
                master.ik.RHandTarget.localEulerAngles = OneHandGenericRot2;
                LoreAnim.Play("OneHandGeneric", 1);
            }
            else if (currentObj.CompareTag("ProductoBotella") || currentObj.CompareTag("Cervezas") || currentObj.CompareTag("Alicate") || currentObj.CompareTag("Pala") || currentObj.CompareTag("Libro"))
            {
                master.ik.RHandState = 2;
                if (master.ik.LHandState != 0) { master.ik.LHandState = 0; }
                master.ik.RHandTarget.parent = TalvatorRoot;
                master.ik.RHandTarget.localPosition = OneHandBottlePos;
                master.ik.RHandTarget.localEulerAngles = OneHandBottleRot;
                LoreAnim.Play("OneHandBottle", 1);
            }
            else if (currentObj.CompareTag("ProductoPequeño") || currentObj.CompareTag("Dinero") || currentObj.CompareTag("Binocular"))
            {
                master.ik.RHandState = 2;
                if (master.ik.LHandState != 0) { master.ik.LHandState = 0; }
                master.ik.RHandTarget.parent = TalvatorRoot;
                master.ik.RHandTarget.localPosition = OneHandGenericPos;
                master.ik.RHandTarget.localEulerAngles = OneHandGenericRot;
                LoreAnim.Play("OneHandGenericSmall", 1);
            }
            else if (currentObj.CompareTag("ProductoBig2") || currentObj.CompareTag("ObjetoGrande") || currentObj.CompareTag("Pizzas"))
            {
                master.ik.RHandState = 2;
                master.ik.LHandState = 2;
                master.ik.RHandTarget.parent = TalvatorRoot;
                master.ik.LHandTarget.parent = TalvatorRoot;
                master.ik.RHandTarget.localPosition = TwoHandGenericPos1;
                master.ik.RHandTarget.localEulerAngles = TwoHandGenericRot1;
                master.ik.LHandTarget.localPosition = TwoHandGenericPos2;
                master.ik.LHandTarget.localEulerAngles = TwoHandGenericRot2;
                LoreAnim.Play("OneHandGeneric", 1);
            }
            else if (currentObj.CompareTag("Caja"))
            {
                master.ik.RHandState = 2;
                master.ik.LHandState = 2;
                master.ik.RHandTarget.parent = TalvatorRoot;
                master.ik.LHandTarget.parent = TalvatorRoot;
                master.ik.RHandTarget.localPosition = OneCajaPos;
                master.ik.RHandTarget.localEulerAngles = OneCajaRot;
                master.ik.LHandTarget.localPosition = TwoCajaPos;
                master.ik.LHandTarget.localEulerAngles = TwoCajaRot;
                LoreAnim.Play("OneHandGeneric", 1);
            }
            else if (currentObj.CompareTag("Escoba"))
            {
                master.ik.RHandState = 2;
                master.ik.LHandState = 2;
                master.ik.RHandTarget.parent = TalvatorRoot;
                master.ik.LHandTarget.parent = TalvatorRoot;
                master.ik.RHandTarget.localPosition = OneEscobaPos;
                master.ik.RHandTarget.localEulerAngles = OneEscobaRot;
                master.ik.LHandTarget.localPosition = TwoEscobaPos;
                master.ik.LHandTarget.localEulerAngles = TwoEscobaRot;
                LoreAnim.Play("OneHandEscoba", 1);
                LoreAnim.Play("TwoHandEscoba", 2);
            }
            else if (currentObj.CompareTag("Linterna"))
            {
                master.ik.RHandState = 2;
                if (master.ik.LHandState != 0) { master.ik.LHandState = 0; }
                // The flashlight grip follows RHandCam with zero offset, and its rotation is
                // written inline rather than kept in a field.
                master.ik.RHandTarget.parent = RHandCam;
                master.ik.RHandTarget.localPosition = new Vector3(0.000f, 0.000f, 0.000f);
                master.ik.RHandTarget.localEulerAngles = new Vector3(-6.971f, -71.275f, -33.313f);
                LoreAnim.Play("OBJOneHandLinterna", 1);
            }
            else if (currentObj.CompareTag("Lampara"))
            {
                master.ik.RHandState = 2;
                if (master.ik.LHandState != 0) { master.ik.LHandState = 0; }
                master.ik.RHandTarget.parent = TalvatorRoot;
                master.ik.RHandTarget.localPosition = OneHandLampPos;
                master.ik.RHandTarget.localEulerAngles = OneHandLampRot;
                LoreAnim.Play("OneHandLampara", 1);
            }
            else if (currentObj.CompareTag("Palanca"))
            {
                master.ik.RHandState = 2;
                if (master.ik.LHandState != 0) { master.ik.LHandState = 0; }
                master.ik.RHandTarget.parent = TalvatorRoot;
                master.ik.RHandTarget.localPosition = OneHandBottlePos;
                master.ik.RHandTarget.localEulerAngles = OneHandBottleRot;
                LoreAnim.Play("OneHandPalanca", 1);
            }
            else if (currentObj.CompareTag("Perro"))
            {
                master.ik.RHandState = 2;
                if (master.ik.LHandState != 0) { master.ik.LHandState = 0; }
                master.ik.RHandTarget.parent = TalvatorRoot;
                master.ik.RHandTarget.localPosition = PerroPos;
                master.ik.RHandTarget.localEulerAngles = PerroRot;
                LoreAnim.Play("OneHandPerro", 1);
            }
            else if (currentObj.CompareTag("Hamburguesa"))
            {
                master.ik.RHandState = 2;
                if (master.ik.LHandState != 0) { master.ik.LHandState = 0; }
                master.ik.RHandTarget.parent = TalvatorRoot;
                master.ik.RHandTarget.localPosition = HamburPos;
                master.ik.RHandTarget.localEulerAngles = HamburRot;
                LoreAnim.Play("OneHandHambur", 1);
            }
            else if (currentObj.CompareTag("Rifle"))
            {
                master.ik.RHandState = 2;
                master.ik.LHandState = 2;
                master.ik.RHandTarget.parent = LowerCamRot;
                master.ik.LHandTarget.parent = LowerCamRot;
                master.ik.RHandTarget.localPosition = RiflePos1;
                master.ik.RHandTarget.localEulerAngles = RifleRot1;
                master.ik.LHandTarget.localPosition = RiflePos2;
                master.ik.LHandTarget.localEulerAngles = RifleRot2;
                LoreAnim.Play("RRifle", 1);
                LoreAnim.Play("LRifle", 2);
            }
            else if (currentObj.CompareTag("Palo"))
            {
                master.ik.RHandState = 2;
                if (master.ik.LHandState != 0) { master.ik.LHandState = 0; }
                master.ik.RHandTarget.parent = TalvatorRoot;
                master.ik.RHandTarget.localPosition = OneHandBottlePos;
                master.ik.RHandTarget.localEulerAngles = OneHandBottleRot;
                LoreAnim.Play("OneHandLampara", 1);
            }
        }
        else /*ActiveSlot = 0*/
        {
            master.ik.RHandState = 0;
            master.ik.LHandState = 0;
            LoreAnim.Play("RHandIdle", 1);
            LoreAnim.Play("LHandIdle", 2);
        }
    }

    /// <summary>
    /// Closes gaps in one downward pass, with each check moving at most one slot. With only Slot3
    /// filled, the second check moves it to Slot2 and the pass ends with Slot1 still empty. The
    /// next call, from the following Update, moves it to Slot1.
    /// </summary>
    public void Reordenar()
    {
        if (Slot2 != null && Slot1 == null) { Slot1 = Slot2; Slot2 = null; }
        if (Slot3 != null && Slot2 == null) { Slot2 = Slot3; Slot3 = null; }
        if (Slot4 != null && Slot3 == null) { Slot3 = Slot4; Slot4 = null; }
    }

    /// <summary>
    /// Releases the object in the active slot. If ActiveSlot is 0 or the slot is empty, only the
    /// compaction and UI refresh at the end run.
    /// </summary>
    void Drop()
    {
        switch (ActiveSlot)
        {
            case 1:
                if (Slot1 != null)
                {
                    // SetPose still sees the old ActiveSlot here, so the idle pose is applied by
                    // the next Update through case 0.
                    SetPose();
                    // This is sent before the tag is reset, so a receiver such as
                    // ComidaScript.Tirado tests the tag the object carried while held.
                    // DontRequireReceiver lets objects without a Tirado method drop without an
                    // error.
                    Slot1.SendMessage("Tirado", SendMessageOptions.DontRequireReceiver);
                    // Marks the dropped object with the InteractObj tag, whatever tag it had in
                    // hand.
                    if (Slot1.tag != "InteractObj") { Slot1.tag = "InteractObj"; }
                    Collider col = Slot1.GetComponent<Collider>();
                    Rigidbody rb = Slot1.GetComponent<Rigidbody>();
                    // The Collider and Rigidbody are optional; when present, the object gets a
                    // solid collider and free, non-kinematic physics.
                    if(col != null)
                    {
                        col.enabled = true;
                        col.isTrigger = false;
                    }
                    if(rb != null)
                    {
                        rb.isKinematic = false;
                        rb.constraints = RigidbodyConstraints.None;
                    }
                    // Unparenting detaches the object from the hand, and clearing the slot lets
                    // Reordenar shift later slots down.
                    Slot1.transform.parent = null;
                    ActiveSlot = 0;
                    Slot1 = null;
                }
                break;
            case 2:
                if (Slot2 != null)
                {
                    SetPose();
                    Slot2.SendMessage("Tirado", SendMessageOptions.DontRequireReceiver);
                    if (Slot2.tag != "InteractObj") { Slot2.tag = "InteractObj"; }
                    Collider col = Slot2.GetComponent<Collider>();
                    Rigidbody rb = Slot2.GetComponent<Rigidbody>();
                    if (col != null)
                    {
                        col.enabled = true;
                        col.isTrigger = false;
                    }
                    if (rb != null)
                    {
                        rb.isKinematic = false;
                        rb.constraints = RigidbodyConstraints.None;
                    }
                    Slot2.transform.parent = null;
                    ActiveSlot = 0;
                    Slot2 = null;
                }
                break;
            case 3:
                if (Slot3 != null)
                {
                    SetPose();
                    Slot3.SendMessage("Tirado", SendMessageOptions.DontRequireReceiver);
                    if (Slot3.tag != "InteractObj") { Slot3.tag = "InteractObj"; }
                    Collider col = Slot3.GetComponent<Collider>();
                    Rigidbody rb = Slot3.GetComponent<Rigidbody>();
                    if (col != null)
                    {
                        col.enabled = true;
                        col.isTrigger = false;
                    }
                    if (rb != null)
                    {
                        rb.isKinematic = false;
                        rb.constraints = RigidbodyConstraints.None;
                    }
                    Slot3.transform.parent = null;
                    ActiveSlot = 0;
                    Slot3 = null;
                }
                break;
            case 4:
                if (Slot4 != null)
                {
                    SetPose();
                    Slot4.SendMessage("Tirado", SendMessageOptions.DontRequireReceiver);
                    if (Slot4.tag != "InteractObj") { Slot4.tag = "InteractObj"; }
                    Collider col = Slot4.GetComponent<Collider>();
                    Rigidbody rb = Slot4.GetComponent<Rigidbody>();
                    if (col != null)
                    {
                        col.enabled = true;
                        col.isTrigger = false;
                    }
                    if (rb != null)
                    {
                        rb.isKinematic = false;
                        rb.constraints = RigidbodyConstraints.None;
                    }
                    Slot4.transform.parent = null;
                    ActiveSlot = 0;
                    Slot4 = null;
                }
                break;
        }
        // Compaction runs immediately. After dropping Slot1 with Slot2 and Slot3 filled, those
        // objects end up in Slot1 and Slot2 before the UI refresh.
        Reordenar();
        ActualizarUI();
    }

    public void ActualizarUI()
    {
        // This always goes through the coroutine, so ui.ActualizarUI runs one frame later rather
        // than within the caller.
        StartCoroutine(ActualizarUINextFrame());
    }

    IEnumerator ActualizarUINextFrame()
    {
        yield return null;
        ui.ActualizarUI();
    }

    public void GenerateText()
    {
        // Indices 0 to 9 each set FullString; any other index leaves it as it was.
        switch (lang.LangIndex)
        {
            case 0://ESPAÑOL
                FullString = "No puedes cargar mas cosas";
                break;
            case 1://ENGLISH
                FullString = "you can't hold more things";
                break;
            case 2://PORTUGUES
                FullString = "você não pode segurar mais coisas";
                break;
            case 3://ITALIANO
                FullString = "non puoi contenere più cose";
                break;
            case 4://FRANCES
                FullString = "tu ne peux pas tenir plus de choses";
                break;
            case 5://ALEMAN
                FullString = "du kannst nicht mehr Dinge halten";
                break;
            case 6://RUSO
                FullString = "ты не можешь удержать больше вещей";
                break;
            case 7://CHINO
                FullString = "你不能容纳更多的东西";
                break;
            case 8://JAPONES
                FullString = "これ以上のものを保持することはできません";
                break;
            case 9://COREANO
                FullString = "당신은 더 이상 물건을 잡을 수 없습니다";
                break;
        }
    }
}
