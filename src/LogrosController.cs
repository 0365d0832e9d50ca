/*
 * Tracks which achievements and endings the player has unlocked. The first time an entry is
 * unlocked, it shows a localized pop-up with a title, description, icon, animation and sound, and
 * it forwards unlocks to the steam integration component. The unlock flags and a running money
 * total live in public arrays and a field. Awake loads them from the ES3 file "Logros.es3", and
 * OnApplicationQuit writes them back. NuevoLogro and NuevoFinal both call GenerateText first,
 * which refills the heading and the title and description arrays for the current lang.LangIndex,
 * then copy the entry at the given ID into the shared pop-up UI. Achievements and endings are
 * separate index spaces: within each one, the same ID selects the flag, text, sprite and platform
 * ID in that family's arrays.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

/// <summary>
/// Sits on the pop-up object. Awake takes the Animator from this object or its children and the
/// AudioSource from this object only. If either is missing, the field stays null and the first
/// shown unlock throws a NullReferenceException.
/// </summary>
public class LogrosController : MonoBehaviour
{
    /// <summary>
    /// Read only by GenerateText, where LangIndex picks one of ten text sets, 0 to 9. Any other
    /// value leaves every text as it was.
    /// </summary>
    public LangController lang;
    /// <summary>
    /// QuiereLogro must equal 1 for an unlock to be shown and recorded locally. Any other value
    /// skips the pop-up and leaves the flag false, but the steam call in NuevoLogro and NuevoFinal
    /// still runs.
    /// </summary>
    public PrefsManager prefs;

    //STEAM
    public SteamIntegration steam;

    //PUBLIC
    public bool[] Logros; // Arreglo de Logros 
    /// <summary>
    /// Filled by GenerateText rather than the Inspector. It must already be allocated with at least
    /// 27 slots, because GenerateText writes indices 0 to 26 directly and throws on a shorter or
    /// null array.
    /// </summary>
    [HideInInspector] public string[] LogrosTit; //Nombres de Logros
    /// <summary>
    /// Paired with LogrosTit by index and rewritten in the same GenerateText call, so it has the
    /// same 27-slot requirement.
    /// </summary>
    [HideInInspector] public string[] LogrosDesc; // Decripciones de Logros
    /// <summary>
    /// NuevoLogro reads LogrosImg[ID] with the same ID as Logros, so it needs a sprite at every
    /// achievement index that can be unlocked.
    /// </summary>
    public Sprite[] LogrosImg; // Sprites/Imagenes para icono de Logros
    /// <summary>
    /// GenerateText supplies text for endings 0 to 2, and GuardarLogros and CargarLogros store and
    /// read one key per element of this array.
    /// </summary>
    public bool[] Finales; // Arreglo de Finales
    /// <summary>
    /// Needs at least 3 slots, since every known language case writes FinalesTit[0] through
    /// FinalesTit[2].
    /// </summary>
    [HideInInspector] public string[] FinalesTit; //Nombres de Finales
    [HideInInspector] public string[] FinalesDesc; // Decripciones de Finales
    /// <summary>
    /// Indexed by the ending ID passed to NuevoFinal, in step with Finales and FinalesTit.
    /// </summary>
    public Sprite[] FinalesImg; // Sprites/Imagenes para icono de Finales
    public int numeroFinales;
    public int numeroLogros;
    /// <summary>
    /// Saved and loaded under the key dineroGanado together with the flags. When the file exists
    /// but lacks that key, it loads as 0; when the file is absent, it keeps its Inspector value.
    /// </summary>
    public int dineroTotalGanado;

    /// <summary>
    /// Cached in Awake so each unlock does not search the hierarchy again.
    /// </summary>
    private Animator anim;
    /// <summary>
    /// Plays its assigned clip once per shown unlock; the clip itself comes from the component's
    /// setup.
    /// </summary>
    private AudioSource sonido;

    /// <summary>
    /// Platform achievement IDs, indexed like Logros. While steam.Conectado is true, NuevoLogro
    /// reads SteamLogroID[ID] on every call, including repeats, so this array must be at least as
    /// long as the largest ID any caller passes.
    /// </summary>
    public string[] SteamLogroID;
    /// <summary>
    /// Same arrangement for endings: NuevoFinal reads SteamFinalID[ID] whenever the steam component
    /// reports a connection.
    /// </summary>
    public string[] SteamFinalID;

    /// <summary>
    /// Achievements and endings share these pop-up widgets, so a second unlock before the animation
    /// ends overwrites the sprite and all three texts with the newer entry.
    /// </summary>
    public Image LogroImage;
    /// <summary>
    /// Receives the heading string, which is nuevoLogro for achievements and nuevoFinal for
    /// endings.
    /// </summary>
    public TextMeshProUGUI NuevoTituloText;
    public TextMeshProUGUI NuevoLogroText;
    public TextMeshProUGUI NuevaDescripcionText;
    /// <summary>
    /// Both headings stay null until GenerateText first runs with a LangIndex from 0 to 9, and the
    /// texts shown before that would be empty.
    /// </summary>
    private string nuevoLogro;
    private string nuevoFinal;

    /// <summary>
    /// Loading here rather than in Start restores the saved flags before scene objects run their
    /// Start methods. A NuevoLogro call made from another script's Start then sees an already saved
    /// entry as unlocked and shows no second pop-up.
    /// </summary>
    void Awake()
    {
        // GetComponentInChildren checks this object itself before its descendants, so an Animator
        // on the root is also found.
        anim = this.gameObject.GetComponentInChildren<Animator>();
        // Only this object is searched, so the AudioSource cannot sit on a child.
        sonido = this.gameObject.GetComponent<AudioSource>();
        CargarLogros();
    }

    /// <summary>
    /// This is the only automatic save in the class. Flags set during play reach the file only here
    /// or through a direct GuardarLogros call, so unlocks made before the process ends without this
    /// callback are not kept.
    /// </summary>
    private void OnApplicationQuit()
    {
        GuardarLogros();
    }

    /// <summary>
    /// Named index for NuevoLogro, so a caller can pass Logro.HelenaLiberada instead of the bare 4.
    /// It selects index 4 in Logros, LogrosTit, LogrosDesc, LogrosImg and SteamLogroID.
    /// </summary>
    public static class Logro { public const int HelenaLiberada = 4; }

    /// <summary>
    /// ID must be a valid index into Logros, LogrosTit, LogrosDesc and LogrosImg, and into
    /// SteamLogroID while connected; a negative or too-large ID throws IndexOutOfRangeException.
    /// Example: ID 4 with Logros[4] false and QuiereLogro 1 fills the pop-up with the index-4 texts
    /// and sprite, plays the animation and sound, and sets Logros[4] true. A second call with 4
    /// skips the pop-up and only repeats the steam call.
    /// </summary>
    public void NuevoLogro(int ID)
    {
        // The flag test makes the pop-up one-shot per achievement. With QuiereLogro not 1, the
        // flag stays false, so the same ID can still pop up later once the preference becomes 1.
        if (Logros[ID] == false && prefs.QuiereLogro == 1)
        {
            // Must come before the assignments below. LogrosTit, LogrosDesc and nuevoLogro are
            // filled only by this call, and rerunning it here picks up any language change made
            // since the previous unlock.
            GenerateText();
            NuevoTituloText.text = nuevoLogro;
            NuevoLogroText.text = LogrosTit[ID];
            NuevaDescripcionText.text = LogrosDesc[ID];
            LogroImage.sprite = LogrosImg[ID];
            // The state name must exist in the Animator controller found in Awake; endings use the
            // same state.
            anim.Play("NuevoLogro");
            sonido.Play();
            // Set only after the UI is filled; the file is not touched until GuardarLogros runs.
            Logros[ID] = true;
        }
        // This test sits outside the local check, so every call made while connected forwards the
        // platform ID. That includes already unlocked IDs and calls made while QuiereLogro is not
        // 1.
        if(steam.Conectado)
        {
            steam.TriggerLogro(SteamLogroID[ID]);
        }
    }

    /// <summary>
    /// Mirrors NuevoLogro over the ending arrays: Finales, FinalesTit, FinalesDesc, FinalesImg and
    /// SteamFinalID must all accept ID. With only three ending texts written by GenerateText, IDs
    /// above 2 show whatever those slots already held.
    /// </summary>
    public void NuevoFinal(int ID)
    {
        // One-shot per ending by the same rule as achievements; a blocked preference leaves
        // Finales[ID] false.
        if (Finales[ID] == false && prefs.QuiereLogro == 1)
        {
            // Refreshes the ending texts as well as the achievement texts, since GenerateText
            // always rewrites both sets.
            GenerateText();
            // The heading is the only text that marks this pop-up as an ending rather than an
            // achievement.
            NuevoTituloText.text = nuevoFinal;
            NuevoLogroText.text = FinalesTit[ID];
            NuevaDescripcionText.text = FinalesDesc[ID];
            LogroImage.sprite = FinalesImg[ID];
            // Endings reuse the achievement animation state and sound, so the two kinds look alike
            // apart from the heading and content.
            anim.Play("NuevoLogro");
            sonido.Play();
            Finales[ID] = true;
        }
        if(steam.Conectado)
        {
            // Ending IDs go through the same TriggerLogro call as achievements; only the ID array
            // differs.
            steam.TriggerLogro(SteamFinalID[ID]);
        }
    }

    /// <summary>
    /// Writes one boolean per array slot under a key made of a prefix and the index. With 27
    /// achievements the keys run from logro0 to logro26, and endings use final0 upward. Because the
    /// keys come from array positions, reordering an array makes saved flags load into different
    /// entries.
    /// </summary>
    public void GuardarLogros()
    {
        // Any exception ends the block after a log line, and the Save calls that follow the
        // failing one do not run.
        try
        {
            for (int i = 0; i < Logros.Length; i++)
            {
                // Example: index 3 holding true is stored as key logro3 with value true in
                // Logros.es3.
                ES3.Save("logro" + i, Logros[i], "Logros.es3");
            }
            for (int i = 0; i < Finales.Length; i++)
            {
                ES3.Save("final" + i, Finales[i], "Logros.es3");
            }
            // Saved last, so an exception in either loop also skips the money total.
            ES3.Save("dineroGanado", dineroTotalGanado, "Logros.es3");
        }
        catch
        {
            // The exception is not rethrown, so callers, including OnApplicationQuit, carry on as
            // if the save succeeded.
            Debug.Log("ERROR! NO SE PUDIERON GUARDAR LOS LOGROS!");
        }
    }

    /// <summary>
    /// Called from Awake. When the file is missing, nothing changes, so the Inspector values of
    /// Logros, Finales and dineroTotalGanado remain the starting state. It also reads keys only up
    /// to the current array lengths, so keys beyond a shrunk array are ignored.
    /// </summary>
    public void CargarLogros()
    {
        try
        {
            // The existence check keeps a first run from reading a file that has never been
            // written.
            if (ES3.FileExists("Logros.es3"))
            {
                for (int i = 0; i < Logros.Length; i++)
                {
                    // A key missing from the file falls back to false. For example, after Logros
                    // grows from 27 to 28 entries, logro27 loads as locked instead of failing.
                    Logros[i] = ES3.Load("logro" + i, "Logros.es3", false);
                }
                for (int i = 0; i < Finales.Length; i++)
                {
                    // Ending flags use the final prefix, so they cannot collide with achievement
                    // keys of the same index.
                    Finales[i] = ES3.Load("final" + i, "Logros.es3", false);
                }
                // A file written before this key existed yields 0 here.
                dineroTotalGanado = ES3.Load("dineroGanado", "Logros.es3", 0);
            }
        }
        catch
        {
            // After an exception, slots already read keep their loaded values, and the remaining
            // slots and the money total keep what they held before the call.
            Debug.Log("ERROR! NO SE PUDIERON CARGAR LOS LOGROS!");
        }
    }

    /// <summary>
    /// Overwrites both heading strings and every title and description slot the arrays use, for the
    /// language at lang.LangIndex. Each case writes endings 0 to 2 first, then achievements 0 to
    /// 26. Rerunning it on every unlock, instead of once at startup, is what lets a language change
    /// reach the next pop-up.
    /// </summary>
    public void GenerateText()
    {
        // A value outside 0 to 9 falls to default, which writes nothing. The pop-up then shows the
        // last language's text, or nulls if no known language has been set yet.
        switch (lang.LangIndex)
        {
            // Index n in every case must describe the same entry as Logros[n], LogrosImg[n] and
            // SteamLogroID[n]. Adding an achievement means adding its pair to all ten cases and
            // growing every parallel array to match.
            case 0: //Español
                // These two headings go into NuevoTituloText, chosen by whether NuevoLogro or
                // NuevoFinal is running.
                nuevoLogro = "Nuevo Logro!";
                nuevoFinal = "Nuevo Final!";
                //Finales
                FinalesTit[0] = "El Final Neutral";
                // Each title is followed by its description at the same index; the pairs must stay
                // together when entries are edited.
                FinalesDesc[0] = "Un secreto parcialmente revelado";
                FinalesTit[1] = "El Segundo Final Neutral";
                FinalesDesc[1] = "Un secreto parcialmente revelado, y una rata expuesta";
                FinalesTit[2] = "El Final Bueno";
                FinalesDesc[2] = "De repente, Terminal 81 se siente mucho mas seguro";
                //Logros
                LogrosTit[0] = "Hora de Reformas";
                LogrosDesc[0] = "Ya era hora de hacer unas compras";
                LogrosTit[1] = "Una persona generosa";
                LogrosDesc[1] = "De todas las variedades de virtud, la generosidad es la más estimada";
                LogrosTit[2] = "¿Tragedia Evitada?";
                LogrosDesc[2] = "Una decision muy importante acaba de ser tomada";
                LogrosTit[3] = "Demasiado ingenuo";
                LogrosDesc[3] = "Deberias desconfiar mas de las personas";
                LogrosTit[4] = "Un Buen Corazon";
                LogrosDesc[4] = "Al hacer el bien, jamás le falta premio";
                LogrosTit[5] = "Cartas de Hong Kong";
                LogrosDesc[5] = "Revelaciones importantes desde el tigre de Asia";
                LogrosTit[6] = "En vivo";
                LogrosDesc[6] = "¡Mama! ¡Estoy en la television!";
                LogrosTit[7] = "Sospechoso";
                LogrosDesc[7] = "Una persona demasiado sospechosa";
                LogrosTit[8] = "Una persona comprensiva";
                LogrosDesc[8] = "Solo con el corazón se puede ver claramente";
                LogrosTit[9] = "Loco";
                LogrosDesc[9] = "Una persona no muy estable mentalmente";
                LogrosTit[10] = "Una Gran Bailarin";
                LogrosDesc[10] = "Nadie puede competir contra tus pasos";
                LogrosTit[11] = "El mejor de la feria";
                LogrosDesc[11] = "¡Muchas gracias por jugar en la feria!";
                LogrosTit[12] = "El Grando Smokio";
                LogrosDesc[12] = "Seguir demasiado el tren lo llevo a Sudamerica";
                LogrosTit[13] = "La Mano de Dios";
                LogrosDesc[13] = "Anota un gol con la mano";
                LogrosTit[14] = "amogus";
                LogrosDesc[14] = "el sistema de salud de Brasil es sus";
                LogrosTit[15] = "Hombre de Cultura";
                LogrosDesc[15] = "Gustos refinados de un hombre refinado";
                LogrosTit[16] = "Floppa";
                LogrosDesc[16] = "Sus orejas son un exito en TV";
                LogrosTit[17] = "El Empleado del Mes";
                LogrosDesc[17] = "Es tan agradable que se volvio empleado del mes";
                LogrosTit[18] = "You know the rules";
                LogrosDesc[18] = "And so do i";
                LogrosTit[19] = "Actividades sospechosas";
                LogrosDesc[19] = "¿Que estas haciendo?";
                LogrosTit[20] = "La morena no se acuerda de ti";
                LogrosDesc[20] = "Esa rubia se quedara un rato en el condominio";
                LogrosTit[21] = "Gran Ambientalista";
                LogrosDesc[21] = "Greta estaria orgullosa de ti";
                LogrosTit[22] = "Partidario de los Deportes";
                LogrosDesc[22] = "Buen trabajo promoviendo la vida deportiva!";
                LogrosTit[23] = "Apoyando malos habitos";
                LogrosDesc[23] = "Esto no esta bien... ¿O si?";
                LogrosTit[24] = "Futuro empleado del mes";
                LogrosDesc[24] = "Vaya, esas son muchas faltas";
                LogrosTit[25] = "Motociclista";
                LogrosDesc[25] = "Un buen medio de transporte";
                LogrosTit[26] = "¿Que?";
                LogrosDesc[26] = "JESUCRISTO EN TI CONFIO";
                // Without this break the language cases could not be kept apart, since C# forbids
                // falling through into the next case.
                break;
            // Same 3 ending and 27 achievement slots, in the same order; a slot left out here
            // would keep the previous language's text after switching.
            case 1: //Ingles
                // This heading replaces whatever language was set before, because the fields are
                // shared by all cases.
                nuevoLogro = "New Achievement!";
                nuevoFinal = "New Ending!";
                //Finales
                FinalesTit[0] = "The Neutral Ending";
                FinalesDesc[0] = "A secret partially revealed";
                FinalesTit[1] = "The Second Neutral Ending";
                FinalesDesc[1] = "A secret partially revealed, and a rat exposed";
                FinalesTit[2] = "The Good Ending";
                FinalesDesc[2] = "Suddenly Terminal 81 feels a lot safer";
                //Logros
                LogrosTit[0] = "Time for Reforms";
                LogrosDesc[0] = "It was time to do some shopping";
                LogrosTit[1] = "A generous person";
                LogrosDesc[1] = "Of all varieties of virtue, generosity is the most esteemed";
                LogrosTit[2] = "Tragedy Averted?";
                LogrosDesc[2] = "A very important decision has just been made";
                LogrosTit[3] = "Too naive";
                LogrosDesc[3] = "You should be more suspicious of people";
                LogrosTit[4] = "A Good Heart";
                LogrosDesc[4] = "When doing good, you never lack a reward";
                LogrosTit[5] = "Hong Kong Letters";
                LogrosDesc[5] = "Important revelations since the Asian tiger";
                LogrosTit[6] = "Live";
                LogrosDesc[6] = "Mom! I'm on TV!";
                LogrosTit[7] = "Suspect";
                LogrosDesc[7] = "A person too suspicious";
                LogrosTit[8] = "An understanding person";
                LogrosDesc[8] = "Only with the heart can one see clearly";
                LogrosTit[9] = "Crazy";
                LogrosDesc[9] = "A person not very mentally stable";
                LogrosTit[10] = "A Great Dancer";
                LogrosDesc[10] = "Nobody can compete against your steps";
                LogrosTit[11] = "The best of the fair";
                LogrosDesc[11] = "Thank you so much for playing at the fair!";
                LogrosTit[12] = "The Grando Smokio";
                LogrosDesc[12] = "Following the train too much took him to South America";
                LogrosTit[13] = "The Hand of God";
                LogrosDesc[13] = "Score a goal with your hand";
                LogrosTit[14] = "amogus";
                LogrosDesc[14] = "Brazil's health system is sus";
                LogrosTit[15] = "Man of Culture";
                LogrosDesc[15] = "Refined tastes of a refined man";
                LogrosTit[16] = "Floppa";
                LogrosDesc[16] = "His ears are a hit on TV";
                LogrosTit[17] = "Employee of the Month";
                LogrosDesc[17] = "he is so nice that he became employee of the month";
                LogrosTit[18] = "You know the rules";
                LogrosDesc[18] = "And so do i";
                LogrosTit[19] = "Suspicious Activities";
                LogrosDesc[19] = "What are you doing?";
                LogrosTit[20] = "Beat it chick";
                LogrosDesc[20] = "That blonde will stay in the condo for a while";
                LogrosTit[21] = "Great Environmentalist";
                LogrosDesc[21] = "Greta would be proud of you";
                LogrosTit[22] = "Sports Supporter";
                LogrosDesc[22] = "Good job promoting sports life!";
                LogrosTit[23] = "Supporting bad habits";
                LogrosDesc[23] = "This is not right... is it?";
                LogrosTit[24] = "Future employee of the month";
                LogrosDesc[24] = "Wow, that's a lot of misses";
                LogrosTit[25] = "Motorcyclist";
                LogrosDesc[25] = "a good means of transport";
                LogrosTit[26] = "What?";
                LogrosDesc[26] = "JESUS CHRIST I TRUST IN YOU";
                break;
            // Third language set; index alignment with the sprite and platform arrays holds here
            // as in the other cases.
            case 2: //Portugues
                nuevoLogro = "Nova Conquista!";
                nuevoFinal = "Novo Final!";
                //Finales
                FinalesTit[0] = "O final neutro";
                FinalesDesc[0] = "Um segredo parcialmente revelado";
                FinalesTit[1] = "O segundo final neutro";
                FinalesDesc[1] = "Um segredo parcialmente revelado e um rato exposto";
                FinalesTit[2] = "O final bom";
                FinalesDesc[2] = "De repente, o Terminal 81 parece muito mais seguro";
                //Logros
                LogrosTit[0] = "É hora das reformas";
                LogrosDesc[0] = "Era hora de fazer compras";
                LogrosTit[1] = "Uma pessoa generosa";
                LogrosDesc[1] = "De todas as variedades de virtude, a generosidade é a mais estimada";
                LogrosTit[2] = "Tragédia evitada?";
                LogrosDesc[2] = "Acabou de ser tomada uma decisão muito importante";
                LogrosTit[3] = "Muito ingênuo";
                LogrosDesc[3] = "Você deveria desconfiar mais das pessoas";
                LogrosTit[4] = "Bom Coração";
                LogrosDesc[4] = "Ao fazer o bem, nunca faltará uma recompensa";
                LogrosTit[5] = "Cartas de Hong Kong";
                LogrosDesc[5] = "Revelações importantes desde o tigre asiático";
                LogrosTit[6] = "Ao vivo";
                LogrosDesc[6] = "Mãe! Estou na TV!";
                LogrosTit[7] = "Suspeito";
                LogrosDesc[7] = "Uma pessoa muito suspeita";
                LogrosTit[8] = "Uma pessoa compreensiva";
                LogrosDesc[8] = "Apenas com o coração se pode ver claramente";
                LogrosTit[9] = "Louco";
                LogrosDesc[9] = "Uma pessoa não muito estável mentalmente";
                LogrosTit[10] = "Um Grande Dançarino";
                LogrosDesc[10] = "Ninguém pode competir com seus passos";
                LogrosTit[11] = "O melhor da feira";
                LogrosDesc[11] = "Muito obrigado por jogar na feira!";
                LogrosTit[12] = "O Grando Smokio";
                LogrosDesc[12] = "Seguir demais o trem o levou para a América do Sul";
                LogrosTit[13] = "La Mano de Dios";
                LogrosDesc[13] = "Marque um gol com a mão";
                LogrosTit[14] = "amogus";
                LogrosDesc[14] = "O sistema de saúde do Brasil é sus";
                LogrosTit[15] = "Homem de Cultura";
                LogrosDesc[15] = "Gostos refinados de um homem refinado";
                LogrosTit[16] = "Floppa";
                LogrosDesc[16] = "Suas orelhas são um sucesso na TV";
                LogrosTit[17] = "Funcionário do Mês";
                LogrosDesc[17] = "Ele é tão legal que se tornou o funcionário do mês";
                LogrosTit[18] = "You know the rules";
                LogrosDesc[18] = "And so do i";
                LogrosTit[19] = "Atividades suspeitas";
                LogrosDesc[19] = "O que você está fazendo?";
                LogrosTit[20] = "A morena não se lembra de você";
                LogrosDesc[20] = "Aquela loira vai ficar um tempo no condomínio";
                LogrosTit[21] = "Grande Ambientalista";
                LogrosDesc[21] = "Greta ficaria orgulhosa de você";
                LogrosTit[22] = "Torcedor Esportivo";
                LogrosDesc[22] = "Bom trabalho na promoção da vida desportiva!";
                LogrosTit[23] = "Apoiando maus hábitos";
                LogrosDesc[23] = "Isso não está certo... está?";
                LogrosTit[24] = "Futuro funcionário do mês";
                LogrosDesc[24] = "Nossa, que erro";
                LogrosTit[25] = "LETICIA LETICIA";
                LogrosDesc[25] = "Pra onde você vai com aquele mototaxista";
                LogrosTit[26] = "O quê?";
                LogrosDesc[26] = "JESUS CRISTO EU CONFIO EM VOCÊ";
                break;
            // Fourth language set, with the same slot count as the others so that no stale text
            // survives a switch.
            case 3: //Italiano
                nuevoLogro = "Nuova impresa!";
                nuevoFinal = "Nuovo finale!";
                //Finales
                FinalesTit[0] = "Il finale neutrale";
                FinalesDesc[0] = "Un segreto parzialmente rivelato";
                FinalesTit[1] = "Il secondo finale neutrale";
                FinalesDesc[1] = "Un segreto parzialmente rivelato e un topo scoperto";
                FinalesTit[2] = "Il buon finale";
                FinalesDesc[2] = "Improvvisamente il Terminal 81 sembra molto più sicuro";
                //Logros
                LogrosTit[0] = "Tempo di riforme";
                LogrosDesc[0] = "Era ora di fare un po' di shopping";
                LogrosTit[1] = "Una persona generosa";
                LogrosDesc[1] = "Di tutte le varietà di virtù, la generosità è la più stimata";
                LogrosTit[2] = "Tragedia evitata?";
                LogrosDesc[2] = "È appena stata presa una decisione molto importante";
                LogrosTit[3] = "Troppo ingenuo";
                LogrosDesc[3] = "Dovresti essere più sospettoso delle persone";
                LogrosTit[4] = "Un buon cuore";
                LogrosDesc[4] = "Quando fai il bene, non ti manca mai una ricompensa";
                LogrosTit[5] = "Lettere di Hong Kong";
                LogrosDesc[5] = "Rivelazioni importanti dopo la tigre asiatica";
                LogrosTit[6] = "In diretta";
                LogrosDesc[6] = "Mamma! Sono in TV!";
                LogrosTit[7] = "Sospetto";
                LogrosDesc[7] = "Una persona troppo sospettosa";
                LogrosTit[8] = "Una persona comprensiva";
                LogrosDesc[8] = "Solo con il cuore si può vedere chiaramente";
                LogrosTit[9] = "Pazzo";
                LogrosDesc[9] = "Una persona non molto stabile mentalmente";
                LogrosTit[10] = "Un grande ballerino";
                LogrosDesc[10] = "Nessuno può competere contro i tuoi passi";
                LogrosTit[11] = "Il meglio della fiera";
                LogrosDesc[11] = "Grazie mille per aver giocato alla fiera!";
                LogrosTit[12] = "Il Grando Smokio";
                LogrosDesc[12] = "Seguire troppo il treno lo portò in Sud America";
                LogrosTit[13] = "La mano di Dio";
                LogrosDesc[13] = "Segna un goal con la tua mano";
                LogrosTit[14] = "amogus";
                LogrosDesc[14] = "Il sistema sanitario brasiliano è sus";
                LogrosTit[15] = "Uomo di Cultura";
                LogrosDesc[15] = "Gusti raffinati di un uomo raffinato";
                LogrosTit[16] = "Floppa";
                LogrosDesc[16] = "Le sue orecchie sono un successo in TV";
                LogrosTit[17] = "Impiegato del mese";
                LogrosDesc[17] = "è così simpatico che è diventato l'impiegato del mese";
                LogrosTit[18] = "Conosci le regole";
                LogrosDesc[18] = "E anche io";
                LogrosTit[19] = "Attività sospette";
                LogrosDesc[19] = "Cosa stai facendo?";
                LogrosTit[20] = "Sconfiggi pulcino";
                LogrosDesc[20] = "Quella bionda resterà nell'condominio per un po'";
                LogrosTit[21] = "Grande ambientalista";
                LogrosDesc[21] = "Greta sarebbe orgogliosa di te";
                LogrosTit[22] = "Sostenitore sportivo";
                LogrosDesc[22] = "Bel lavoro nel promuovere la vita sportiva!";
                LogrosTit[23] = "Sostenere cattive abitudini";
                LogrosDesc[23] = "Questo non è giusto... vero?";
                LogrosTit[24] = "Futuro dipendente del mese";
                LogrosDesc[24] = "Wow, ci sono un sacco di fallimenti";
                LogrosTit[25] = "Motociclista";
                LogrosDesc[25] = "un buon mezzo di trasporto";
                LogrosTit[26] = "Cosa?";
                LogrosDesc[26] = "GESÙ CRISTO CONFIDO IN TE";
                break;
            // Fifth language set. Its punctuation uses no-break spaces in several strings.
            case 4: //Frances
                nuevoLogro = "Nouvelle réalisation\u00A0!";
                nuevoFinal = "Nouvelle fin\u00A0!";
                //Finales
                FinalesTit[0] = "La fin neutre";
                FinalesDesc[0] = "Un secret partiellement dévoilé";
                FinalesTit[1] = "La deuxième fin neutre";
                FinalesDesc[1] = "Un secret partiellement révélé et un rat exposé";
                FinalesTit[2] = "La bonne fin";
                FinalesDesc[2] = "Soudain, le terminal 81 semble beaucoup plus sûr";
                //Logros
                LogrosTit[0] = "Le temps des réformes";
                LogrosDesc[0] = "Il était temps de faire quelques courses";
                LogrosTit[1] = "Une personne généreuse";
                LogrosDesc[1] = "De toutes les vertus, la générosité est la plus estimée";
                // The same no-break space keeps the "?" attached to the title if the title wraps.
                LogrosTit[2] = "Tragédie évitée\u00A0?";
                LogrosDesc[2] = "Une décision très importante vient d'être prise";
                LogrosTit[3] = "Trop naïf";
                LogrosDesc[3] = "Vous devriez être plus méfiant envers les gens";
                LogrosTit[4] = "Un bon coeur";
                LogrosDesc[4] = "Lorsque vous faites le bien, vous ne manquez jamais de récompense";
                LogrosTit[5] = "Lettres de Hong Kong";
                LogrosDesc[5] = "Révélations importantes depuis le tigre d'Asie";
                LogrosTit[6] = "En direct";
                LogrosDesc[6] = "Maman ! Je passe à la télé !";
                LogrosTit[7] = "Suspect";
                LogrosDesc[7] = "Une personne trop suspecte";
                LogrosTit[8] = "Une personne compréhensive";
                LogrosDesc[8] = "Ce n'est qu'avec le coeur qu'on peut voir clairement";
                LogrosTit[9] = "Fou";
                LogrosDesc[9] = "Une personne pas très stable mentalement";
                LogrosTit[10] = "Un grand danseur";
                LogrosDesc[10] = "Personne ne peut rivaliser avec vos pas";
                LogrosTit[11] = "Le meilleur de la foire";
                LogrosDesc[11] = "Merci beaucoup d'avoir joué à la foire\u00A0!";
                LogrosTit[12] = "Le Grando Smokio";
                LogrosDesc[12] = "Suivre trop le train l'a emmené en Amérique du Sud";
                LogrosTit[13] = "La main de Dieu";
                LogrosDesc[13] = "Marquez un but avec votre main";
                LogrosTit[14] = "amogus";
                LogrosDesc[14] = "Le système de santé du Brésil est sus";
                LogrosTit[15] = "Homme de Culture";
                LogrosDesc[15] = "Les goûts raffinés d'un homme raffiné";
                LogrosTit[16] = "Floppe";
                LogrosDesc[16] = "Ses oreilles cartonnent à la télé";
                LogrosTit[17] = "Employé du mois";
                LogrosDesc[17] = "il est tellement gentil qu'il est devenu l'employé du mois";
                LogrosTit[18] = "Vous connaissez les règles";
                LogrosDesc[18] = "Et moi aussi";
                LogrosTit[19] = "Activités suspectes";
                LogrosDesc[19] = "Qu'est-ce que tu fais ?";
                LogrosTit[20] = "Battre le poussin";
                LogrosDesc[20] = "Cette blonde va rester un moment dans le condo";
                LogrosTit[21] = "Grand écologiste";
                LogrosDesc[21] = "Greta serait fière de toi";
                LogrosTit[22] = "Partisan sportif";
                LogrosDesc[22] = "Bon travail de promotion de la vie sportive !";
                LogrosTit[23] = "Soutenir les mauvaises habitudes";
                LogrosDesc[23] = "Ce n'est pas bien... n'est-ce pas ?";
                LogrosTit[24] = "Futur employé du mois";
                LogrosDesc[24] = "Wow, ça fait beaucoup de ratés";
                LogrosTit[25] = "Motocycliste";
                LogrosDesc[25] = "un bon moyen de transport";
                LogrosTit[26] = "Quoi ?";
                LogrosDesc[26] = "JÉSUS-CHRIST J'AI CONFIANCE EN TOI";
                break;
            // Sixth language set, filling the same 3 ending and 27 achievement slots.
            case 5: //Deutsch
                nuevoLogro = "Neue Errungenschaft!";
                nuevoFinal = "Neues Ende!";
                //Finales
                FinalesTit[0] = "Das neutrale Ende";
                FinalesDesc[0] = "Ein teilweise gelüftetes Geheimnis";
                FinalesTit[1] = "Das zweite neutrale Ende";
                FinalesDesc[1] = "Ein teilweise gelüftetes Geheimnis und eine entlarvte Ratte";
                FinalesTit[2] = "Das gute Ende";
                FinalesDesc[2] = "Plötzlich fühlt sich Terminal 81 viel sicherer an";
                //Logros
                LogrosTit[0] = "Zeit für Reformen";
                LogrosDesc[0] = "Es war Zeit, etwas einzukaufen";
                LogrosTit[1] = "Eine großzügige Person";
                LogrosDesc[1] = "Von allen Tugendarten wird Großzügigkeit am meisten geschätzt";
                LogrosTit[2] = "Tragödie abgewendet?";
                LogrosDesc[2] = "Eine sehr wichtige Entscheidung wurde gerade getroffen";
                LogrosTit[3] = "Zu naiv";
                LogrosDesc[3] = "Sie sollten Menschen gegenüber misstrauischer sein";
                LogrosTit[4] = "Ein gutes Herz";
                LogrosDesc[4] = "Wenn du Gutes tust, mangelt es dir nie an einer Belohnung";
                LogrosTit[5] = "Hongkong-Briefe";
                LogrosDesc[5] = "Wichtige Enthüllungen seit dem Asiatischen Tiger";
                LogrosTit[6] = "Live";
                LogrosDesc[6] = "Mama! Ich bin im Fernsehen!";
                LogrosTit[7] = "Verdächtig";
                LogrosDesc[7] = "Eine Person, die zu misstrauisch ist";
                LogrosTit[8] = "Eine verständnisvolle Person";
                LogrosDesc[8] = "Nur mit dem Herzen kann man klar sehen";
                LogrosTit[9] = "Verrückt";
                LogrosDesc[9] = "Eine Person, die geistig nicht sehr stabil ist";
                LogrosTit[10] = "Ein großartiger Tänzer";
                LogrosDesc[10] = "Niemand kann gegen deine Schritte antreten";
                LogrosTit[11] = "Das Beste der Messe";
                LogrosDesc[11] = "Vielen Dank, dass Sie auf der Messe gespielt haben!";
                LogrosTit[12] = "The Grando Smokio";
                LogrosDesc[12] = "Da er dem Zug zu sehr folgte, landete er in Südamerika";
                LogrosTit[13] = "Die Hand Gottes";
                LogrosDesc[13] = "Erziele ein Tor mit deiner Hand";
                LogrosTit[14] = "amogus";
                LogrosDesc[14] = "Brasiliens Gesundheitssystem ist sus";
                LogrosTit[15] = "Mann der Kultur";
                LogrosDesc[15] = "Erlesener Geschmack eines raffinierten Mannes";
                LogrosTit[16] = "Floppa";
                LogrosDesc[16] = "Seine Ohren sind ein Hit im Fernsehen";
                LogrosTit[17] = "Mitarbeiter des Monats";
                LogrosDesc[17] = "Er ist so nett, dass er Mitarbeiter des Monats geworden ist";
                LogrosTit[18] = "Sie kennen die Regeln";
                LogrosDesc[18] = "Und ich auch";
                LogrosTit[19] = "Verdächtige Aktivitäten";
                LogrosDesc[19] = "Was machst du?";
                LogrosTit[20] = "Beat it chick";
                LogrosDesc[20] = "Diese Blondine wird eine Weile in der Wohnung bleiben";
                LogrosTit[21] = "Großer Umweltschützer";
                LogrosDesc[21] = "Greta wäre stolz auf dich";
                LogrosTit[22] = "Sportunterstützer";
                LogrosDesc[22] = "Gute Arbeit bei der Förderung des Sportlebens!";
                LogrosTit[23] = "Schlechte Gewohnheiten unterstützen";
                LogrosDesc[23] = "Das ist nicht richtig... oder?";
                LogrosTit[24] = "Zukünftiger Mitarbeiter des Monats";
                LogrosDesc[24] = "Wow, das sind viele Fehlschläge";
                LogrosTit[25] = "Motorradfahrer";
                LogrosDesc[25] = "ein gutes Transportmittel";
                LogrosTit[26] = "Was?";
                LogrosDesc[26] = "JESUS CHRISTUS, ICH VERTRAUE DIR";
                break;
            // Cyrillic set. The font behind the text fields needs these glyphs, directly or
            // through a fallback font, or TextMeshPro cannot draw them.
            case 6: //Ruso
                nuevoLogro = "Новое достижение!";
                nuevoFinal = "Новая концовка!";
                //Finales
                FinalesTit[0] = "Нейтральная концовка";
                FinalesDesc[0] = "Частично раскрыт секрет";
                FinalesTit[1] = "Вторая нейтральная концовка";
                FinalesDesc[1] = "Частично раскрыт секрет, крыса разоблачена";
                FinalesTit[2] = "Хорошая концовка";
                FinalesDesc[2] = "Терминал 81 неожиданно стал намного безопаснее";
                //Logros
                LogrosTit[0] = "Время реформ";
                LogrosDesc[0] = "Пришло время сделать покупки";
                LogrosTit[1] = "Щедрый человек";
                LogrosDesc[1] = "Из всех разновидностей добродетели щедрость ценится больше всего";
                LogrosTit[2] = "Трагедия предотвращена?";
                LogrosDesc[2] = "Только что было принято очень важное решение";
                LogrosTit[3] = "Слишком наивно";
                LogrosDesc[3] = "Вы должны быть более подозрительны к людям";
                LogrosTit[4] = "Доброе сердце";
                LogrosDesc[4] = "Делая добро, вы всегда получаете награду";
                LogrosTit[5] = "Гонконгские письма";
                LogrosDesc[5] = "Важные открытия со времен азиатского тигра";
                LogrosTit[6] = "Живой";
                LogrosDesc[6] = "Мама! Меня по телевизору!";
                LogrosTit[7] = "Подозреваемый";
                LogrosDesc[7] = "Слишком подозрительный человек";
                LogrosTit[8] = "Понимающий человек";
                LogrosDesc[8] = "Только сердцем можно ясно видеть";
                LogrosTit[9] = "Сумасшедший";
                LogrosDesc[9] = "Человек не очень психически устойчивый";
                LogrosTit[10] = "Великий танцор";
                LogrosDesc[10] = "Никто не может конкурировать с вашими шагами";
                LogrosTit[11] = "Лучшее на выставке";
                LogrosDesc[11] = "Большое спасибо за игру на ярмарке!";
                LogrosTit[12] = "Грандо Смокио";
                // Among the longest descriptions in the table, so the description field's wrapping
                // or sizing has to accommodate text this long.
                LogrosDesc[12] = "Из-за того, что он слишком долго следовал за поездом, он попал в Южную Америку";
                LogrosTit[13] = "Рука Бога";
                LogrosDesc[13] = "Забейте гол рукой";
                LogrosTit[14] = "амогус";
                LogrosDesc[14] = "Система здравоохранения Бразилии не работает";
                LogrosTit[15] = "Человек культуры";
                LogrosDesc[15] = "Изысканные вкусы утонченного мужчины";
                LogrosTit[16] = "Флоппа";
                LogrosDesc[16] = "Его уши - хит на телевидении";
                LogrosTit[17] = "Сотрудник месяца";
                LogrosDesc[17] = "он такой милый, что стал сотрудником месяца";
                LogrosTit[18] = "Вы знаете правила";
                LogrosDesc[18] = "И я тоже";
                LogrosTit[19] = "Подозрительные действия";
                LogrosDesc[19] = "Что ты делаешь?";
                LogrosTit[20] = "Бей, цыпочка";
                LogrosDesc[20] = "Эта блондинка пока останется в квартире";
                LogrosTit[21] = "Великий эколог";
                LogrosDesc[21] = "Грета гордилась бы тобой";
                LogrosTit[22] = "Болельщик спорта";
                LogrosDesc[22] = "Хорошая работа по популяризации спортивной жизни!";
                LogrosTit[23] = "Поддержка вредных привычек";
                LogrosDesc[23] = "Это неправильно... не так ли?";
                LogrosTit[24] = "Будущий сотрудник месяца";
                LogrosDesc[24] = "Вау, сколько промахов";
                LogrosTit[25] = "Мотоциклист";
                LogrosDesc[25] = "хорошее средство передвижения";
                LogrosTit[26] = "Что?";
                LogrosDesc[26] = "ИИСУС ХРИСТОС, Я ВЕРЮ В ТЕБЯ";
                break;
            // Chinese set. It uses full-width punctuation and CJK characters, which the text
            // fields can draw only if a font asset or fallback covers them.
            case 7: //Chino
                nuevoLogro = "新成就！";
                nuevoFinal = "新结局！";
                //Finales
                FinalesTit[0] = "中性结局";
                FinalesDesc[0] = "部分揭露的秘密";
                FinalesTit[1] = "第二个中性结局";
                FinalesDesc[1] = "秘密部分揭露，老鼠暴露";
                FinalesTit[2] = "好结局";
                FinalesDesc[2] = "突然感觉 81 航站楼安全多了";
                //Logros
                LogrosTit[0] = "改革的时间到了";
                LogrosDesc[0] = "是时候去购物了";
                LogrosTit[1] = "一个慷慨的人";
                LogrosDesc[1] = "在所有美德中，慷慨是最受尊敬的";
                LogrosTit[2] = "悲剧避免了吗？";
                LogrosDesc[2] = "刚刚做出了一个非常重要的决定";
                LogrosTit[3] = "太天真了";
                LogrosDesc[3] = "你应该对人更加怀疑";
                LogrosTit[4] = "一颗善良的心";
                LogrosDesc[4] = "做好事永远不会缺少奖励";
                LogrosTit[5] = "香港信件";
                LogrosDesc[5] = "自亚洲虎以来的重要启示";
                LogrosTit[6] = "直播";
                LogrosDesc[6] = "妈妈！我上电视了！";
                LogrosTit[7] = "嫌疑人";
                LogrosDesc[7] = "一个人太可疑了";
                LogrosTit[8] = "一个善解人意的人";
                LogrosDesc[8] = "只有用心才能看得清楚";
                LogrosTit[9] = "疯狂";
                LogrosDesc[9] = "一个精神不太稳定的人";
                LogrosTit[10] = "伟大的舞者";
                LogrosDesc[10] = "没有人可以与你的脚步竞争";
                LogrosTit[11] = "展会最佳作品";
                LogrosDesc[11] = "非常感谢您参加展会！";
                LogrosTit[12] = "Grando Smokio";
                LogrosDesc[12] = "跟随火车太多，把他带到了南美";
                LogrosTit[13] = "上帝之手";
                LogrosDesc[13] = "用手进球";
                LogrosTit[14] = "amogus";
                LogrosDesc[14] = "巴西的卫生系统是sus";
                LogrosTit[15] = "文化人";
                LogrosDesc[15] = "高雅男人的高雅品味";
                LogrosTit[16] = "弗洛帕";
                LogrosDesc[16] = "他的耳朵在电视上很受欢迎";
                LogrosTit[17] = "本月最佳员工";
                LogrosDesc[17] = "他非常友善，因此成为本月最佳员工";
                LogrosTit[18] = "你知道规则";
                LogrosDesc[18] = "我也是";
                LogrosTit[19] = "可疑活动";
                LogrosDesc[19] = "你在做什么？";
                LogrosTit[20] = "打败小鸡";
                LogrosDesc[20] = "那个金发女郎会在公寓里待一段时间";
                LogrosTit[21] = "伟大的环保主义者";
                LogrosDesc[21] = "格蕾塔会为你感到骄傲";
                LogrosTit[22] = "体育支持者";
                LogrosDesc[22] = "促进体育生活干得好！";
                LogrosTit[23] = "支持坏习惯";
                LogrosDesc[23] = "这不对……是吗？";
                LogrosTit[24] = "本月未来员工";
                LogrosDesc[24] = "哇，错过了很多次";
                LogrosTit[25] = "摩托车手";
                LogrosDesc[25] = "一种好的交通工具";
                LogrosTit[26] = "什么？";
                LogrosDesc[26] = "耶稣基督我相信你";
                break;
            // Japanese set. Kana and kanji need glyph coverage in the font or its fallback, in the
            // same way as the Chinese case.
            case 8: //Japones
                nuevoLogro = "新しい成果!";
                nuevoFinal = "新しいエンディング!";
                //Finales
                FinalesTit[0] = "中立的なエンディング";
                FinalesDesc[0] = "秘密が部分的に明らかになります";
                FinalesTit[1] = "2 番目のニュートラル エンディング";
                FinalesDesc[1] = "秘密が部分的に明らかになり、ネズミが暴露されました";
                FinalesTit[2] = "グッドエンディング";
                FinalesDesc[2] = "ターミナル 81 が突然、より安全になったと感じます";
                //Logros
                LogrosTit[0] = "改革の時";
                LogrosDesc[0] = "買い物をする時間になりました";
                LogrosTit[1] = "寛大な人";
                LogrosDesc[1] = "あらゆる種類の美徳の中で、寛大さが最も高く評価されます";
                LogrosTit[2] = "悲劇は回避された?";
                LogrosDesc[2] = "非常に重要な決定がなされました。";
                LogrosTit[3] = "世間知らずすぎる";
                LogrosDesc[3] = "もっと人を疑うべきです";
                LogrosTit[4] = "良い心";
                LogrosDesc[4] = "良いことをすれば、報酬に不足することはありません";
                LogrosTit[5] = "香港の手紙";
                LogrosDesc[5] = "アジアのトラ以来の重要な啓示";
                LogrosTit[6] = "ライブ";
                LogrosDesc[6] = "お母さん！テレビに出てるよ！";
                LogrosTit[7] = "容疑者";
                LogrosDesc[7] = "不審すぎる人物";
                LogrosTit[8] = "理解のある人";
                LogrosDesc[8] = "心によってのみ、人は明確に見ることができます";
                LogrosTit[9] = "クレイジー";
                LogrosDesc[9] = "精神的にあまり安定していない人";
                LogrosTit[10] = "偉大なダンサー";
                LogrosDesc[10] = "あなたの歩みには誰も太刀打ちできません";
                LogrosTit[11] = "フェアのベスト";
                LogrosDesc[11] = "フェアで遊んでいただき、本当にありがとうございます!";
                LogrosTit[12] = "グランドスモーキオ";
                LogrosDesc[12] = "電車を追いかけすぎて、彼は南米に行ってしまいました";
                LogrosTit[13] = "神の手";
                LogrosDesc[13] = "あなたの手でゴールを決めます";
                LogrosTit[14] = "アモガス";
                LogrosDesc[14] = "ブラジルの医療制度は深刻です";
                LogrosTit[15] = "文化人";
                LogrosDesc[15] = "洗練された男の洗練された趣味";
                LogrosTit[16] = "フロッパ";
                LogrosDesc[16] = "彼の耳はテレビで人気です";
                LogrosTit[17] = "今月の従業員";
                LogrosDesc[17] = "彼はとても親切なので、今月の従業員になりました";
                LogrosTit[18] = "ルールは知っていますね";
                LogrosDesc[18] = "そして私もそうです";
                LogrosTit[19] = "不審な活動";
                LogrosDesc[19] = "何をしているのですか?";
                LogrosTit[20] = "ビートイットひよこ";
                LogrosDesc[20] = "あのブロンドはしばらくコンドミニアムに滞在します";
                LogrosTit[21] = "偉大な環境活動家";
                LogrosDesc[21] = "グレタさんはあなたを誇りに思うでしょう";
                LogrosTit[22] = "スポーツ サポーター";
                LogrosDesc[22] = "スポーツ ライフの推進、頑張ってください!";
                LogrosTit[23] = "悪い習慣をサポートする";
                LogrosDesc[23] = "これは正しくありません...そうですよね?";
                LogrosTit[24] = "今月の将来の従業員";
                LogrosDesc[24] = "うわー、ミスが多いですね";
                LogrosTit[25] = "モーターサイクリスト";
                LogrosDesc[25] = "良い交通手段";
                LogrosTit[26] = "何?";
                LogrosDesc[26] = "イエス・キリスト、私はあなたを信頼します";
                break;
            // Korean set, the highest LangIndex handled. Hangul must also be covered by the font
            // or a fallback.
            case 9: //Coreano
                nuevoLogro = "새로운 업적!";
                nuevoFinal = "새로운 엔딩!";
                //Finales
                FinalesTit[0] = "중립 결말";
                FinalesDesc[0] = "부분적으로 드러난 비밀";
                FinalesTit[1] = "두 번째 중립 엔딩";
                FinalesDesc[1] = "부분적으로 드러난 비밀, 그리고 노출된 쥐";
                FinalesTit[2] = "좋은 결말";
                FinalesDesc[2] = "갑자기 터미널 81이 훨씬 안전해졌습니다.";
                //Logros
                LogrosTit[0] = "개혁을 위한 시간";
                LogrosDesc[0] = "쇼핑을 할 시간이었습니다";
                LogrosTit[1] = "관대한 사람";
                LogrosDesc[1] = "모든 종류의 미덕 중에서 관대함이 가장 존경받는 것입니다.";
                LogrosTit[2] = "비극을 피했습니까?";
                LogrosDesc[2] = "방금 매우 중요한 결정이 내려졌습니다.";
                LogrosTit[3] = "너무 순진함";
                LogrosDesc[3] = "사람들을 더 의심해야 합니다";
                LogrosTit[4] = "좋은 마음";
                LogrosDesc[4] = "좋은 일을 하면 보상이 부족하지 않습니다";
                LogrosTit[5] = "홍콩 문자";
                LogrosDesc[5] = "아시아 호랑이 이후 중요한 폭로";
                LogrosTit[6] = "라이브";
                LogrosDesc[6] = "엄마! 나 TV에 나왔어!";
                LogrosTit[7] = "용의자";
                LogrosDesc[7] = "너무 의심스러운 사람";
                LogrosTit[8] = "이해력 있는 사람";
                LogrosDesc[8] = "마음으로만 명확하게 볼 수 있습니다.";
                LogrosTit[9] = "미친";
                LogrosDesc[9] = "정신적으로 그다지 안정되지 않은 사람";
                LogrosTit[10] = "훌륭한 댄서";
                LogrosDesc[10] = "아무도 당신의 발걸음과 경쟁할 수 없습니다";
                LogrosTit[11] = "박람회 중 최고";
                LogrosDesc[11] = "박람회에서 플레이해주셔서 감사합니다!";
                LogrosTit[12] = "그란도 스모키오";
                LogrosDesc[12] = "기차를 너무 많이 따라가서 남미까지 갔습니다.";
                LogrosTit[13] = "신의 손";
                LogrosDesc[13] = "손으로 득점하세요";
                LogrosTit[14] = "아모구스";
                LogrosDesc[14] = "브라질의 의료 시스템이 불안정합니다.";
                LogrosTit[15] = "문화인";
                LogrosDesc[15] = "세련된 남자의 세련된 취향";
                LogrosTit[16] = "플로파";
                LogrosDesc[16] = "그의 귀는 TV에서 히트를 쳤습니다.";
                LogrosTit[17] = "이달의 직원";
                LogrosDesc[17] = "그는 이달의 직원이 될 정도로 친절합니다";
                LogrosTit[18] = "당신은 규칙을 알고 있습니다";
                LogrosDesc[18] = "저도 마찬가지입니다";
                LogrosTit[19] = "의심스러운 활동";
                LogrosDesc[19] = "무엇을 하고 있습니까?";
                LogrosTit[20] = "두들겨 패기";
                LogrosDesc[20] = "그 금발은 한동안 콘도에 머물 것입니다.";
                LogrosTit[21] = "훌륭한 환경 운동가";
                LogrosDesc[21] = "그레타가 당신을 자랑스러워할 것입니다";
                LogrosTit[22] = "스포츠 서포터";
                LogrosDesc[22] = "스포츠 생활을 홍보하느라 수고하셨습니다!";
                LogrosTit[23] = "나쁜 습관 지원";
                LogrosDesc[23] = "이것은 옳지 않습니다... 맞습니까?";
                LogrosTit[24] = "이 달의 미래 직원";
                LogrosDesc[24] = "와, 정말 많이 놓쳤네요.";
                LogrosTit[25] = "오토바이 운전자";
                LogrosDesc[25] = "좋은 교통 수단";
                LogrosTit[26] = "무엇?";
                LogrosDesc[26] = "나는 당신을 믿는 예수 그리스도";
                break;
            // Unknown indices change nothing, so the previously written language stays in the
            // arrays and headings.
            default:
                break;
        }
    }
}
