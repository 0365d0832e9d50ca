/*
 * Runs a one-time conversation with a character. Interaction decides between starting the
 * introduction, repeating a closing line on click, or showing a no-interaction crosshair.
 * StartInteraction marks the player as busy, turns player and camera toward a spine bone, and can
 * turn this character's body and head toward the player. Each line of speech sets cooldownTime
 * from its length, and that delay schedules either the choice buttons or Liberar. Liberar gives
 * control back, fades the head IK out and re-enables Interaction after 2 seconds. The flags
 * interaccionFinalizada, puedeInteractuar and finalDialogo carry the conversation's progress
 * between calls.
 */
using System.Collections;
using System.Collections.Generic;
using RootMotion.FinalIK;
using UnityEngine;
using UnityEngine.Events;

public class MariaMuertaDia3Dial : MonoBehaviour
{
   public LangController lang;
   public MasterPlayer master;
   public InputManager input;
   public DialogoScript dialogScript;
   public BotonesDecisionesScript decisiones;
   [HideInInspector] public Transform irseLejosPoint;

    private LookAtIK lookik;
    private Animator anim;

   /// <summary>
   /// Once true, Interaction no longer restarts the introduction and only repeats finalDialogo when
   /// the player clicks.
   /// </summary>
   public bool interaccionFinalizada;
   /// <summary>
   /// Cleared when the conversation starts and set again by PuedeInteractuar, which runs 2 seconds
   /// after Liberar.
   /// </summary>
   public bool puedeInteractuar;
   public bool animarCuerpo;
   public bool animarCabeza;
   public string HEXColor;
   [HideInInspector] public Quaternion originalRotation;
   [HideInInspector] public string originalAnimation;
   /// <summary>
   /// Line repeated on click after the conversation has ended. Each ending branch assigns it.
   /// </summary>
   [HideInInspector] public string finalDialogo;
   /// <summary>
   /// Shared by every dialogue method: SetCooldownTime overwrites it, and the Invoke that follows
   /// reads it at once.
   /// </summary>
   private float cooldownTime;
   private string introduccion;
   private string respuesta1;
   private string respuesta2;
   private string dialogo1;
   private string respuesta1x1;
   private string respuesta1x2;
   private string dialogo1x1;
   private string final1x1;
   private string dialogo1x2;
   private string final1x2;
   private string dialogo2;
   private string respuesta2x1;
   private string respuesta2x2;
   private string dialogo2x1;
   private string final2x1;
   private string dialogo2x2;
   private string final2x2;

   
   private void OnEnable()
   {
   }

   private void Start()
   {
      // Both components must be on this same GameObject. The head coroutines use lookik, and
      // StartInteraction reads the Animator's current clip.
      lookik = gameObject.GetComponent<LookAtIK>();
      anim = gameObject.GetComponent<Animator>();
   }

   public void Interaction()
   {
      // Nothing happens while master.Interactuando is true. When the player is free but
      // puedeInteractuar is false, only the crosshair changes.
      if (!master.Interactuando && puedeInteractuar)
      {
         if (!interaccionFinalizada)
         {
            StartInteraction();
         }
         else
         {
            master.ray.CrosshairRojo();
            if (input.clickOnce)
            {
               dialogScript.NewDialog(finalDialogo, HEXColor);
            }
         }
      }
      else if (!master.Interactuando)
      {
         master.ray.NoInteraccion();
      }
   }

   public void StartInteraction()
   {
      // Set first so that further Interaction calls do nothing until Liberar clears it.
      master.Interactuando = true;
      // Rotacion Inicial
      Transform direccion = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
            master.GirarCuerpo(direccion, 2f);
            master.GirarCamara(direccion, 2f);
            // Animaciones
            originalRotation = gameObject.transform.rotation;
            // Reads layer 0 and takes element 0, so a clip must be playing on that layer when the
            // conversation starts.
            AnimatorClipInfo[] m_CurrentClipInfo = anim.GetCurrentAnimatorClipInfo(0);
            originalAnimation = m_CurrentClipInfo[0].clip.name;
            if (animarCuerpo)
            {
               // With tiempo 2, t goes up by 2 per second, so the turn lasts about half a second.
               StartCoroutine(GirarCuerpo(master.transform, 2f));
               anim.Play("Idle1");
            }
            if (animarCabeza)
            {
               StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
            }
            puedeInteractuar = false;
            Introduccion();
   }

   public void Introduccion()
   {
      // The texts are filled in for the current LangIndex here, so they must be generated before
      // introduccion is read.
      GenerateText();
      dialogScript.NewDialog(introduccion, HEXColor);
      // Must run before the Invoke, because the delay is read from cooldownTime. "He... Is
      // Still... Close..." is 26 characters, so Liberar runs after 2 seconds.
      SetCooldownTime(introduccion);
      Invoke("Liberar", cooldownTime);
      if (animarCuerpo)
      {
         HablarAnimacion();
      }
      finalDialogo = final1x1;
      interaccionFinalizada = true;
      
   }

   public void Dialogo1()
   {
      dialogScript.NewDialog(dialogo1, HEXColor);
      SetCooldownTime(dialogo1);
      // The two methods are the callbacks and the two strings are the button labels. The buttons
      // start disabled and are enabled after cooldownTime, so the line is shown before a choice
      // can be made.
      decisiones.Nuevas2Decisiones(Dialogo1x1,Dialogo1x2,respuesta1x1,respuesta1x2);
      decisiones.DeshabilitarBotones();
      // Invoke by name runs on the decisiones component, so ActivarBotones must exist there.
      decisiones.Invoke("ActivarBotones", cooldownTime);
      if (animarCuerpo)
      {
         HablarAnimacion();
      }
   }

   public void Dialogo1x1()
   {
      dialogScript.NewDialog(dialogo1x1, HEXColor);
      SetCooldownTime(dialogo1x1);
      // Clears the choice buttons before control is handed back through Liberar.
      decisiones.Limpiar();
      Invoke("Liberar", cooldownTime);
      decisiones.DeshabilitarBotones();
      if (animarCuerpo)
      {
         HablarAnimacion();
      }
      finalDialogo = final1x1;
      interaccionFinalizada = true;
   }
   
   public void Dialogo1x2()
   {
      dialogScript.NewDialog(dialogo1x2, HEXColor);
      SetCooldownTime(dialogo1x2);
      decisiones.Limpiar();
      Invoke("Liberar", cooldownTime);
      decisiones.DeshabilitarBotones();
      if (animarCuerpo)
      {
         HablarAnimacion();
      }
      finalDialogo = final1x2;
      interaccionFinalizada = true;
   }

   public void Dialogo2()
   {
      dialogScript.NewDialog(dialogo2, HEXColor);
      SetCooldownTime(dialogo2);
      decisiones.Nuevas2Decisiones(Dialogo2x1,Dialogo2x2,respuesta2x1,respuesta2x2);
      decisiones.DeshabilitarBotones();
      decisiones.Invoke("ActivarBotones", cooldownTime);
      if (animarCuerpo)
      {
         HablarAnimacion();
      }
   }
   public void Dialogo2x1()
   {
      dialogScript.NewDialog(dialogo2x1, HEXColor);
      SetCooldownTime(dialogo2x1);
      decisiones.Limpiar();
      Invoke("Liberar", cooldownTime);
      decisiones.DeshabilitarBotones();
      if (animarCuerpo)
      {
         HablarAnimacion();
      }
      finalDialogo = final2x1;
      interaccionFinalizada = true;
   }
   
   public void Dialogo2x2()
   {
      dialogScript.NewDialog(dialogo2x2, HEXColor);
      SetCooldownTime(dialogo2x2);
      decisiones.Limpiar();
      Invoke("Liberar", cooldownTime);
      decisiones.DeshabilitarBotones();
      if (animarCuerpo)
      {
         HablarAnimacion();
      }
      finalDialogo = final2x2;
      interaccionFinalizada = true;
   }

   public void Liberar()
   {
      master.Interactuando = false;
      Cursor.visible = false;
      // Re-locks and hides the cursor for first-person control, together with restoring movement
      // and camera.
      Cursor.lockState = CursorLockMode.Locked;
      master.move.canMove = true;
      master.mouse.CamActive = true;
      if (animarCabeza)
      {
         StartCoroutine(LiberarCabeza());
      }
      // The 2-second gap stops the same click that ends the conversation from starting another
      // interaction at once.
      Invoke("PuedeInteractuar",2f);
   }

   public void PuedeInteractuar()
   {
      puedeInteractuar = true;
   }

   public void HablarAnimacion()
   {
      // The integer overload excludes the upper bound, so random is 1 to 6. Each case writes that
      // value to Talk and schedules a reset 1.5 seconds later.
      int random = Random.Range(1, 7);
      switch(random)
      {
         case 1:
            anim.SetInteger("Talk", random);
            Invoke("ResetAnimacion",1.5f);
            break;
         case 2:
            anim.SetInteger("Talk", random);
            Invoke("ResetAnimacion",1.5f);
            break;
         case 3:
            anim.SetInteger("Talk", random);
            Invoke("ResetAnimacion",1.5f);
            break;
         case 4:
            anim.SetInteger("Talk", random);
            Invoke("ResetAnimacion",1.5f);
            break;
         case 5:
            anim.SetInteger("Talk", random);
            Invoke("ResetAnimacion",1.5f);
            break;
         case 6:
            anim.SetInteger("Talk", random);
            Invoke("ResetAnimacion",1.5f);
            break;
         default:
            break;
      }
   }

   void ResetAnimacion()
   {
      // Talk set to 0 ends the talk value chosen in HablarAnimacion.
      anim.SetInteger("Talk", 0);
   }

   IEnumerator LiberarCabeza()
   {
      // The weight drops 2 per second, so going from 1 to near zero takes about half a second.
      while (lookik.solver.IKPositionWeight > 0.0001f)
      {
         lookik.solver.IKPositionWeight -= Time.deltaTime * 2;
         yield return null;
      }
   }

   IEnumerator GirarCuerpo(Transform direccion, float tiempo)
   {
      float t = 0;
      // Frente's position is read once. The look target then moves from it toward the player's
      // position, flattened to this object's height so the body only turns around the vertical
      // axis.
      Vector3 frente = gameObject.transform.Find("Frente").position;
      Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);
      // The loop stops once t passes 0.9999, so the last target can fall just short of the
      // player's position.
      while (t < 0.9999)
      {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, t));
            t += Time.deltaTime * tiempo;
            yield return null;
      }
   }

   IEnumerator GirarCabeza(Transform direccion, float tiempo)
   {
      float t = 0;
      // The target is set before the weight rises from 0, so the head eases toward the new target
      // instead of snapping.
      lookik.solver.target = direccion;
      while (t < 0.9999)
      {
         lookik.solver.IKPositionWeight = t;
         t += Time.deltaTime * tiempo;
         yield return null;
      }
   }

   IEnumerator RegresarRotacion(Quaternion rot)
   {
            float t = 0;
      while (t < 0.9999)
      {
            // Lerps from the current rotation with a growing t, so the turn eases in. At 0.5 per
            // second the loop lasts about 2 seconds.
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, t);
            t += Time.deltaTime * 0.5f;
            yield return null;
      }
   }

   private void GenerateText()
        {
            // Only introduccion and final1x1 are assigned, for LangIndex 0 to 9. Any other index
            // leaves both unchanged.
            switch(lang.LangIndex){
               case 0:
                  //Español
                  introduccion = "El... Todavia esta... Cerca...";
                  final1x1 = "Corre...";
                  break;
               case 1:
                  //Ingles
                  introduccion = "He... Is Still... Close...";
                  final1x1 = "Run...";
                  break;
               case 2:
                  //Portugues
                  introduccion = "Ele... Ainda está... Perto...";
                  final1x1 = "corre...";
                  break;
               case 3:
                  //Italiano
                  introduccion = "Egli... è fermo... vicino...";
                  final1x1 = "Esegui...";
                  break;
               case 4:
                  //Frances
                  introduccion = "Il... est toujours... proche...";
                  final1x1 = "Courez vite...";
                  break;
               case 5:
                  //Aleman
                  introduccion = "Er... ist immer noch... nah...";
                  final1x1 = "Lauf schnell …";
                  break;
               case 6:
                  //Ruso
                  introduccion = "Он... Все еще... Близко...";
                  final1x1 = "Беги быстро...";
                  break;
               case 7:
                  //Chino
                  introduccion = "他...仍然...接近...";
                  final1x1 = "跑得快...";
                  break;
               case 8:
                  //Japones
                  introduccion = "彼は... まだ... 近くにいます...";
                  final1x1 = "高速で実行...";
                  break;
               case 9:
                  //Coreano
                  introduccion = "그는... 아직... 가깝습니다...";
                  final1x1 = "빠르게 실행...";
                  break;
            }
        }

      private void SetCooldownTime(string texto)
      {
         // The bands are under 30 characters for 2 s, 30 to 49 for 3 s, 50 to 89 for 4 s, and 90
         // or more for 5 s. A 60-character line gives 4 s. A null texto throws on Length.
         if (texto.Length < 30)
            {
               cooldownTime = 2.0f;
            }
            else if (texto.Length > 29 && texto.Length < 50)
            {
               cooldownTime = 3.0f;
            }
            else if (texto.Length > 49 && texto.Length < 90)
            {
               cooldownTime = 4.0f;
            }
            else if (texto.Length > 89)
            {
               cooldownTime = 5.0f;
            }
      }
}
