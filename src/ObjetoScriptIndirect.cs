/*
 * Same pickup and release flow as ObjetoScript, but entered through InteractionIndirect. An item
 * that cannot be picked up leaves the prompt untouched, OnEnable only resets the local pose, and
 * release happens through Consumido (disable) or Destruirse (destroy). Picked items go into the
 * first empty of four slots on master.inv as kinematic, NewTag-tagged props.
 */
using TMPro;
using UnityEngine;

public class ObjetoScriptIndirect : MonoBehaviour
{
    [Header("Recursos Importantes")]
    public LangController lang;
    public InputManager input;
    public MasterPlayer master;
    private IKPlayer ik;

    [Header("Valores")]
    public bool PuedeSerRecogido;
    public bool EnInventario;
    public string NewTag;
    /// <summary>
    /// Local pose under InvPoint while stored.
    /// </summary>
    public Vector3 NewObjPos;
    public Vector3 NewObjRot;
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
    /// GoToTheInv and the release methods use col and rigid, so Start must run before them.
    /// </summary>
    private void Start()
    {
        col = gameObject.GetComponent<Collider>();
        rigid = gameObject.GetComponent<Rigidbody>();
    }
    /// <summary>
    /// The first call only fetches master.ik. Later calls show the hands-busy or inventory-full
    /// message, or the pickup prompt when PuedeSerRecogido is set; when it is not set, nothing is
    /// written.
    /// </summary>
    public void InteractionIndirect()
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
                        // A click starts the IK reach and stores the item in the first null slot
                        // from 1 to 4; with none free, nothing is stored but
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
    /// Moves the item to the inventory's position before parenting, because the parent assignment
    /// keeps world position, then applies NewObjPos and NewObjRot locally.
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
        // Set after deactivation, so OnDisable handlers still see the item as not stored.
        EnInventario = true;
        master.inv.ui.ActualizarUI();
        master.ray.NoInteraccion();
    }

    /// <summary>
    /// Needs no start-up flag because it touches only the transform; a stored item snaps back to
    /// its held pose on each enable, without reparenting or any physics change.
    /// </summary>
    private void OnEnable()
    {
        if (EnInventario)
        {
                gameObject.transform.localEulerAngles = NewObjRot;
                gameObject.transform.localPosition = NewObjPos;
        }

    }
    /// <summary>
    /// Clears only the flag, leaving parent, slot and physics as they are.
    /// </summary>
    public void Tirado()
    {
        EnInventario = false;
    }
    /// <summary>
    /// After the first call the tag is InteractObj, so repeat calls do nothing. Clears the matching
    /// slot by reference, resets ActiveSlot to 0, unparents in place, restores the collider and a
    /// non-kinematic body, reorders and refreshes the inventory, then disables the object.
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
    /// input.PickText plus the name for lang.LangIndex; an index outside 0..9 keeps the previous
    /// objText.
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
