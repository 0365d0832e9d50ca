/*
 * Lets the player throw away a held bottle. Interaction turns the crosshair red while the
 * inventory's current object is one of Botellas. On a click it plays the sound and disposes of
 * that object. Otherwise it shows no interaction.
 */
using UnityEngine;

public class BotarBotellasScript : MonoBehaviour
{
    public MasterPlayer master;
    public InputManager input;
    public AudioSource sonido;
    public GameObject[] Botellas;

    void Interaction()
    {
        if(tieneBotella())
        {
            master.ray.CrosshairRojo();
            if(input.clickOnce)
            {
                sonido.Play();
                TirarBotella(master.inv.currentObj);
            }
        }
        else
        {
            master.ray.NoInteraccion();
        }
    }

    /// <summary>
    /// True when the inventory's current object is any entry of Botellas; a null current object
    /// matches none, and the loop checks every entry without stopping early.
    /// </summary>
    bool tieneBotella()
    {
        bool AgarrandoBotella = false;
        foreach (GameObject botella in Botellas)
        {
            if(master.inv.currentObj != null)
            {
                if(master.inv.currentObj == botella)
                {
                    AgarrandoBotella = true;
                }
            }
        }
        return AgarrandoBotella;
    }

    void TirarBotella(GameObject botella)
    {
        // Consumido runs before the object is deactivated; the new tag marks the bottle as already
        // handled.
        botella.GetComponent<ObjetoScript>().Consumido();
        botella.SetActive(false);
        botella.tag = "ObjProcesado";
    }
}
