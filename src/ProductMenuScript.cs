/*
 * Shop menu for one NPC sale. The first button pressed, buy or back, is the only one that acts
 * because of doOnce, and the menu then destroys itself. An affordable purchase fades to black,
 * plays a preparation sound and runs NuevaCompra. After three seconds that coroutine frees the
 * NPC, delivers the product, deducts the price and fades back in. If money is short, the NPC gets
 * DialogoNoDinero and the menu closes at once without charging. The eight buy methods differ only
 * in the product and price pair they pass.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ProductMenuScript : MonoBehaviour
{
    public GameObject  Producto1;
    public GameObject  Producto2;
    public GameObject  Producto3;
    public GameObject  Producto4;
    public GameObject Producto5;
    public GameObject Producto6;
    public GameObject Producto7;
    public GameObject Producto8;
    /// <summary>
    /// Prices pair by number with the products above; a product sells only when the player's money
    /// is strictly greater than its price.
    /// </summary>
    public int Precio1;
    public int Precio2;
    public int Precio3;
    public int Precio4;
    public int Precio5;
    public int Precio6;
    public int Precio7;
    public int Precio8;
    /// <summary>
    /// Euler angles given to a spawned product, replacing the spawn point's rotation.
    /// </summary>
    public Vector3 NewRot;
    public Transform ProductoSpawn;
    public GameObject npc;
    public UIDineroScript dinero;
    Animator anim;
    public MasterPlayer master;
    public LangController lang;
    public InputManager input;
    /// <summary>
    /// Chooses how NuevaCompra delivers: 0 instantiates the product as a prefab at ProductoSpawn,
    /// and 1 activates an object already in the scene. Any other value delivers nothing, but the
    /// price is still deducted.
    /// </summary>
    public int PrefabsoObjetos;
    public AudioSource PreparacionSound;
    /// <summary>
    /// Set by the first handled button and checked by every buy method and Volver, so a second
    /// click during the wait does nothing.
    /// </summary>
    bool doOnce;
    // Start is called before the first frame update
    void Start()
    {
        anim = gameObject.GetComponent<Animator>();
        // Random.Range with int arguments excludes the upper bound, so randomClip is 0, 1 or 2,
        // one per case below.
        int randomClip = Random.Range(0, 3);
        switch (randomClip)
        {
            case 0:
                anim.Play("Animacion1");
                break;
            case 1:
                anim.Play("Animacion2");
                break;
            case 2:
                anim.Play("Animacion3");
                break;
        }
    }
    
    public void ComprarProducto1()
    {
        if (doOnce == false)
        {
            // The comparison is strict: with Dinero 50 and Precio1 50 the purchase is refused and
            // the no-money dialogue plays.
            if (dinero.Dinero > Precio1)
            {
                //negro
                BlackscreenScript black = master.black;
                // BlackState 1 followed by Correr starts the fade out; NuevaCompra later uses
                // state 2 with Correr to fade back in.
                black.BlackState = 1;
                black.Correr();
                PreparacionSound.Play();
                StartCoroutine(NuevaCompra(Producto1, Precio1));
                
            }
            else //No hay plata
            {
                // SendMessage calls DialogoNoDinero by name on the NPC's components, then the menu
                // goes away with nothing charged.
                npc.SendMessage("DialogoNoDinero");
                Destroy(gameObject);
            }
            // Still reached after Destroy, which only takes effect at the end of the frame.
            doOnce = true;
        }

        
    }
    public void ComprarProducto2()
    {
        if (doOnce == false)
        {
            if (dinero.Dinero > Precio2)
            {
                //negro
                BlackscreenScript black = master.black;
                black.BlackState = 1;
                black.Correr();
                PreparacionSound.Play();
                StartCoroutine(NuevaCompra(Producto2, Precio2));
            }
            else //No hay plata
            {
                npc.SendMessage("DialogoNoDinero");
                Destroy(gameObject);
            }
            doOnce = true;
        }
    }
    public void ComprarProducto3()
    {
        if (doOnce == false)
        {
            if (dinero.Dinero > Precio3)
            {
                //negro
                BlackscreenScript black = master.black;
                black.BlackState = 1;
                black.Correr();
                PreparacionSound.Play();
                StartCoroutine(NuevaCompra(Producto3, Precio3));
            }
            else //No hay plata
            {
                npc.SendMessage("DialogoNoDinero");
                Destroy(gameObject);
            }
            doOnce = true;
        }


    }
    public void ComprarProducto4()
    {
        if (doOnce == false)
        {
            if (dinero.Dinero > Precio4)
            {
                //negro
                BlackscreenScript black = master.black;
                black.BlackState = 1;
                black.Correr();
                PreparacionSound.Play();
                StartCoroutine(NuevaCompra(Producto4, Precio4));
            }
            else //No hay plata
            {
                npc.SendMessage("DialogoNoDinero");
                Destroy(gameObject);
            }
            doOnce = true;
        }
    }
    public void ComprarProducto5()
    {
        if (doOnce == false)
        {
            if (dinero.Dinero > Precio5)
            {
                //negro
                BlackscreenScript black = master.black;
                black.BlackState = 1;
                black.Correr();
                PreparacionSound.Play();
                StartCoroutine(NuevaCompra(Producto5, Precio5));
            }
            else //No hay plata
            {
                npc.SendMessage("DialogoNoDinero");
                Destroy(gameObject);
            }
            doOnce = true;
        }
    }
    public void ComprarProducto6()
    {
        if (doOnce == false)
        {
            if (dinero.Dinero > Precio6)
            {
                //negro
                BlackscreenScript black = master.black;
                black.BlackState = 1;
                black.Correr();
                PreparacionSound.Play();
                StartCoroutine(NuevaCompra(Producto6, Precio6));
            }
            else //No hay plata
            {
                npc.SendMessage("DialogoNoDinero");
                Destroy(gameObject);
            }
            doOnce = true;
        }
    }
    public void ComprarProducto7()
    {
        if (doOnce == false)
        {
            if (dinero.Dinero > Precio7)
            {
                //negro
                BlackscreenScript black = master.black;
                black.BlackState = 1;
                black.Correr();
                PreparacionSound.Play();
                StartCoroutine(NuevaCompra(Producto7, Precio7));
            }
            else //No hay plata
            {
                npc.SendMessage("DialogoNoDinero");
                Destroy(gameObject);
            }
            doOnce = true;
        }
    }
    public void ComprarProducto8()
    {
        if (doOnce == false)
        {
            if (dinero.Dinero > Precio8)
            {
                //negro
                BlackscreenScript black = master.black;
                black.BlackState = 1;
                black.Correr();
                PreparacionSound.Play();
                StartCoroutine(NuevaCompra(Producto8, Precio8));
            }
            else //No hay plata
            {
                npc.SendMessage("DialogoNoDinero");
                Destroy(gameObject);
            }
            doOnce = true;
        }
    }
    public void Volver()
    {
        if(doOnce == false)
        {
            // Backing out frees the NPC and restores focus without any fade, then removes the
            // menu.
            npc.SendMessage("Liberar");
            master.Enfocar();
            Destroy(gameObject);
            doOnce = true;
        }
    }
    IEnumerator NuevaCompra(GameObject producto, int Precio)
    {
        // WaitForSeconds counts scaled time, so pausing lengthens this wait. Destroying the menu
        // before it ends would stop the coroutine, and the delivery, charge and fade-in would not
        // happen.
        yield return new WaitForSeconds(3);
        npc.SendMessage("Liberar");
        switch (PrefabsoObjetos)
        {
            case 0: //Se instancia desde el prefab
                // Spawned copies get master, input and lang here because a prefab asset holds no
                // references to scene objects.
                GameObject prod = Instantiate(producto, ProductoSpawn.position, ProductoSpawn.rotation);
                // Overrides the rotation just passed to Instantiate, so NewRot alone decides the
                // final orientation.
                prod.transform.eulerAngles = NewRot;   
                ObjetoScript script = prod.GetComponent<ObjetoScript>();
                script.master = master;
                script.input = input;
                script.lang = lang;
                script.EnInventario = false;
                script.PuedeSerRecogido = true;
                break;
            case 1: //Se sacan desde escena
                producto.SetActive(true);
                break;
        }
        
        // The price is passed negated: with Precio 30, NuevoDinero receives -30.
        dinero.NuevoDinero(-Precio);

        BlackscreenScript black = master.black;
        black.BlackState = 2;
        black.Correr();
        master.Enfocar();
        // Destroying the menu comes last because it also ends this coroutine.
        Destroy(gameObject);
        
    }
    
}
