/*
 * Drives a stamina HUD: each frame it copies the stamina value into the bar's fill, fades the bar
 * and icon in while a timer is under four seconds and out afterwards, and slides the panel between
 * hidden and normal positions by bar alpha. The timer resets on the extra input while movement is
 * allowed, while running, or on a boost.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIStamina : MonoBehaviour
{
	public InputManager input;

	public StaminaScript stamina;

	public Image StaminaBar;

	public Image StaminaIcon;

	public MasterPlayer master;

	private RectTransform rect;

	/// <summary>
	/// Seconds since the last activity; below 4 keeps the bar fading in.
	/// </summary>
	public float Tiempo;

	private Color color1;

	private Color color2;

	private Vector3 PosicionNormal;

	private Vector3 PosicionOculta;

	private void Start()
	{
		this.PosicionNormal = new Vector3(-865f, -448f, 0f);
		this.PosicionOculta = new Vector3(-960.4f, -448f, 0f);
		this.rect = base.gameObject.GetComponent<RectTransform>();
	}

	private void Update()
	{
		if (this.input.extra && this.master.move.canMove)
		{
			this.Tiempo = 0f;
		}
		this.StaminaBar.fillAmount = this.stamina.stamina;
		if (this.stamina.move.isRunning)
		{
			this.Tiempo = 0f;
		}
		if (this.Tiempo < 4f)
		{
			this.Tiempo += Time.deltaTime * 1f;
			// Alpha rises by one per second, so a full fade takes about a second.
			if (this.StaminaBar.color.a < 1f)
			{
				this.color1 = this.StaminaBar.color;
				this.color2 = this.StaminaIcon.color;
				this.color1.a = this.color1.a + Time.deltaTime * 1f;
				this.color2.a = this.color2.a + Time.deltaTime * 1f;
				this.StaminaBar.color = this.color1;
				this.StaminaIcon.color = this.color2;
			}
		}
		else if (this.StaminaBar.color.a > 0f)
		{
			this.color1 = this.StaminaBar.color;
			this.color2 = this.StaminaIcon.color;
			this.color1.a = this.color1.a - Time.deltaTime * 1f;
			this.color2.a = this.color2.a - Time.deltaTime * 1f;
			this.StaminaBar.color = this.color1;
			this.StaminaIcon.color = this.color2;
		}
		// Alpha 0 gives the hidden position, 0.25 halfway, and 0.5 or more the normal one.
		float t = Mathf.InverseLerp(0f, 0.5f, this.StaminaBar.color.a);
		this.rect.transform.localPosition = Vector3.Lerp(this.PosicionOculta, this.PosicionNormal, t);
	}

	public void Cansado()
	{
		base.gameObject.GetComponent<Animator>().Play("Cansado");
	}

	public void newBoost(float boost)
	{
		this.Tiempo = 0f;
		this.stamina.stamina += boost;
		// Clamp so a boost never fills past a full bar.
		if (this.stamina.stamina > 1f)
		{
			this.stamina.stamina = 1f;
		}
		base.gameObject.GetComponent<Animator>().Play("Boost");
	}
}
