/*
 * Offers the player a save prompt. While puedeGuardar is set, Interaction shows the red crosshair,
 * and a single click runs StartInteraction. StartInteraction frees the cursor, stops camera
 * movement and clears puedeGuardar so the prompt can't reopen. Introduccion fills the localized
 * strings, shows the question in white and wires two decision buttons to SiGuardar and NoGuardar.
 * Either choice ends in Liberar, which locks and hides the cursor again, restores the camera and
 * re-arms puedeGuardar after a delay.
 */
using UnityEngine;

public class LibroGuardadoScript : MonoBehaviour
{
	public bool puedeGuardar;
	public InputManager input;
	public LangController lang;
	public MasterPlayer master;
	public SaveController save;
	public BotonesDecisionesScript decisiones;
	public DialogoScript dialogScript;
	/// <summary>
	/// Question and button label texts, refilled by GenerateText before each prompt.
	/// </summary>
	string deberiaGuardar;
	string Guardar;
	string AhoraNo;

	/// <summary>
	/// Being private, this is reached only by name, such as through Unity's SendMessage.
	/// </summary>
	private void Interaction(){
		if(puedeGuardar){
			master.ray.CrosshairRojo();
			if(input.clickOnce){
				StartInteraction();
			}
		}else{
			master.ray.NoInteraccion();
		}
	}

	public void StartInteraction(){
		master.Interactuando = true;
		Cursor.visible = true;
		Cursor.lockState = CursorLockMode.None;
		master.DesactivarCamaraMovimiento();
		puedeGuardar = false;
		Introduccion();
	}


	public void Introduccion(){
		GenerateText();
		dialogScript.NewDialog(deberiaGuardar, "#FFFFFF");
		decisiones.Nuevas2Decisiones(SiGuardar, NoGuardar, Guardar, AhoraNo);
		decisiones.DeshabilitarBotones();
		// ActivarBotones runs by name one second later, so both buttons stay disabled for that
		// second.
		decisiones.Invoke("ActivarBotones",1f);
	}

	public void SiGuardar(){
		save.GuardarPartida();
		Liberar();
	}

	public void NoGuardar(){
		Liberar();
	}

	public void Liberar(){
		decisiones.DeshabilitarBotones();
		master.Interactuando = false;
		Cursor.visible = false;
		Cursor.lockState = CursorLockMode.Locked;
		master.ActivarCamaraMovimiento();
		// PuedeGuardar runs two seconds later; until then Interaction only reports no interaction.
		Invoke("PuedeGuardar", 2f);
	}

	public void PuedeGuardar(){
		puedeGuardar = true;
	}





	private void GenerateText(){
		// Cases 0 to 9 each set all three strings. Any other LangIndex keeps the previous strings,
		// which are null before the first match.
		switch (lang.LangIndex){
			case 0:
				deberiaGuardar = "¿Deberia guardar mi progreso?";
				Guardar = "[Guardar]";
				AhoraNo = "Ahora no";
				break;
			case 1:
				deberiaGuardar = "Should I save my progress?";
				Guardar = "[Save]";
				AhoraNo = "Not Now";
				break;
			case 2:
				deberiaGuardar ="Devo salvar meu progresso?";	
				Guardar = "[Salvar]";
				AhoraNo = "Agora não";
				break;	
			case 3:
				deberiaGuardar = "Devo salvare i miei progressi?";
				Guardar = "[Salva]";
				AhoraNo = "Non ora";
				break;

			case 4:
				deberiaGuardar = "Dois-je sauvegarder ma progression\u00A0?";	
				Guardar = "[Enregistrer]";
				AhoraNo = "Pas maintenant";
				break;	

			case 5:
				deberiaGuardar = "Soll ich meinen Fortschritt speichern ?";
				Guardar = "[Speichern]";
				AhoraNo = "Nicht jetzt";	
				break;

			case 6:
				deberiaGuardar = "Сохранять ли мой прогресс?";
				Guardar = "[Сохранить]";
				AhoraNo = "Не сейчас";					
				break;

			case 7:
				deberiaGuardar = "我应该保存我的进度吗？";
				Guardar = "[保存]";
				AhoraNo = "不是现在";				
				break;

			case 8:
				deberiaGuardar = "進行状況を保存する必要がありますか?";
				Guardar = "[保存]";
				AhoraNo = "今はダメ";			
				break;	

			case 9:
				deberiaGuardar = "진행 상황을 저장해야 합니까?";
				Guardar = "[저장]";
				AhoraNo = "나중에";		
				break;		
		}
	}
}
