/*
 * Spawns pedestrian NPCs at this object's position on a timer and turns each plain prefab into a
 * walking character. Start schedules Spawnear to repeat. On each call, when PuedeSpawnear is set
 * and master.dondeEsta is 0, Spawnear flips a coin and then rolls which of three builders to run.
 * Each builder instantiates a random prefab and adds a configured NavMeshAgent, a looping 3D
 * footstep AudioSource and an NPCWandererScript on one of three six-point routes. It then adds one
 * randomly chosen NPC3Dials component wired to the shared scene references. No reference to a
 * spawned NPC is kept, and the wanderer destroys it at its last waypoint.
 */
using UnityEngine;
using UnityEngine.AI;

public class PeatonSpawner : MonoBehaviour {

	/// <summary>
	/// Shared scene references handed unchanged to every NPC3Dials component the builders add; the
	/// spawner itself reads only master.dondeEsta.
	/// </summary>
	public LangController lang;
	public MasterPlayer master;
	public InputManager input;
	public DialogoScript dialog;
	public BotonesDecisionesScript botones;

	/// <summary>
	/// Prefab pools per category. Whichever pool a builder uses needs at least one entry, since the
	/// index comes from Random.Range(0, Length) and an empty array leaves no valid index.
	/// </summary>
	public GameObject[] Hombres;
	public GameObject[] Mujeres;
	public GameObject[] Viejos;

	/// <summary>
	/// Waypoint lists. Each must hold at least six Transforms because the builders pass indices 0
	/// to 5 to NuevaRuta; entries past the sixth are ignored.
	/// </summary>
	public Transform[] Ruta1;
	public Transform[] Ruta2;
	public Transform[] Ruta3;

	/// <summary>
	/// Checked on every timer tick. Clearing it skips spawning but leaves the InvokeRepeating
	/// schedule running, so setting it again resumes spawning at the next tick.
	/// </summary>
	public bool PuedeSpawnear;
	/// <summary>
	/// Spawn interval in seconds. The first attempt comes after half of it, so a value of 10 puts
	/// the attempts at 5, 15, 25 seconds and so on.
	/// </summary>
	public float maxTiempo;

	/// <summary>
	/// Footstep clip given to the AudioSource of every spawned NPC; NPCWandererScript starts and
	/// stops it.
	/// </summary>
	public AudioClip Pisadas;

	/// <summary>
	/// The method is named by a string, so renaming Spawnear without updating this string stops all
	/// spawning.
	/// </summary>
	void Start() {
		InvokeRepeating("Spawnear", maxTiempo/2, maxTiempo);
	}

	void Spawnear() {
		// Both conditions are read on every tick, and the random spawn chance applies only after
		// they pass.
		if (PuedeSpawnear && master.dondeEsta == 0) {
			// Integer Random.Range excludes its maximum, so this yields 0 or 1 and only about half
			// of the ticks spawn anyone. With an interval of 10, that averages one NPC per 20
			// seconds.
			int azar = Random.Range(0,2);
			bool puedeRandom = false;
			switch (azar) {
				case 0:
					puedeRandom = false;
					break;
				case 1:
					puedeRandom = true;
					break;
			}
			if (puedeRandom) {
				// Yields 0 to 4. Two of the five values build a man, two a woman and one an old
				// NPC, which gives weights of 40, 40 and 20 percent.
				int genero = Random.Range(0,5);
				switch (genero) {
					case 0:
						SpawnearHombre();
						break;
					case 1:
						SpawnearHombre();
						break;
					case 2:
						SpawnearMujer();
						break;
					case 3:
						SpawnearMujer();
						break;
					case 4:
						SpawnearViejo();
						break;
				}
			}
		}
	}

	/// <summary>
	/// Builds a male NPC. SpawnearMujer and SpawnearViejo repeat the same steps and differ only in
	/// prefab pool, walkType range and the set of NPC3Dials types.
	/// </summary>
	void SpawnearHombre() {
		int AzarMale = Random.Range(0, Hombres.Length);
		// Every NPC appears at the spawner's position and rotation, so all three routes start from
		// this same point.
		GameObject npc = Instantiate(Hombres[AzarMale], this.gameObject.transform.position, this.gameObject.transform.rotation);

		// Corectando bugs del personaje
		npc.tag = "InteractNPC";

		// Añadir NavMeshAgent
		npc.AddComponent<NavMeshAgent>();
		// The agent is added at runtime and takes its area mask from the spawner's own
		// NavMeshAgent, so the spawner object needs one. Turning autoBraking off keeps full speed
		// into each waypoint, where the 0.2 arrival check switches to the next target.
		NavMeshAgent nav = npc.GetComponent<NavMeshAgent>();
		nav.speed = 1.75f;
		nav.autoBraking = false;
		nav.angularSpeed = 800f;
		nav.height = 1.7f;
		nav.radius = 0.3f;
		nav.areaMask = this.gameObject.GetComponent<NavMeshAgent>().areaMask;

		//Añadir Pisadas
		npc.AddComponent<AudioSource>();
		// Footsteps are fully 3D with linear rolloff: full volume within 1 unit of the NPC, fading
		// to silence at 5 units.
		AudioSource pisada = npc.GetComponent<AudioSource>();
		pisada.clip = Pisadas;
		pisada.playOnAwake = false;
		pisada.loop = true;
		pisada.spatialBlend = 1;
		pisada.rolloffMode = AudioRolloffMode.Linear;
		pisada.volume = 0.5f;
		pisada.minDistance = 1f;
		pisada.maxDistance = 5f;

		// Añadir Animacion
		npc.AddComponent<NPCWandererScript>();
		// Added after the agent and AudioSource exist, because the wanderer's Start looks them up
		// on the same GameObject. The prefab must already carry an Animator for the same reason.
		NPCWandererScript npcWalk = npc.GetComponent<NPCWandererScript>();
		// The maximum is exclusive, so this yields 3 or 4. Old NPCs use the same pair, and women
		// get 1 or 2.
		npcWalk.walkType = Random.Range(3, 5);

		// Asignar Ruta
		int AzarNav = Random.Range(0, 3);
		// A roll of 0, 1 or 2 picks Ruta1, Ruta2 or Ruta3 with equal odds. NuevaRuta also sets
		// Caminando to 1, so the NPC starts walking on its next Update.
		switch (AzarNav) {
			case 0:
				npcWalk.NuevaRuta(Ruta1[0], Ruta1[1], Ruta1[2], Ruta1[3], Ruta1[4], Ruta1[5]);
				break;
			case 1:
				npcWalk.NuevaRuta(Ruta2[0], Ruta2[1], Ruta2[2], Ruta2[3], Ruta2[4], Ruta2[5]);
				break;
			case 2:
				npcWalk.NuevaRuta(Ruta3[0], Ruta3[1], Ruta3[2], Ruta3[3], Ruta3[4], Ruta3[5]);
				break;
		}

		// Añadir Script de Dialogo
		int AzarAnim = Random.Range(0, 10);
		// With float arguments Random.Range includes both ends, so each channel lies between 0.3
		// and 1 and no channel of the tint drops below 30 percent.
		float randomR = Random.Range(0.3f, 1);
		float randomG = Random.Range(0.3f, 1);
		float randomB = Random.Range(0.3f, 1);
		Color color = new Color(randomR, randomG, randomB, 1);
		// ToHtmlStringRGBA yields eight hex digits with alpha last, so with alpha 1 the string
		// ends in FF; a full white tint would read #FFFFFFFF.
		string HEXColor = "#" + ColorUtility.ToHtmlStringRGBA(color);

		// Elegir idle Random
		switch (AzarAnim) {
			// Each case adds its component, fills the same five references, sets puedeInteractuar,
			// animarCuerpo and animarCabeza to true, and passes the tint string.
			case 0:
				npc.AddComponent<NPC3Dials1>();
				NPC3Dials1 Dial = npc.GetComponent<NPC3Dials1>();

				// Asignar Input
				Dial.lang = lang;
				Dial.master = master;
				Dial.input = input;
				Dial.dialogScript = dialog;
				Dial.decisiones = botones;

				Dial.puedeInteractuar = true;
				Dial.animarCuerpo = true;
				Dial.animarCabeza = true;
				Dial.HEXColor = HEXColor;
				break;
			case 1:
				npc.AddComponent<NPC3Dials2>();
				NPC3Dials2 Dial2 = npc.GetComponent<NPC3Dials2>();

				// Asignar Input
				Dial2.lang = lang;
				Dial2.master = master;
				Dial2.input = input;
				Dial2.dialogScript = dialog;
				Dial2.decisiones = botones;

				Dial2.puedeInteractuar = true;
				Dial2.animarCuerpo = true;
				Dial2.animarCabeza = true;
				Dial2.HEXColor = HEXColor;
				break;
			case 2:
				npc.AddComponent<NPC3Dials3>();
				NPC3Dials3 Dial3 = npc.GetComponent<NPC3Dials3>();

				// Asignar Input
				Dial3.lang = lang;
				Dial3.master = master;
				Dial3.input = input;
				Dial3.dialogScript = dialog;
				Dial3.decisiones = botones;

				Dial3.puedeInteractuar = true;
				Dial3.animarCuerpo = true;
				Dial3.animarCabeza = true;
				Dial3.HEXColor = HEXColor;
				break;
			case 3:
				npc.AddComponent<NPC3Dials4>();
				NPC3Dials4 Dial4 = npc.GetComponent<NPC3Dials4>();

				// Asignar Input
				Dial4.lang = lang;
				Dial4.master = master;
				Dial4.input = input;
				Dial4.dialogScript = dialog;
				Dial4.decisiones = botones;

				Dial4.puedeInteractuar = true;
				Dial4.animarCuerpo = true;
				Dial4.animarCabeza = true;
				Dial4.HEXColor = HEXColor;
				break;
			case 4:
				npc.AddComponent<NPC3Dials5>();
				NPC3Dials5 Dial5 = npc.GetComponent<NPC3Dials5>();

				// Asignar Input
				Dial5.lang = lang;
				Dial5.master = master;
				Dial5.input = input;
				Dial5.dialogScript = dialog;
				Dial5.decisiones = botones;

				Dial5.puedeInteractuar = true;
				Dial5.animarCuerpo = true;
				Dial5.animarCabeza = true;
				Dial5.HEXColor = HEXColor;
				break;
			case 5:
				npc.AddComponent<NPC3Dials6>();
				NPC3Dials6 Dial6 = npc.GetComponent<NPC3Dials6>();

				// Asignar Input
				Dial6.lang = lang;
				Dial6.master = master;
				Dial6.input = input;
				Dial6.dialogScript = dialog;
				Dial6.decisiones = botones;

				Dial6.puedeInteractuar = true;
				Dial6.animarCuerpo = true;
				Dial6.animarCabeza = true;
				Dial6.HEXColor = HEXColor;
				break;
			case 6:
				npc.AddComponent<NPC3Dials7>();
				NPC3Dials7 Dial7 = npc.GetComponent<NPC3Dials7>();

				// Asignar Input
				Dial7.lang = lang;
				Dial7.master = master;
				Dial7.input = input;
				Dial7.dialogScript = dialog;
				Dial7.decisiones = botones;

				Dial7.puedeInteractuar = true;
				Dial7.animarCuerpo = true;
				Dial7.animarCabeza = true;
				Dial7.HEXColor = HEXColor;
				break;
			case 7:
				npc.AddComponent<NPC3Dials8>();
				NPC3Dials8 Dial8 = npc.GetComponent<NPC3Dials8>();

				// Asignar Input
				Dial8.lang = lang;
				Dial8.master = master;
				Dial8.input = input;
				Dial8.dialogScript = dialog;
				Dial8.decisiones = botones;

				Dial8.puedeInteractuar = true;
				Dial8.animarCuerpo = true;
				Dial8.animarCabeza = true;
				Dial8.HEXColor = HEXColor;
				break;
			case 8:
				npc.AddComponent<NPC3Dials9>();
				NPC3Dials9 Dial9 = npc.GetComponent<NPC3Dials9>();

				// Asignar Input
				Dial9.lang = lang;
				Dial9.master = master;
				Dial9.input = input;
				Dial9.dialogScript = dialog;
				Dial9.decisiones = botones;

				Dial9.puedeInteractuar = true;
				Dial9.animarCuerpo = true;
				Dial9.animarCabeza = true;
				Dial9.HEXColor = HEXColor;
				break;
			case 9:
				npc.AddComponent<NPC3Dials10>();
				NPC3Dials10 Dial10 = npc.GetComponent<NPC3Dials10>();

				// Asignar Input
				Dial10.lang = lang;
				Dial10.master = master;
				Dial10.input = input;
				Dial10.dialogScript = dialog;
				Dial10.decisiones = botones;

				Dial10.puedeInteractuar = true;
				Dial10.animarCuerpo = true;
				Dial10.animarCabeza = true;
				Dial10.HEXColor = HEXColor;
				break;
		}
	}

	/// <summary>
	/// Builds a female NPC. Only the prefab pool, the walkType range and the NPC3Dials11 to
	/// NPC3Dials20 set differ from SpawnearHombre.
	/// </summary>
	void SpawnearMujer() {
		int AzarFemale = Random.Range(0, Mujeres.Length);
		GameObject npc = Instantiate(Mujeres[AzarFemale], this.gameObject.transform.position, this.gameObject.transform.rotation);

		// Corrigiendo bugs del personaje
		npc.tag = "InteractNPC";

		// Añadir NavMeshAgent
		npc.AddComponent<NavMeshAgent>();
		NavMeshAgent nav = npc.GetComponent<NavMeshAgent>();
		nav.speed = 1.75f;
		nav.autoBraking = false;
		nav.angularSpeed = 800f;
		nav.height = 1.7f;
		nav.radius = 0.3f;
		nav.areaMask = this.gameObject.GetComponent<NavMeshAgent>().areaMask;

		//Añadir Pisadas
		npc.AddComponent<AudioSource>();
		AudioSource pisada = npc.GetComponent<AudioSource>();
		pisada.clip = Pisadas;
		pisada.playOnAwake = false;
		pisada.loop = true;
		pisada.spatialBlend = 1;
		pisada.rolloffMode = AudioRolloffMode.Linear;
		pisada.volume = 0.5f;
		pisada.minDistance = 1f;
		pisada.maxDistance = 5f;

		// Añadir Animacion
		npc.AddComponent<NPCWandererScript>();
		NPCWandererScript npcWalk = npc.GetComponent<NPCWandererScript>();
		// Yields 1 or 2, the only walkType range that differs from the one used for men and old
		// NPCs.
		npcWalk.walkType = Random.Range(1, 3);

		// Asignar Ruta
		int AzarNav = Random.Range(0, 3);
		switch (AzarNav) {
			case 0:
				npcWalk.NuevaRuta(Ruta1[0], Ruta1[1], Ruta1[2], Ruta1[3], Ruta1[4], Ruta1[5]);
				break;
			case 1:
				npcWalk.NuevaRuta(Ruta2[0], Ruta2[1], Ruta2[2], Ruta2[3], Ruta2[4], Ruta2[5]);
				break;
			case 2:
				npcWalk.NuevaRuta(Ruta3[0], Ruta3[1], Ruta3[2], Ruta3[3], Ruta3[4], Ruta3[5]);
				break;
		}

		// Añadir Script de Dialogo
		int AzarAnim = Random.Range(0, 10);
		float randomR = Random.Range(0.3f, 1);
		float randomG = Random.Range(0.3f, 1);
		float randomB = Random.Range(0.3f, 1);
		Color color = new Color(randomR, randomG, randomB, 1);
		string HEXColor = "#" + ColorUtility.ToHtmlStringRGBA(color);

		// Elegir idle Random
		switch (AzarAnim) {
			case 0:
				npc.AddComponent<NPC3Dials11>();
				NPC3Dials11 Dial = npc.GetComponent<NPC3Dials11>();

				// Asignar Input
				Dial.lang = lang;
				Dial.master = master;
				Dial.input = input;
				Dial.dialogScript = dialog;
				Dial.decisiones = botones;

				Dial.puedeInteractuar = true;
				Dial.animarCuerpo = true;
				Dial.animarCabeza = true;
				Dial.HEXColor = HEXColor;
				break;
			case 1:
				npc.AddComponent<NPC3Dials12>();
				NPC3Dials12 Dial2 = npc.GetComponent<NPC3Dials12>();

				// Asignar Input
				Dial2.lang = lang;
				Dial2.master = master;
				Dial2.input = input;
				Dial2.dialogScript = dialog;
				Dial2.decisiones = botones;

				Dial2.puedeInteractuar = true;
				Dial2.animarCuerpo = true;
				Dial2.animarCabeza = true;
				Dial2.HEXColor = HEXColor;
				break;
			case 2:
				npc.AddComponent<NPC3Dials13>();
				NPC3Dials13 Dial3 = npc.GetComponent<NPC3Dials13>();

				// Asignar Input
				Dial3.lang = lang;
				Dial3.master = master;
				Dial3.input = input;
				Dial3.dialogScript = dialog;
				Dial3.decisiones = botones;

				Dial3.puedeInteractuar = true;
				Dial3.animarCuerpo = true;
				Dial3.animarCabeza = true;
				Dial3.HEXColor = HEXColor;
				break;
			case 3:
				npc.AddComponent<NPC3Dials14>();
				NPC3Dials14 Dial4 = npc.GetComponent<NPC3Dials14>();

				// Asignar Input
				Dial4.lang = lang;
				Dial4.master = master;
				Dial4.input = input;
				Dial4.dialogScript = dialog;
				Dial4.decisiones = botones;

				Dial4.puedeInteractuar = true;
				Dial4.animarCuerpo = true;
				Dial4.animarCabeza = true;
				Dial4.HEXColor = HEXColor;
				break;
			case 4:
				npc.AddComponent<NPC3Dials15>();
				NPC3Dials15 Dial5 = npc.GetComponent<NPC3Dials15>();

				// Asignar Input
				Dial5.lang = lang;
				Dial5.master = master;
				Dial5.input = input;
				Dial5.dialogScript = dialog;
				Dial5.decisiones = botones;

				Dial5.puedeInteractuar = true;
				Dial5.animarCuerpo = true;
				Dial5.animarCabeza = true;
				Dial5.HEXColor = HEXColor;
				break;
			case 5:
				npc.AddComponent<NPC3Dials16>();
				NPC3Dials16 Dial6 = npc.GetComponent<NPC3Dials16>();

				// Asignar Input
				Dial6.lang = lang;
				Dial6.master = master;
				Dial6.input = input;
				Dial6.dialogScript = dialog;
				Dial6.decisiones = botones;

				Dial6.puedeInteractuar = true;
				Dial6.animarCuerpo = true;
				Dial6.animarCabeza = true;
				Dial6.HEXColor = HEXColor;
				break;
			case 6:
				npc.AddComponent<NPC3Dials17>();
				NPC3Dials17 Dial7 = npc.GetComponent<NPC3Dials17>();

				// Asignar Input
				Dial7.lang = lang;
				Dial7.master = master;
				Dial7.input = input;
				Dial7.dialogScript = dialog;
				Dial7.decisiones = botones;

				Dial7.puedeInteractuar = true;
				Dial7.animarCuerpo = true;
				Dial7.animarCabeza = true;
				Dial7.HEXColor = HEXColor;
				break;
			case 7:
				npc.AddComponent<NPC3Dials18>();
				NPC3Dials18 Dial8 = npc.GetComponent<NPC3Dials18>();

				// Asignar Input
				Dial8.lang = lang;
				Dial8.master = master;
				Dial8.input = input;
				Dial8.dialogScript = dialog;
				Dial8.decisiones = botones;

				Dial8.puedeInteractuar = true;
				Dial8.animarCuerpo = true;
				Dial8.animarCabeza = true;
				Dial8.HEXColor = HEXColor;
				break;
			case 8:
				npc.AddComponent<NPC3Dials19>();
				NPC3Dials19 Dial9 = npc.GetComponent<NPC3Dials19>();

				// Asignar Input
				Dial9.lang = lang;
				Dial9.master = master;
				Dial9.input = input;
				Dial9.dialogScript = dialog;
				Dial9.decisiones = botones;

				Dial9.puedeInteractuar = true;
				Dial9.animarCuerpo = true;
				Dial9.animarCabeza = true;
				Dial9.HEXColor = HEXColor;
				break;
			case 9:
				npc.AddComponent<NPC3Dials20>();
				NPC3Dials20 Dial10 = npc.GetComponent<NPC3Dials20>();

				// Asignar Input
				Dial10.lang = lang;
				Dial10.master = master;
				Dial10.input = input;
				Dial10.dialogScript = dialog;
				Dial10.decisiones = botones;

				Dial10.puedeInteractuar = true;
				Dial10.animarCuerpo = true;
				Dial10.animarCabeza = true;
				Dial10.HEXColor = HEXColor;
				break;
		}
	}

	/// <summary>
	/// Builds an old NPC. It shares the male walkType range but draws from only five NPC3Dials
	/// types.
	/// </summary>
	void SpawnearViejo() {
		int AzarOld = Random.Range(0, Viejos.Length);
		GameObject npc = Instantiate(Viejos[AzarOld], this.gameObject.transform.position, this.gameObject.transform.rotation);

		// Corrigiendo bugs del personaje
		npc.tag = "InteractNPC";

		// Añadir NavMeshAgent
		npc.AddComponent<NavMeshAgent>();
		NavMeshAgent nav = npc.GetComponent<NavMeshAgent>();
		nav.speed = 1.75f;
		nav.autoBraking = false;
		nav.angularSpeed = 800f;
		nav.height = 1.7f;
		nav.radius = 0.3f;
		nav.areaMask = this.gameObject.GetComponent<NavMeshAgent>().areaMask;

		//Añadir Pisadas
		npc.AddComponent<AudioSource>();
		AudioSource pisada = npc.GetComponent<AudioSource>();
		pisada.clip = Pisadas;
		pisada.playOnAwake = false;
		pisada.loop = true;
		pisada.spatialBlend = 1;
		pisada.rolloffMode = AudioRolloffMode.Linear;
		pisada.volume = 0.5f;
		pisada.minDistance = 1f;
		pisada.maxDistance = 5f;

		// Añadir Animacion
		npc.AddComponent<NPCWandererScript>();
		NPCWandererScript npcWalk = npc.GetComponent<NPCWandererScript>();
		// Yields 3 or 4, the same as SpawnearHombre.
		npcWalk.walkType = Random.Range(3, 5);

		// Asignar Ruta
		int AzarNav = Random.Range(0, 3);
		// The route is picked as in the other builders, so old NPCs walk the same three paths.
		switch (AzarNav) {
			case 0:
				npcWalk.NuevaRuta(Ruta1[0], Ruta1[1], Ruta1[2], Ruta1[3], Ruta1[4], Ruta1[5]);
				break;
			case 1:
				npcWalk.NuevaRuta(Ruta2[0], Ruta2[1], Ruta2[2], Ruta2[3], Ruta2[4], Ruta2[5]);
				break;
			case 2:
				npcWalk.NuevaRuta(Ruta3[0], Ruta3[1], Ruta3[2], Ruta3[3], Ruta3[4], Ruta3[5]);
				break;
		}

		// Añadir Script de Dialogo
		int AzarAnim = Random.Range(0, 5);
		float randomR = Random.Range(0.3f, 1);
		float randomG = Random.Range(0.3f, 1);
		float randomB = Random.Range(0.3f, 1);
		Color color = new Color(randomR, randomG, randomB, 1);
		string HEXColor = "#" + ColorUtility.ToHtmlStringRGBA(color);

		// Elegir idle Random
		switch (AzarAnim) {
			// These cases mirror SpawnearHombre's and differ only in the component type they add.
			case 0:
				npc.AddComponent<NPC3Dials21>();
				NPC3Dials21 Dial = npc.GetComponent<NPC3Dials21>();

				// Asignar Input
				Dial.lang = lang;
				Dial.master = master;
				Dial.input = input;
				Dial.dialogScript = dialog;
				Dial.decisiones = botones;

				Dial.puedeInteractuar = true;
				Dial.animarCuerpo = true;
				Dial.animarCabeza = true;
				Dial.HEXColor = HEXColor;
				break;
			case 1:
				npc.AddComponent<NPC3Dials22>();
				NPC3Dials22 Dial2 = npc.GetComponent<NPC3Dials22>();

				// Asignar Input
				Dial2.lang = lang;
				Dial2.master = master;
				Dial2.input = input;
				Dial2.dialogScript = dialog;
				Dial2.decisiones = botones;

				Dial2.puedeInteractuar = true;
				Dial2.animarCuerpo = true;
				Dial2.animarCabeza = true;
				Dial2.HEXColor = HEXColor;
				break;
			case 2:
				npc.AddComponent<NPC3Dials23>();
				NPC3Dials23 Dial3 = npc.GetComponent<NPC3Dials23>();

				// Asignar Input
				Dial3.lang = lang;
				Dial3.master = master;
				Dial3.input = input;
				Dial3.dialogScript = dialog;
				Dial3.decisiones = botones;

				Dial3.puedeInteractuar = true;
				Dial3.animarCuerpo = true;
				Dial3.animarCabeza = true;
				Dial3.HEXColor = HEXColor;
				break;
			case 3:
				npc.AddComponent<NPC3Dials24>();
				NPC3Dials24 Dial4 = npc.GetComponent<NPC3Dials24>();

				// Asignar Input
				Dial4.lang = lang;
				Dial4.master = master;
				Dial4.input = input;
				Dial4.dialogScript = dialog;
				Dial4.decisiones = botones;

				Dial4.puedeInteractuar = true;
				Dial4.animarCuerpo = true;
				Dial4.animarCabeza = true;
				Dial4.HEXColor = HEXColor;
				break;
			case 4:
				npc.AddComponent<NPC3Dials25>();
				NPC3Dials25 Dial5 = npc.GetComponent<NPC3Dials25>();

				// Asignar Input
				Dial5.lang = lang;
				Dial5.master = master;
				Dial5.input = input;
				Dial5.dialogScript = dialog;
				Dial5.decisiones = botones;

				Dial5.puedeInteractuar = true;
				Dial5.animarCuerpo = true;
				Dial5.animarCabeza = true;
				Dial5.HEXColor = HEXColor;
				break;
		}
	}
}
