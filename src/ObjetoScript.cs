/*
 * Turns a scene object into an item that can be picked up into one of four slots on master.inv and
 * later released, consumed or destroyed. Interaction runs the pickup: it checks for free hands,
 * room and PuedeSerRecogido, shows a localized prompt, and on a click moves the item into the
 * first empty slot through GoToTheInv. Start and OnEnable restore the held pose whenever
 * EnInventario is set. Consumido, ConsumirNoDesactivar and Destruirse undo the pickup and differ
 * only in whether the object is then disabled, left active or destroyed. The tag tracks the side:
 * NewTag while stored, "InteractObj" once released.
 */
using TMPro;
using UnityEngine;

public class ObjetoScript : MonoBehaviour
{
    [Header("Recursos Importantes")]
    public LangController lang;
    public InputManager input;
    public MasterPlayer master;
    private IKPlayer ik;

    [Header("Valores")]
    public bool PuedeSerRecogido;
    /// <summary>
    /// Set by GoToTheInv and cleared on release; when true at Start or OnEnable, the object is
    /// forced into the held pose.
    /// </summary>
    public bool EnInventario;
    public string NewTag;
    /// <summary>
    /// Local position and euler rotation under InvPoint while held.
    /// </summary>
    public Vector3 NewObjPos;
    public Vector3 NewObjRot;
    /// <summary>
    /// Item name per language, chosen by lang.LangIndex in the order 0 to 9.
    /// </summary>
    public string PickSPA;
    public string PickENG;
    public string PickPOR;
    public string PickITA;
    public string PickFRA;
    public string PickGER;
    public string PickRUS;
    public string PickCHN;
    public string PickJAP;
    public string PickCOR;
    private string objText;
    private Collider col;
    private Rigidbody rigid;
    /// <summary>
    /// Set in Start so that OnEnable, whose first call comes before Start, touches col and rigid
    /// only after they are fetched.
    /// </summary>
    private bool inicializado;

    private void Start() 
    {
        col = gameObject.GetComponent<Collider>();
        rigid = gameObject.GetComponent<Rigidbody>();
        inicializado = true;
        // An item marked as held before play is attached to InvPoint as a kinematic prop with no
        // collider; the second check then applies the local pose and repeats the physics setup.
        if (EnInventario)
        {
            if(transform.parent != master.inv.InvPoint.transform)
            {
                gameObject.tag = NewTag;
                col.enabled = false;
                rigid.isKinematic = true;
                rigid.velocity = Vector3.zero;
                transform.position = master.inv.transform.position;
                transform.parent = master.inv.InvPoint.transform;
            }
            if (gameObject.transform.localPosition != NewObjPos)
            {
                gameObject.transform.localEulerAngles = NewObjRot;
                gameObject.transform.localPosition = NewObjPos;
                gameObject.tag = NewTag;
                col.enabled = false;
                rigid.isKinematic = true;
                rigid.velocity = Vector3.zero;
            }
        }
        
    }
    /// <summary>
    /// The first call only fetches master.ik and does nothing else. After that the checks run in
    /// order: busy hands show the IK message, a full inventory shows its message, and an item that
    /// cannot be picked up calls NoInteraccion; otherwise the pickup prompt and hand crosshair
    /// appear.
    /// </summary>
    public void Interaction()
    {
        if (ik != null)
        {
            if (!ik.ManosOcupadas)
            {
                if (!master.inv.InvLleno)
                {
                    if (PuedeSerRecogido)
                    {
                        SetText();
                        master.ray.InfoText.text = objText;
                        master.ray.CrosshairMano();
                        // On the click, the IK reach starts and the item goes to the first null
                        // slot from 1 to 4; if none is null no slot is filled, but
                        // NuevaInteraccion(0.7f) still runs.
                        if (input.clickOnce)
                        {
                            ik.NuevaInteraccion(gameObject.transform, false);
                            if (master.inv.Slot1 == null)
                            {
                                GoToTheInv(1);
                            }
                            else if (master.inv.Slot2 == null)
                            {
                                GoToTheInv(2);
                            }
                            else if (master.inv.Slot3 == null)
                            {
                                GoToTheInv(3);
                            }
                            else if (master.inv.Slot4 == null)
                            {
                                GoToTheInv(4);
                            }
                            master.NuevaInteraccion(0.7f);
                        }
                    }
                    else
                    {
                        master.ray.NoInteraccion();
                    }
                }
                else
                {
                    master.inv.GenerateText();
                    master.ray.InfoText.text = master.inv.FullString;
                }
            }
            else
            {
                master.ik.GenerateText();
                master.ray.InfoText.text = master.ik.ManosOcupadasString;
            }
        }
        else
        {
            ik = master.ik;
        }
    }
    /// <summary>
    /// Setting parent keeps the world position, so the item is first moved to the inventory's
    /// position and then given its local pose under InvPoint.
    /// </summary>
    void GoToTheInv(int Slot)
    {
        #region lo que se hace cuando se quiere guardar en el inventario el producto
        master.ray.PlaySound();
        gameObject.tag = NewTag;
        col.enabled = false;
        rigid.isKinematic = true;
        rigid.velocity = Vector3.zero;
        transform.position = master.inv.transform.position;
        transform.parent = master.inv.InvPoint.transform;
        gameObject.transform.localEulerAngles = NewObjRot;
        gameObject.transform.localPosition = NewObjPos;
        #endregion
        // A value outside 1..4 matches no case and stores nothing.
        switch (Slot)
        {
            case 1:
                master.inv.Slot1 = gameObject;
                master.inv.Slot1.SetActive(false);
                break;
            case 2:
                master.inv.Slot2 = gameObject;
                master.inv.Slot2.SetActive(false);
                break;
            case 3:
                master.inv.Slot3 = gameObject;
                master.inv.Slot3.SetActive(false);
                break;
            case 4:
                master.inv.Slot4 = gameObject;
                master.inv.Slot4.SetActive(false);
                break;
        }
        // Set after SetActive(false), so OnDisable handlers on this object still see EnInventario
        // as false.
        EnInventario = true;
        master.inv.ui.ActualizarUI();
        master.ray.NoInteraccion();
    }

    /// <summary>
    /// Restores the held pose each time a slot turns the object back on; the two checks match those
    /// in Start.
    /// </summary>
    private void OnEnable() 
    {
        if (inicializado)
        {
            if (EnInventario)
            {
                if (transform.parent != master.inv.InvPoint.transform)
                {
                    gameObject.tag = NewTag;
                    col.enabled = false;
                    rigid.isKinematic = true;
                    rigid.velocity = Vector3.zero;
                    transform.position = master.inv.transform.position;
                    transform.parent = master.inv.InvPoint.transform;
                }
                if (gameObject.transform.localPosition != NewObjPos)
                {
                    gameObject.transform.localEulerAngles = NewObjRot;
                    gameObject.transform.localPosition = NewObjPos;
                    gameObject.tag = NewTag;
                    col.enabled = false;
                    rigid.isKinematic = true;
                    rigid.velocity = Vector3.zero;
                }
            }
        }

    }

    /// <summary>
    /// Clears only the flag; parent, slot and physics stay as they are.
    /// </summary>
    public void Tirado()
    {
        EnInventario = false;
    }
    /// <summary>
    /// After one call the tag is InteractObj, so later calls do nothing. The slot holding this
    /// object is matched by reference and cleared, ActiveSlot drops to 0, the item is unparented in
    /// place with its collider and non-kinematic body restored, and the inventory reorders and
    /// refreshes before the object is disabled.
    /// </summary>
    public void Consumido()
    {
        if (!gameObject.CompareTag("InteractObj"))
        {
            EnInventario = false;
            transform.parent = null;
            if (gameObject == master.inv.Slot1)
            {
                master.inv.Slot1 = null;
            }
            else if (gameObject == master.inv.Slot2)
            {
                master.inv.Slot2 = null;
            }
            else if (gameObject == master.inv.Slot3)
            {
                master.inv.Slot3 = null;
            }
            else if (gameObject == master.inv.Slot4)
            {
                master.inv.Slot4 = null;
            }
            master.inv.ActiveSlot = 0;
            master.inv.SetPose();
            col.enabled = true;
            col.isTrigger = false;
            rigid.isKinematic = false;
            gameObject.tag = "InteractObj";
            master.inv.Reordenar();
            master.inv.ActualizarUI();
            gameObject.SetActive(false);
        }
        
    }
    /// <summary>
    /// Same release as Consumido, but the object stays active; the throw then moves and launches
    /// it.
    /// </summary>
    public void ConsumirNoDesactivar()
    {
        if (!gameObject.CompareTag("InteractObj"))
        {
            EnInventario = false;
            transform.parent = null;
            if (gameObject == master.inv.Slot1)
            {
                master.inv.Slot1 = null;
            }
            else if (gameObject == master.inv.Slot2)
            {
                master.inv.Slot2 = null;
            }
            else if (gameObject == master.inv.Slot3)
            {
                master.inv.Slot3 = null;
            }
            else if (gameObject == master.inv.Slot4)
            {
                master.inv.Slot4 = null;
            }
            master.inv.ActiveSlot = 0;
            master.inv.SetPose();
            col.enabled = true;
            col.isTrigger = false;
            rigid.isKinematic = false;
            gameObject.tag = "InteractObj";
            master.inv.Reordenar();
            master.inv.ActualizarUI();
        }

    }
    /// <summary>
    /// Same release as Consumido, then Destroy removes the object at the end of the frame.
    /// </summary>
    public void Destruirse()
    {
        if (!gameObject.CompareTag("InteractObj"))
        {
            EnInventario = false;
            transform.parent = null;

            if (gameObject == master.inv.Slot1)
            {
                master.inv.Slot1 = null;
            }
            else if (gameObject == master.inv.Slot2)
            {
                master.inv.Slot2 = null;
            }
            else if (gameObject == master.inv.Slot3)
            {
                master.inv.Slot3 = null;
            }
            else if (gameObject == master.inv.Slot4)
            {
                master.inv.Slot4 = null;
            }
            master.inv.ActiveSlot = 0;
            master.inv.SetPose();
            col.enabled = true;
            col.isTrigger = false;
            rigid.isKinematic = false;
            gameObject.tag = "InteractObj";
            master.inv.Reordenar();
            master.inv.ActualizarUI();
            Destroy(gameObject);
        }
    }



    /// <summary>
    /// input.PickText followed by the name for lang.LangIndex; an index outside 0..9 leaves objText
    /// unchanged.
    /// </summary>
    void SetText()
    {
        switch (lang.LangIndex)
        {
            case 0:
                objText = input.PickText + PickSPA;
                break;
            case 1:
                objText = input.PickText + PickENG;
                break;
            case 2:
                objText = input.PickText + PickPOR;
                break;
            case 3:
                objText = input.PickText + PickITA;
                break;
            case 4:
                objText = input.PickText + PickFRA;
                break;
            case 5:
                objText = input.PickText + PickGER;
                break;
            case 6:
                objText = input.PickText + PickRUS;
                break;
            case 7:
                objText = input.PickText + PickCHN;
                break;
            case 8:
                objText = input.PickText + PickJAP;
                break;
            case 9:
                objText = input.PickText + PickCOR;
                break;
        }
    }
}
