/*
 * Tracks three market chores and draws them as a rich-text checklist on a TextMeshPro object. The
 * task objects and their description strings come from a MarketController on the same GameObject,
 * which Start looks up once. ComenzarTareas starts the tasks. After that, UpdateTareas polls each
 * task object's tag, strikes a line through the first time its tag reads "TareaCompleta", sets
 * TerminoTareas once all three are done, and rebuilds the text on every call. Resetar clears the
 * progress and the lines, PonerTextos refills the lines, and GenerateText fills the localized
 * nine-slot description arrays and the checklist title for the active language index.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

/// <summary>
/// Must sit on the same GameObject as a MarketController, because Start finds that controller with
/// GetComponent instead of taking it from an Inspector field.
/// </summary>
public class MarketTareasScript : MonoBehaviour
{
    /// <summary>
    /// Assigned in Start, and every public method dereferences it, so any call made before Start
    /// has run throws a NullReferenceException.
    /// </summary>
    MarketController marketc;
    /// <summary>
    /// TerminoTareas becomes true only inside UpdateTareas, once all three per-task flags are set,
    /// and only Resetar turns it back to false. While it is true, UpdateTareas skips every tag
    /// check.
    /// </summary>
    public bool TieneTareas, TerminoTareas;
    /// <summary>
    /// Receives the whole checklist string on each UpdateTareas call. TextMeshPro parses the align,
    /// b, s and br tags in it as rich text, so with rich text turned off on this component those
    /// tags would appear literally.
    /// </summary>
    public TextMeshPro TextoTareas;
    public Material LuzTareasMat;

    /// <summary>
    /// TareaCompletaSound is shared by all three tasks. If two tasks complete in the same
    /// UpdateTareas call, the second Play restarts the same source, so the player hears only one
    /// chime.
    /// </summary>
    public AudioSource NuevaTareaSound, TareaCompletaSound;

    /// <summary>
    /// Copied from the MarketController in Start. These are copies of that controller's field
    /// values at that moment, so if the controller later reassigns its own fields, these do not
    /// follow.
    /// </summary>
    MasterPlayer master;
    InputManager input;

    /// <summary>
    /// Its LangIndex selects the case in GenerateText. An index outside 0 to 9 falls to the default
    /// case and leaves every string untouched.
    /// </summary>
    public LangController lang;

    /// <summary>
    /// Filled by GenerarTiempos, each from its own range. The ranges do not overlap, so after that
    /// call tiempoTarea1 &lt; tiempoTarea2 &lt; tiempoTarea3 always holds.
    /// </summary>
    float tiempoTarea1, tiempoTarea2, tiempoTarea3;
    /// <summary>
    /// Per-task latches that stop the strikethrough and the sound from repeating. Once set, only
    /// Resetar clears them, even if the task object's tag changes back later.
    /// </summary>
    bool tareaCompleta1, tareaCompleta2, tareaCompleta3;
    /// <summary>
    /// Public but hidden from the Inspector, so their values come from code. Each holds "-" plus a
    /// description after PonerTextos, and is wrapped in s tags once its task completes.
    /// </summary>
    [HideInInspector]
    public string Tarea1Texto, Tarea2Texto, Tarea3Texto;
    public GameObject[] Tareas1, Tareas2, Tareas3;
    /// <summary>
    /// GenerateText writes indices 0 through 8 of each of these arrays, so each must be sized to at
    /// least nine elements in the Inspector. A shorter array throws IndexOutOfRangeException
    /// partway through a language case.
    /// </summary>
    public string[] TareasStrings1, TareasStrings2, TareasStrings3;
    /// <summary>
    /// Checklist heading set by GenerateText for the active language. It stays null until a call
    /// matches a known language index. Concatenating null yields an empty string, which leaves an
    /// empty bold first row above the tasks.
    /// </summary>
    string tareasTitulo;
    /// <summary>
    /// Unity runs Start once, before this component's first frame. Calls from other scripts' Awake
    /// therefore happen before marketc and the copied references exist.
    /// </summary>
    void Start()
    {
        // If the GameObject has no MarketController, marketc stays null and the next statement
        // throws.
        marketc = this.gameObject.GetComponent<MarketController>();

        // Reads the controller's fields right away, so whatever they hold at this moment is
        // copied, including null if MarketController has not set them yet.
        master = marketc.master;
        input = marketc.input;
    }

    /// <summary>
    /// Safe to call every frame. The latches make each completion fire only once, and the text is
    /// rebuilt from the current lines on each call, so it also picks up changes made by PonerTextos
    /// or Resetar.
    /// </summary>
    public void UpdateTareas()
    {
        // Once all three tasks are marked, the tag checks are skipped entirely, but the display
        // text below is still reassigned.
        if (!TerminoTareas)
        {
            // Example: if Tarea1Texto is "-X", the first call where Tarea1 carries the tag turns
            // it into "<s>-X</s>". tareaCompleta1 then blocks a second wrap that would nest the
            // tags.
            if (marketc.Tarea1.CompareTag("TareaCompleta") && !tareaCompleta1)
            {
                Debug.Log("TAREA 1 COMPLETA");
                // Wraps the existing line rather than rebuilding it from MarketController, so the
                // struck text is exactly what PonerTextos last wrote.
                Tarea1Texto = "<s>" + Tarea1Texto + "</s>";
                TareaCompletaSound.Play();
                tareaCompleta1 = true;
            }

            // Checked independently of task 1, so the tasks can finish in any order and several
            // can finish within a single call.
            if (marketc.Tarea2.CompareTag("TareaCompleta") && !tareaCompleta2)
            {
                Debug.Log("TAREA 2 COMPLETA");
                Tarea2Texto = "<s>" + Tarea2Texto + "</s>";
                TareaCompletaSound.Play();
                tareaCompleta2 = true;
            }

            // Same latch pattern as the first two tasks. All three checks run before the
            // completion test below.
            if (marketc.Tarea3.CompareTag("TareaCompleta") && !tareaCompleta3)
            {
                Debug.Log("TAREA 3 COMPLETA");
                Tarea3Texto = "<s>" + Tarea3Texto + "</s>";
                TareaCompletaSound.Play();
                tareaCompleta3 = true;
            }

            // Evaluated after all three checks, so the call that completes the last task also sets
            // TerminoTareas in that same call.
            if (tareaCompleta1 && tareaCompleta2 && tareaCompleta3)
            {
                TerminoTareas = true;
            }

        }

        // Layout: the title centred and bold, then three left-aligned lines separated by br tags.
        // Example: with title "T" and lines "-A", "<s>-B</s>" and "-C", the player sees a bold
        // centred T, then -A, a struck-through -B and -C. Empty lines, as after Resetar, show as
        // blank rows.
        TextoTareas.text = "<align=center><b>" + tareasTitulo + "<align=left></b>" +
                                                "<br>" +
                                                Tarea1Texto +
                                                 "<br>" +
                                                Tarea2Texto + 
                                                "<br>" +
                                                Tarea3Texto;
    }
    /// <summary>
    /// Does not touch the flags or the text, so a new round also needs Resetar and PonerTextos,
    /// called separately.
    /// </summary>
    public void ComenzarTareas()
    {
        // SendMessage invokes a method named ComenzarTarea on every MonoBehaviour attached to the
        // task object. With the default options it logs an error when no component defines that
        // method.
        marketc.Tarea1.SendMessage("ComenzarTarea");
        marketc.Tarea2.SendMessage("ComenzarTarea");
        marketc.Tarea3.SendMessage("ComenzarTarea");

    }
    /// <summary>
    /// Rebuilds the three lines from MarketController's current TareaString fields, each with a "-"
    /// prefix, and drops any strikethrough. It does not clear the latches, so a task already marked
    /// complete is not struck again until Resetar runs. For a new round, call Resetar first and
    /// PonerTextos second, because the reverse order blanks the lines just written.
    /// </summary>
    public void PonerTextos()
    {
        // Reads from MarketController's TareaString fields, not from the TareasStrings arrays that
        // GenerateText fills in this class.
        Tarea1Texto = "-" + marketc.TareaString1;
        Tarea2Texto = "-" + marketc.TareaString2;
        Tarea3Texto = "-" + marketc.TareaString3;
    }
    /// <summary>
    /// Draws three fractions from separate, non-overlapping ranges. For example, one run might give
    /// 0.2, 0.41 and 0.7, and any draw keeps the first below the second and the second below the
    /// third.
    /// </summary>
    public void GenerarTiempos()
    {
        // Random.Range with float arguments includes both bounds, so 0.15 and 0.25 can both be
        // returned.
        tiempoTarea1 = Random.Range(0.15f, 0.25f);
        // The lower bound 0.35 sits above the previous upper bound 0.25, which keeps this value
        // strictly greater than tiempoTarea1.
        tiempoTarea2 = Random.Range(0.35f, 0.5f);
        // The lower bound 0.65 sits above the previous upper bound 0.5, which keeps this value the
        // largest of the three.
        tiempoTarea3 = Random.Range(0.65f, 0.8f);
    }
    /// <summary>
    /// Returns to the state before any task was tracked: the overall flag and all three latches are
    /// cleared and the lines are emptied. The on-screen text changes only at the next UpdateTareas
    /// call.
    /// </summary>
    public void Resetar()
    {
        // Must be cleared here along with the latches. Otherwise UpdateTareas would keep skipping
        // its tag checks for the new round.
        TerminoTareas = false;
        tareaCompleta1 = false;
        tareaCompleta2 = false;
        tareaCompleta3 = false;

        // Emptied lines show as blank rows under the title until PonerTextos refills them.
        Tarea1Texto = "";
        Tarea2Texto = "";
        Tarea3Texto = "";
    }
    /// <summary>
    /// Fills the three description arrays and the title for the language chosen by lang.LangIndex.
    /// Each array's nine slots form three groups of three: slots 0–2, 3–5 and 6–8 each describe one
    /// chore, and the slots in a group carry the same chore, sometimes in slightly different
    /// wording.
    /// </summary>
    public void GenerateText()
    {
        // Cases 0 through 9 each assign all 27 array entries plus the title. Any other index
        // reaches default and changes nothing.
        switch (lang.LangIndex)
        {
            // Spanish. As in every case, slots 0–5 of each array are written before the title and
            // slots 6–8 after it. An array shorter than nine elements therefore throws only after
            // the title has already changed.
            case 0: //ESPAÑOL

                // Slots 0–2 of TareasStrings1 share one chore. Each entry joins two literals with
                // no added space, so the first literal ends with its own separator (comma and
                // space here).
                TareasStrings1[0] = "Un producto se esta acabando en los anaqueles, " +
                        "busca una caja con productos y reponlos";

                TareasStrings1[1] = "Un producto se esta acabando en los anaqueles, " +
                        "busca una caja con productos y reponlos";


                TareasStrings1[2] = "Un producto se esta acabando en los anaqueles, " +
                           "busca una caja con productos y reponlos";



                // Slots 3–5 of TareasStrings1 switch to a second chore.
                TareasStrings1[3] = "Hay un charco de agua dentro del supermercado, " +
                       "busca el trapeador, la cubeta y limpialo";

                TareasStrings1[4] = "Hay un charco de agua dentro del supermercado, " +
                        "busca el trapeador, la cubeta y limpialo";

                TareasStrings1[5] = "Hay un charco de agua dentro del supermercado, " +
                         "busca el trapeador, la cubeta y limpialo";



                // TareasStrings2 uses the same grouping with its own chores: slots 0–2 first.
                TareasStrings2[0] = "Hay tierra y polvo en el piso del supermercado, " +
                        "busca la escoba y limpialo";

                TareasStrings2[1] = "Hay tierra y polvo en el piso del supermercado, " +
                        "busca la escoba y limpialo";

                TareasStrings2[2] = "Hay tierra y polvo en el piso del supermercado, " +
                        "busca la escoba y limpialo";


                // Slots 3–5 of TareasStrings2 hold its second chore.
                TareasStrings2[3] = "Hay unas bolsas con basura en el supermercado, " +
                        "tiralas en el contenedor de atras";

                TareasStrings2[4] = "Hay unas bolsas con basura en el supermercado, " +
                       "tiralas en el contenedor de atras";

                TareasStrings2[5] = "Hay unas bolsas con basura en el supermercado, " +
                       "tiralas en el contenedor de atras";



                // TareasStrings3 follows the same pattern, starting with slots 0–2.
                TareasStrings3[0] = "Faltan unos carteles con promociones en las ventanas, " +
                       "busca carteles y colocalos";

                TareasStrings3[1] = "Faltan unos carteles con promociones en las ventanas, " +
                        "busca carteles y colocalos";

                TareasStrings3[2] = "Faltan unos carteles con promociones en las ventanas, " +
                        "busca carteles y colocalos";


                // Written as one literal instead of two concatenated parts. The stored value is
                // the same kind of string either way.
                TareasStrings3[3] = "Hay insectos dentro del supermercado, busca un insecticida y rocialos";

                TareasStrings3[4] = "Hay insectos dentro del supermercado, busca un insecticida y rocialos";

                TareasStrings3[5] = "Hay insectos dentro del supermercado, busca un insecticida y rocialos";

                // Assigned between slot 5 and slot 6 of the arrays, and read by UpdateTareas as
                // the bold heading.
                tareasTitulo = "TAREAS PENDIENTES";


                // Slots 6–8 add a third chore group to each array, starting with TareasStrings1.
                TareasStrings1[6] = "El dispensador de jabon del baño esta vacio, " +
                       "busca una botella de jabon y llenalo";

                TareasStrings1[7] = "El dispensador de jabon del baño esta vacio, " +
                    "busca una botella de jabon y llenalo";

                TareasStrings1[8] = "El dispensador de jabon del baño esta vacio, " +
                    "busca una botella de jabon y llenalo";


                // Slots 6–8 of TareasStrings2.
                TareasStrings2[6] = "Un inodoro del baño se atasco, " +
                       "busca el desatascador y arreglalo";

                TareasStrings2[7] = "Un inodoro del baño se atasco, " +
                     "busca el desatascador y arreglalo";

                TareasStrings2[8] = "Un inodoro del baño se atasco, " +
                     "busca el desatascador y arreglalo";


                // Slots 6–8 of TareasStrings3, the last writes in this case.
                TareasStrings3[6] = "Hay mugre en uno de los vidrios de un refrigerador, " +
                       "busca un spray y limpialo";

                TareasStrings3[7] = "Hay mugre en uno de los vidrios de un refrigerador, " +
                      "busca un spray y limpialo";

                TareasStrings3[8] = "Hay mugre en uno de los vidrios de un refrigerador, " +
                      "busca un spray y limpialo";


                // Ends the Spanish case. All 27 slots and the title are now set.
                break;

            // English. Same nine-slot layout per array as the Spanish case, with the title again
            // set between slot 5 and slot 6.
            case 1: //ENGLISH

                TareasStrings1[0] = "A product is running out on the shelves, " +
                        "look for a box with products and replace them";

                TareasStrings1[1] = "A product is running out on the shelves, " +
                        "look for a box with products and replace them";


                TareasStrings1[2] = "A product is running out on the shelves, " +
                           "look for a box with products and replace them";



                TareasStrings1[3] = "There is a puddle of water inside the supermarket, " +
                       "look for the mop, the bucket and clean it";

                TareasStrings1[4] = "There is a puddle of water inside the supermarket, " +
                        "look for the mop, the bucket and clean it";

                TareasStrings1[5] = "There is a puddle of water inside the supermarket, " +
                         "look for the mop, the bucket and clean it";



                TareasStrings2[0] = "There is dirt and dust on the supermarket floor, " +
                        "find the broom and clean it";

                TareasStrings2[1] = "There is dirt and dust on the supermarket floor, " +
                        "find the broom and clean it";

                TareasStrings2[2] = "There is dirt and dust on the supermarket floor, " +
                        "find the broom and clean it";


                TareasStrings2[3] = "There are some garbage bags in the supermarket, " +
                        "throw them in the back container";

                TareasStrings2[4] = "There are some garbage bags in the supermarket, " +
                       "throw them in the back container";

                TareasStrings2[5] = "There are some garbage bags in the supermarket, " +
                        "throw them in the back container"; 



                TareasStrings3[0] = "Some posters with promotions are missing in the windows, " +
                       "look for posters and place them";

                // Worded differently from slots 0 and 2 but describes the same chore. Nothing in
                // this class requires the slots of a group to hold identical text.
                TareasStrings3[1] = "Some posters are missing with promotions in the windows, " +
                         "look for posters and place them";

                TareasStrings3[2] = "Some posters with promotions are missing in the windows, " +
                        "look for posters and place them";


                TareasStrings3[3] = "There are insects inside the supermarket, " +
                        "look for an insecticide and spray them";

                TareasStrings3[4] = "There are insects inside the supermarket, " +
                        "look for an insecticide and spray them";

                TareasStrings3[5] = "There are insects inside the supermarket, " +
                        "look for an insecticide and spray them";

                // English heading for the checklist.
                tareasTitulo = "PENDING TASKS";


                TareasStrings1[6] = "The soap dispenser in the bathroom is empty, " +
                       "find a soap bottle and fill it";

                TareasStrings1[7] = "The soap dispenser in the bathroom is empty, " +
                      "find a soap bottle and fill it";

                TareasStrings1[8] = "The soap dispenser in the bathroom is empty, " +
                      "find a soap bottle and fill it";


                TareasStrings2[6] = "A bathroom toilet is clogged, " +
                      "find the plunger and fix it";

                TareasStrings2[7] = "A bathroom toilet is clogged, " +
                     "find the plunger and fix it";

                TareasStrings2[8] = "A bathroom toilet is clogged, " +
                     "find the plunger and fix it";


                TareasStrings3[6] = "There is dirt on one of the windows of a refrigerator, " +
                       "look for a spray and clean it";

                TareasStrings3[7] = "There is dirt on one of the windows of a refrigerator, " +
                        "look for a spray and clean it";

                TareasStrings3[8] = "There is dirt on one of the windows of a refrigerator, " +
                        "look for a spray and clean it";

                // Ends the English case.
                break;

            // Portuguese, in the same layout. These strings and the title contain accented
            // characters, so the font asset used by TextoTareas needs those glyphs to display
            // them.
            case 2: //PORTUGUESE

                TareasStrings1[0] = "Um produto está acabando nas prateleiras, " +
                        "procure uma caixa com produtos e substitua-os";

                TareasStrings1[1] = "Um produto está acabando nas prateleiras, " +
                        "procure uma caixa com produtos e substitua-os";


                TareasStrings1[2] = "Um produto está acabando nas prateleiras, " +
                           "procure uma caixa com produtos e substitua-os";



                TareasStrings1[3] = "Há uma poça d'água dentro do supermercado, " +
                       "procure o esfregão, o balde e limpe-o";

                TareasStrings1[4] = "Há uma poça d'água dentro do supermercado, " +
                        "procure o esfregão, o balde e limpe-o";

                TareasStrings1[5] = "Há uma poça d'água dentro do supermercado, " +
                         "procure o esfregão, o balde e limpe-o";



                TareasStrings2[0] = "Há sujeira e poeira no chão do supermercado, " +
                        "encontre a vassoura e limpe-a";

                TareasStrings2[1] = "Há sujeira e poeira no chão do supermercado, " +
                        "encontre a vassoura e limpe-a";

                TareasStrings2[2] = "Há sujeira e poeira no chão do supermercado, " +
                        "encontre a vassoura e limpe-a";


                TareasStrings2[3] = "Existem alguns sacos de lixo no supermercado, " +
                        "jogue-os no contêiner de trás";

                TareasStrings2[4] = "Existem alguns sacos de lixo no supermercado, " +
                       "jogue-os no contêiner de trás";

                TareasStrings2[5] = "Existem alguns sacos de lixo no supermercado, " +
                       "jogue-os no contêiner de trás";



                TareasStrings3[0] = "Faltam nas montras alguns cartazes com promoções, " +
                       "procure os cartazes e coloque-os";

                TareasStrings3[1] = "Faltam alguns cartazes com promoções nas vitrines, " +
                         "procure os cartazes e coloque-os";

                TareasStrings3[2] = "Faltam alguns cartazes com promoções nas vitrines, " +
                        "procure os cartazes e coloque-os";


                TareasStrings3[3] = "Existem insetos dentro do supermercado, " +
                        "procure um inseticida e pulverize-os";

                TareasStrings3[4] = "Existem insetos dentro do supermercado, " +
                        "procure um inseticida e pulverize-os";

                TareasStrings3[5] = "Existem insetos dentro do supermercado, " +
                        "procure um inseticida e pulverize-os";

                // Portuguese heading. Its accented characters show only if the TextoTareas font
                // contains them.
                tareasTitulo = "TAREFAS PENDENTES";


                TareasStrings1[6] = "O dispensador de sabonete no banheiro está vazio, " +
                       "encontre um frasco de sabonete e encha-o";

                TareasStrings1[7] = "O dispensador de sabonete no banheiro está vazio, " +
                      "encontre um frasco de sabonete e encha-o";

                TareasStrings1[8] = "O dispensador de sabonete no banheiro está vazio, " +
                      "encontre um frasco de sabonete e encha-o";


                TareasStrings2[6] = "Um vaso sanitário está entupido, " +
                      "encontre o desentupidor e conserte-o";

                TareasStrings2[7] = "Um vaso sanitário está entupido, " +
                     "encontre o desentupidor e conserte-o";

                TareasStrings2[8] = "Um vaso sanitário está entupido, " +
                     "encontre o desentupidor e conserte-o";


                TareasStrings3[6] = "Há sujeira em uma das janelas de uma geladeira, " +
                       "procure um spray e limpe";

                TareasStrings3[7] = "Há sujeira em uma das janelas de uma geladeira, " +
                        "procure um spray e limpe";

                TareasStrings3[8] = "Há sujeira em uma das janelas de uma geladeira, " +
                        "procure um spray e limpe";

                // Ends the Portuguese case.
                break;

            // Italian, in the same layout. Some slots in a group use alternative wording for the
            // same chore.
            case 3: //Italiano

                TareasStrings1[0] = "Un prodotto sta finendo sugli scaffali, " +
                        "cerca una scatola con i prodotti e sostituiscili";

                TareasStrings1[1] = "Un prodotto sta finendo sugli scaffali, " +
                        "cerca una scatola con i prodotti e sostituiscili";


                TareasStrings1[2] = "Un prodotto sta finendo sugli scaffali, " +
                           "cerca una scatola con i prodotti e sostituiscili";



                TareasStrings1[3] = "C'è una pozza d'acqua all'interno del supermercato, " +
                       "cerca il mocio, il secchio e puliscilo";

                TareasStrings1[4] = "C'è una pozza d'acqua all'interno del supermercato, " +
                        "cerca il mocio, il secchio e puliscilo";

                TareasStrings1[5] = "C'è una pozza d'acqua all'interno del supermercato, " +
                         "cerca il mocio, il secchio e puliscilo";



                TareasStrings2[0] = "C'è sporcizia e polvere sul pavimento del supermercato, " +
                        "trova la scopa e puliscila";

                TareasStrings2[1] = "C'è sporcizia e polvere sul pavimento del supermercato, " +
                        "trova la scopa e puliscila";

                TareasStrings2[2] = "C'è sporco e polvere sul pavimento del supermercato, " +
                        "trova la scopa e puliscila";


                TareasStrings2[3] = "Ci sono dei sacchi della spazzatura al supermercato, " +
                        "gettali nel contenitore sul retro";

                TareasStrings2[4] = "Ci sono dei sacchi della spazzatura al supermercato, " +
                       "gettali nel contenitore sul retro";

                TareasStrings2[5] = "Ci sono dei sacchi della spazzatura al supermercato, " +
                       "gettali nel contenitore sul retro";



                TareasStrings3[0] = "Alcune locandine con promozioni mancano nelle vetrine, " +
                       "cerca le locandine e posizionale";

                TareasStrings3[1] = "Mancano alcune locandine con promozioni nelle vetrine, " +
                         "cerca le locandine e posizionale";

                TareasStrings3[2] = "Alcune locandine con promozioni mancano nelle vetrine, " +
                        "cerca le locandine e mettile";


                TareasStrings3[3] = "Ci sono insetti all'interno del supermercato, " +
                        "cerca un insetticida e spruzzali";

                TareasStrings3[4] = "Ci sono insetti all'interno del supermercato, " +
                        "cerca un insetticida e spruzzali";

                TareasStrings3[5] = "Ci sono insetti all'interno del supermercato, " +
                        "cerca un insetticida e spruzzali";

                // Italian heading. It includes an accented capital letter, which the TextoTareas
                // font must cover.
                tareasTitulo = "ATTIVITÀ IN SOSPESO";


                TareasStrings1[6] = "Il distributore di sapone in bagno è vuoto, " +
                       "trova una bottiglia di sapone e riempila";

                TareasStrings1[7] = "Il distributore di sapone in bagno è vuoto, " +
                      "trova una bottiglia di sapone e riempila";

                TareasStrings1[8] = "Il distributore di sapone in bagno è vuoto, " +
                      "trova una bottiglia di sapone e riempila";


                TareasStrings2[6] = "Un gabinetto del bagno è intasato, " +
                      "trova lo stantuffo e riparalo";

                TareasStrings2[7] = "Un gabinetto del bagno è intasato, " +
                     "trova lo sturalavandini e riparalo";

                TareasStrings2[8] = "Un gabinetto del bagno è intasato, " +
                     "trova lo stantuffo e riparalo";


                TareasStrings3[6] = "C'è dello sporco su una delle finestre di un frigorifero, " +
                       "cerca uno spray e puliscilo";

                TareasStrings3[7] = "C'è dello sporco su una delle finestre di un frigorifero, " +
                        "cerca uno spray e puliscilo";

                TareasStrings3[8] = "C'è dello sporco su una delle finestre di un frigorifero, " +
                        "cerca uno spray e puliscilo";

                // Ends the Italian case.
                break;



            // French, in the same layout, with accented characters throughout.
            case 4: //Frances

                TareasStrings1[0] = "Un produit s'épuise dans les rayons, " +
                        "recherchez une boîte avec des produits et remplacez-les";

                TareasStrings1[1] = "Un produit s'épuise dans les rayons, " +
                        "recherchez une boîte avec des produits et remplacez-les";


                TareasStrings1[2] = "Un produit s'épuise dans les rayons, " +
                           "recherchez une boîte avec des produits et remplacez-les";



                TareasStrings1[3] = "Il y a une flaque d'eau à l'intérieur du supermarché, " +
                       "cherchez la vadrouille, le seau et nettoyez-le";

                TareasStrings1[4] = "Il y a une flaque d'eau à l'intérieur du supermarché, " +
                        "cherchez la vadrouille, le seau et nettoyez-le";

                TareasStrings1[5] = "Il y a une flaque d'eau à l'intérieur du supermarché, " +
                         "cherchez la vadrouille, le seau et nettoyez-le";



                TareasStrings2[0] = "Il y a de la saleté et de la poussière sur le sol du supermarché, " +
                        "trouvez le balai et nettoyez-le";

                TareasStrings2[1] = "Il y a de la saleté et de la poussière sur le sol du supermarché, " +
                        "trouvez le balai et nettoyez-le";

                TareasStrings2[2] = "Il y a de la saleté et de la poussière sur le sol du supermarché, " +
                        "trouvez le balai et nettoyez-le";


                TareasStrings2[3] = "Il y a des sacs poubelles dans le supermarché, " +
                        "jetez-les dans le conteneur arrière";

                TareasStrings2[4] = "Il y a des sacs poubelles dans le supermarché, " +
                       "jetez-les dans le conteneur arrière";

                TareasStrings2[5] = "Il y a des sacs poubelles dans le supermarché, " +
                       "jetez-les dans le conteneur arrière";



                TareasStrings3[0] = "Il manque des affiches avec des promotions dans les vitrines, " +
                       "recherchez des affiches et placez-les";

                TareasStrings3[1] = "Certaines affiches manquent avec des promotions dans les vitrines, " +
                         "recherchez des affiches et placez-les";

                TareasStrings3[2] = "Il manque des affiches avec des promotions dans les vitrines, " +
                        "cherchez des affiches et placez-les";


                TareasStrings3[3] = "Il y a des insectes à l'intérieur du supermarché, " +
                        "cherchez un insecticide et vaporisez-les";

                TareasStrings3[4] = "Il y a des insectes à l'intérieur du supermarché, " +
                        "cherchez un insecticide et vaporisez-les";

                TareasStrings3[5] = "Il y a des insectes à l'intérieur du supermarché, " +
                        "cherchez un insecticide et vaporisez-les";

                // French heading for the checklist.
                tareasTitulo = "TACHES EN ATTENTE";


                TareasStrings1[6] = "Le distributeur de savon dans la salle de bain est vide, " +
                       "trouvez une bouteille de savon et remplissez-la";

                TareasStrings1[7] = "Le distributeur de savon dans la salle de bain est vide, " +
                      "trouvez une bouteille de savon et remplissez-la";

                TareasStrings1[8] = "Le distributeur de savon dans la salle de bain est vide, " +
                      "trouvez une bouteille de savon et remplissez-la";


                TareasStrings2[6] = "Les toilettes d'une salle de bain sont bouchées, " +
                      "trouvez le piston et réparez-le";

                TareasStrings2[7] = "Les toilettes d'une salle de bain sont bouchées, " +
                     "trouvez le piston et réparez-le";

                TareasStrings2[8] = "Les toilettes d'une salle de bain sont bouchées, " +
                     "trouvez le piston et réparez-le";


                TareasStrings3[6] = "Il y a de la saleté sur l'une des vitres d'un réfrigérateur, " +
                       "cherchez un spray et nettoyez-le";

                TareasStrings3[7] = "Il y a de la saleté sur l'une des vitres d'un réfrigérateur, " +
                        "cherchez un spray et nettoyez-le";

                TareasStrings3[8] = "Il y a de la saleté sur l'une des vitres d'un réfrigérateur, " +
                        "cherchez un spray et nettoyez-le";

                // Ends the French case.
                break;


            // German, in the same layout. Several entries split the text into two sentences with a
            // period instead of a comma, without changing which slot they fill.
            case 5: //German

                TareasStrings1[0] = "Ein Produkt geht in den Regalen zur Neige, " +
                        "suchen Sie nach einer Schachtel mit Produkten und ersetzen Sie diese";

                TareasStrings1[1] = "Ein Produkt geht in den Regalen zur Neige, " +
                        "suchen Sie nach einer Schachtel mit Produkten und ersetzen Sie sie";

                TareasStrings1[2] = "Ein Produkt geht in den Regalen zur Neige, " +
                           "suchen Sie nach einer Schachtel mit Produkten und ersetzen Sie sie";




                TareasStrings1[3] = "Im Supermarkt ist eine Wasserpfütze, " +
                       "suchen Sie nach dem Mopp und dem Eimer und reinigen Sie ihn";

                TareasStrings1[4] = "Im Supermarkt ist eine Wasserpfütze, " +
                        "suchen Sie nach dem Mopp und dem Eimer und reinigen Sie ihn";

                TareasStrings1[5] = "Im Supermarkt ist eine Wasserpfütze, " +
                         "suchen Sie nach dem Mopp und dem Eimer und reinigen Sie ihn";




                TareasStrings2[0] = "Auf dem Supermarktboden liegen Schmutz und Staub, " +
                        "suchen Sie den Besen und reinigen Sie ihn";

                TareasStrings2[1] = "Auf dem Supermarktboden liegen Schmutz und Staub, " +
                        "suchen Sie den Besen und reinigen Sie ihn";

                TareasStrings2[2] = "Auf dem Supermarktboden liegen Schmutz und Staub, " +
                        "suchen Sie den Besen und reinigen Sie ihn";



                TareasStrings2[3] = "Es gibt ein paar Müllsäcke im Supermarkt, " +
                        "werfen Sie sie in den hinteren Container";

                TareasStrings2[4] = "Es gibt ein paar Müllsäcke im Supermarkt, " +
                       "werfen Sie sie in den hinteren Container";

                TareasStrings2[5] = "Es gibt ein paar Müllsäcke im Supermarkt, " +
                       "werfen Sie sie in den hinteren Container";




                TareasStrings3[0] = "Einige Plakate mit Werbeaktionen fehlen in den Fenstern, " +
                       "suchen Sie nach Plakaten und platzieren Sie sie";

                // Ends with a period, unlike the other slots of this group. The display shows the
                // string exactly as stored.
                TareasStrings3[1] = "Bei Werbeaktionen fehlen einige Plakate in den Schaufenstern. " +
                                    "Suchen Sie nach Plakaten und platzieren Sie sie.";

                TareasStrings3[2] = "Einige Plakate mit Werbeaktionen fehlen in den Fenstern, " +
                        "suchen Sie nach Plakaten und platzieren Sie sie";



                TareasStrings3[3] = "Es gibt Insekten im Supermarkt, " +
                        "suchen Sie nach einem Insektizid und sprühen Sie sie ein";

                TareasStrings3[4] = "Es gibt Insekten im Supermarkt, " +
                        "suchen Sie nach einem Insektizid und sprühen Sie sie ein";

                TareasStrings3[5] = "Es gibt Insekten im Supermarkt, " +
                        "suchen Sie nach einem Insektizid und sprühen Sie sie ein";

                // German heading for the checklist.
                tareasTitulo = "AUSSTEHENDE AUFGABEN";





                TareasStrings1[6] = "Der Seifenspender im Badezimmer ist leer, " +
                       "suchen Sie eine Seifenflasche und füllen Sie sie";

                TareasStrings1[7] = "Der Seifenspender im Badezimmer ist leer, " +
                      "suchen Sie eine Seifenflasche und füllen Sie sie";

                TareasStrings1[8] = "Der Seifenspender im Badezimmer ist leer, " +
                      "suchen Sie eine Seifenflasche und füllen Sie sie";



                TareasStrings2[6] = "Eine Badezimmertoilette ist verstopft. " +
                                    "Finden Sie den Kolben und reparieren Sie ihn";

                TareasStrings2[7] = "Eine Badezimmertoilette ist verstopft. " +
                     "Finden Sie den Kolben und reparieren Sie ihn";

                TareasStrings2[8] = "Eine Badezimmertoilette ist verstopft. " +
                     "Finden Sie den Kolben und reparieren Sie ihn";




                TareasStrings3[6] = "Eines der Fenster eines Kühlschranks ist schmutzig. " +
                       "Suchen Sie nach einem Spray und reinigen Sie es";

                TareasStrings3[7] = "Eines der Fenster eines Kühlschranks ist schmutzig. " +
                        "Suchen Sie nach einem Spray und reinigen Sie es";

                TareasStrings3[8] = "Eines der Fenster eines Kühlschranks ist schmutzig. " +
                        "Suchen Sie nach einem Spray und reinigen Sie es";

                // Ends the German case.
                break;

            // Russian, in the same layout. Cyrillic text needs matching glyphs in the TextoTareas
            // font.
            case 6: //russian

                TareasStrings1[0] = "На полках заканчивается товар, " +
                        "ищите коробку с товарами и замените их";

                TareasStrings1[1] = "На полках заканчивается товар, " +
                        "ищите коробку с товарами и замените их";

                TareasStrings1[2] = "На полках заканчивается товар, " +
                           "ищите коробку с товарами и замените их";



                TareasStrings1[3] = "В супермаркете есть лужа воды, " +
                       "найдите швабру, ведро и вымойте";

                TareasStrings1[4] = "В супермаркете есть лужа воды, " +
                        "найдите швабру, ведро и вымойте";

                TareasStrings1[5] = "В супермаркете есть лужа воды, " +
                         "найдите швабру, ведро и вымойте";



                TareasStrings2[0] = "На полу супермаркета грязь и пыль, " +
                        "найдите метлу и почистите ее";

                TareasStrings2[1] = "На полу в супермаркете грязь и пыль, " +
                        "найдите метлу и почистите ее";

                TareasStrings2[2] = "На полу в супермаркете грязь и пыль, " +
                        "найдите метлу и почистите ее";


                TareasStrings2[3] = "В супермаркете есть мешки для мусора, " +
                        "бросьте их в задний контейнер";

                TareasStrings2[4] = "В супермаркете есть мешки для мусора, " +
                       "бросьте их в задний контейнер";

                TareasStrings2[5] = "В супермаркете есть мешки для мусора, " +
                       "бросьте их в задний контейнер";



                TareasStrings3[0] = "Некоторые плакаты с акциями отсутствуют в окнах, " +
                       "ищите плакаты и размещайте их";

                TareasStrings3[1] = "Некоторые плакаты с акциями отсутствуют в окнах, " +
                         "ищите плакаты и размещайте их";

                TareasStrings3[2] = "Некоторые плакаты с акциями отсутствуют в окнах, " +
                        "ищите плакаты и размещайте их";


                TareasStrings3[3] = "В супермаркете есть насекомые, " +
                        "найдите инсектицид и распылите их";

                TareasStrings3[4] = "В супермаркете есть насекомые, " +
                        "найдите инсектицид и распылите их";

                TareasStrings3[5] = "В супермаркете есть насекомые, " +
                        "найдите инсектицид и распылите их";

                // Russian heading, also in Cyrillic.
                tareasTitulo = "ОТЛОЖЕННЫЕ ЗАДАЧИ";



                TareasStrings1[6] = "Диспенсер для мыла в ванной пуст, " +
                       "найдите бутылку с мылом и наполните ее";

                TareasStrings1[7] = "Диспенсер для мыла в ванной пуст, " +
                      "найдите бутылку с мылом и наполните ее";

                TareasStrings1[8] = "Диспенсер для мыла в ванной пуст, " +
                      "найдите бутылку с мылом и наполните ее";


                TareasStrings2[6] = "В туалете засорился унитаз, " +
                      "найдите вантуз и почините его";

                TareasStrings2[7] = "Унитаз в ванной засорился, " +
                     "найдите вантуз и почините его";

                TareasStrings2[8] = "Унитаз в ванной засорился, " +
                     "найдите вантуз и почините его";



                TareasStrings3[6] = "На одном из окон холодильника грязь, " +
                       "найдите спрей и очистите его";

                TareasStrings3[7] = "На одном из окон холодильника грязь, " +
                        "найдите спрей и очистите его";

                TareasStrings3[8] = "На одном из окон холодильника грязь, " +
                        "найдите спрей и очистите его";

                // Ends the Russian case.
                break;

            // Chinese, in the same layout. The two literals are joined with a full-width comma and
            // no space, so the separator again sits at the end of the first literal.
            case 7: //Chino

                TareasStrings1[0] = "货架上的商品快卖完了，" +
                        "找一个装着商品的盒子换掉";

                TareasStrings1[1] = "货架上的商品快卖完了，" +
                        "找一个装着商品的盒子换掉";

                TareasStrings1[2] = "货架上的商品快卖完了，" +
                           "找一个装着商品的盒子换掉";

                TareasStrings1[3] = "超市里面有一滩水，" +
                       "找拖把、水桶把它擦干净";

                TareasStrings1[4] = "超市里面有一滩水，" +
                        "找拖把、水桶把它擦干净";

                TareasStrings1[5] = "超市里面有一滩水，" +
                         "找拖把、水桶把它擦干净";

                TareasStrings2[0] = "超市地板上有污垢和灰尘，" +
                        "找到扫帚打扫一下";

                TareasStrings2[1] = "超市地面有污垢和灰尘，" +
                        "找到扫帚清扫一下";

                TareasStrings2[2] = "超市地面有污垢和灰尘，" +
                        "找到扫帚清扫一下";

                TareasStrings2[3] = "超市里有一些垃圾袋，" +
                        "扔到后面的容器里";

                TareasStrings2[4] = "超市里有一些垃圾袋，" +
                       "扔到后面的容器里";

                TareasStrings2[5] = "超市里有一些垃圾袋，" +
                       "扔到后面的容器里";

                TareasStrings3[0] = "一些促销海报在橱窗里不见了，" +
                       "寻找海报并放置";

                TareasStrings3[1] = "有些海报在橱窗里没有促销活动，" +
                         "寻找海报并放置";

                TareasStrings3[2] = "一些促销海报在橱窗里不见了，" +
                        "寻找海报并放置";

                TareasStrings3[3] = "超市里有虫子，" +
                        "找杀虫剂喷";

                TareasStrings3[4] = "超市里有虫子，" +
                        "找杀虫剂喷";

                TareasStrings3[5] = "超市里有虫子，" +
                        "找杀虫剂喷";

                // Chinese heading. It needs CJK glyphs in the TextoTareas font.
                tareasTitulo = "待处理任务";

                TareasStrings1[6] = "浴室里的皂液器是空的，" +
                       "找到一个肥皂瓶并装满它";

                TareasStrings1[7] = "浴室里的皂液器是空的，" +
                      "找到肥皂瓶并装满";

                TareasStrings1[8] = "浴室里的皂液器是空的，" +
                      "找到肥皂瓶并装满它";

                TareasStrings2[6] = "浴室马桶堵塞，" +
                      "找到柱塞并修复它";

                TareasStrings2[7] = "浴室马桶堵塞，" +
                     "找到柱塞并修复它";

                TareasStrings2[8] = "浴室马桶堵塞了，" +
                     "找到柱塞并修复它";

                TareasStrings3[6] = "冰箱的一扇窗户上有污垢，" +
                       "寻找喷雾剂并清洁它";

                TareasStrings3[7] = "冰箱的一个窗户上有污垢，" +
                        "寻找喷雾剂并清洁它";

                TareasStrings3[8] = "冰箱的一个窗户上有污垢，" +
                        "寻找喷雾剂并清洁它";

                // Ends the Chinese case.
                break;

            // Japanese, in the same layout. Sentences end with the ideographic full stop, and the
            // first literal of most entries closes a full sentence.
            case 8: //japonés

                TareasStrings1[0] = "商品が棚からなくなりつつあります。" +
                        "商品が入っている箱を探して交換してください。";

                TareasStrings1[1] = "商品が棚からなくなりつつあります。" +
                        "商品が入っている箱を探して交換してください。";

                TareasStrings1[2] = "商品が棚からなくなりつつあります。" +
                           "商品が入っている箱を探して交換してください。";



                TareasStrings1[3] = "スーパーマーケットの中に水たまりがあるので、" +
                       "モップとバケツを探して掃除してください";

                TareasStrings1[4] = "スーパーマーケットの中に水たまりがあるので、" +
                        "モップとバケツを探して掃除してください";

                TareasStrings1[5] = "スーパーマーケットの中に水たまりがあるので、" +
                         "モップとバケツを探して掃除してください";

                TareasStrings2[0] = "スーパーマーケットの床に汚れやほこりが落ちています。" +
                        "ほうきを見つけて掃除してください。";

                TareasStrings2[1] = "スーパーマーケットの床に汚れやほこりが落ちています。" +
                        "ほうきを見つけて掃除してください。";

                TareasStrings2[2] = "スーパーマーケットの床に汚れやほこりが落ちています。" +
                        "ほうきを見つけて掃除してください。";

                TareasStrings2[3] = "スーパーマーケットにゴミ袋がいくつかあるので、" +
                        "後ろのコンテナに捨ててください";

                TareasStrings2[4] = "スーパーマーケットにゴミ袋がいくつかあるので、" +
                       "後ろのコンテナに捨ててください";

                TareasStrings2[5] = "スーパーマーケットにゴミ袋がいくつかあるので、" +
                       "後ろのコンテナに捨ててください";

                TareasStrings3[0] = "プロモーションを含むポスターがウィンドウに表示されません。" +
                       "ポスターを探して配置してください。";

                TareasStrings3[1] = "窓に宣伝用のポスターがいくつかありません。" +
                         "ポスターを探して配置してください。";

                TareasStrings3[2] = "プロモーションを含むポスターがウィンドウに表示されていません。" +
                        "ポスターを探して配置してください。";

                TareasStrings3[3] = "スーパーマーケットの中に虫がいます。" +
                        "殺虫剤を探してスプレーしてください。";

                TareasStrings3[4] = "スーパーマーケットの中に虫がいます。" +
                        "殺虫剤を探してスプレーしてください。";

                TareasStrings3[5] = "スーパーマーケットの中に虫がいます。" +
                        "殺虫剤を探してスプレーしてください。";

                // Japanese heading for the checklist.
                tareasTitulo = "保留中のタスク";

                TareasStrings1[6] = "バスルームの石鹸ディスペンサーが空です。" +
                       "石鹸ボトルを見つけて入れてください。";

                TareasStrings1[7] = "バスルームの石鹸ディスペンサーが空です。" +
                      "石鹸ボトルを見つけて入れてください。";

                TareasStrings1[8] = "バスルームの石鹸ディスペンサーが空です。" +
                      "石鹸ボトルを見つけて入れてください。";

                TareasStrings2[6] = "バスルームのトイレが詰まっています。" +
                      "プランジャーを見つけて修理してください。";

                TareasStrings2[7] = "バスルームのトイレが詰まっています。" +
                     "プランジャーを見つけて修理してください。";

                TareasStrings2[8] = "バスルームのトイレが詰まっています。" +
                     "プランジャーを見つけて修理してください。";

                TareasStrings3[6] = "冷蔵庫の窓の 1 つに汚れがあります。" +
                       "スプレーを探して掃除してください。";

                TareasStrings3[7] = "冷蔵庫の窓の 1 つに汚れがあります。" +
                        "スプレーを探して掃除してください。";

                TareasStrings3[8] = "冷蔵庫の窓の 1 つに汚れがあります。" +
                        "スプレーを探して掃除してください。";

                // Ends the Japanese case.
                break;

            // Korean, in the same layout. The first literal ends with a period and a space, so the
            // joined text keeps a gap between its two sentences.
            case 9: //koreano

                TareasStrings1[0] = "선반에서 제품이 바닥나고 있습니다. " +
                        "제품이 있는 상자를 찾아 교체하십시오.";

                TareasStrings1[1] = "선반에서 제품이 바닥나고 있습니다. " +
                        "제품이 있는 상자를 찾아 교체하십시오.";

                TareasStrings1[2] = "선반에서 제품이 바닥나고 있습니다. " +
                           "제품이 있는 상자를 찾아 교체하십시오.";



                TareasStrings1[3] = "슈퍼마켓 안에 물웅덩이가 있습니다. " +
                       "대걸레와 양동이를 찾아 청소하세요.";

                TareasStrings1[4] = "슈퍼마켓 안에 물웅덩이가 있습니다. " +
                        "대걸레와 양동이를 찾아 청소하세요.";

                TareasStrings1[5] = "슈퍼마켓 안에 물웅덩이가 있습니다. " +
                         "대걸레와 양동이를 찾아 청소하세요.";

                TareasStrings2[0] = "슈퍼마켓 바닥에 흙과 먼지가 있습니다. " +
                        "빗자루를 찾아 청소하십시오.";

                TareasStrings2[1] = "슈퍼마켓 바닥에 흙과 먼지가 있습니다. " +
                        "빗자루를 찾아 청소하십시오.";

                TareasStrings2[2] = "슈퍼마켓 바닥에 흙과 먼지가 있습니다. " +
                        "빗자루를 찾아 청소하십시오.";

                TareasStrings2[3] = "슈퍼마켓에 쓰레기 봉투가 몇 개 있습니다. " +
                        "뒤쪽 컨테이너에 버리세요.";

                TareasStrings2[4] = "슈퍼마켓에 쓰레기 봉투가 몇 개 있습니다. " +
                       "뒤쪽 컨테이너에 버리세요.";

                TareasStrings2[5] = "슈퍼마켓에 쓰레기 봉투가 몇 개 있습니다. " +
                       "뒤쪽 컨테이너에 버리세요.";

                TareasStrings3[0] = "프로모션이 있는 일부 포스터가 창에 없습니다. " +
                       "포스터를 찾아 배치하십시오.";

                TareasStrings3[1] = "창에 프로모션이 포함된 일부 포스터가 없습니다. " +
                         "포스터를 찾아 배치하십시오.";

                TareasStrings3[2] = "프로모션이 있는 일부 포스터가 창에 없습니다. " +
                        "포스터를 찾아 배치하십시오.";

                // A single literal, unlike slots 4 and 5 of the same group, which are built from
                // two parts.
                TareasStrings3[3] = "슈퍼마켓 안에 벌레가 있으니 살충제를 찾아 살포하세요";

                TareasStrings3[4] = "슈퍼마켓 안에 벌레가 있습니다. " +
                        "살충제를 찾아 살충제를 뿌립니다.";

                TareasStrings3[5] = "슈퍼마켓 안에 벌레가 있습니다. " +
                        "살충제를 찾아 살충제를 뿌립니다.";

                // Korean heading for the checklist.
                tareasTitulo = "보류 중인 작업"; 

                TareasStrings1[6] = "화장실에 있는 비누 디스펜서가 비어 있습니다. " +
                       "비누 병을 찾아서 채우십시오.";

                TareasStrings1[7] = "화장실에 있는 비누 디스펜서가 비어 있습니다. " +
                      "비누 병을 찾아서 채우십시오.";

                TareasStrings1[8] = "화장실에 있는 비누 디스펜서가 비어 있습니다. " +
                      "비누 병을 찾아서 채우십시오.";

                TareasStrings2[6] = "화장실 변기가 막혔습니다. " +
                      "플런저를 찾아 수리하십시오.";

                TareasStrings2[7] = "화장실 변기가 막혔습니다. " +
                     "플런저를 찾아 수리하십시오.";

                TareasStrings2[8] = "화장실 변기가 막혔습니다. " +
                     "플런저를 찾아 수리하십시오";

                TareasStrings3[6] = "냉장고 창문 중 하나에 먼지가 있습니다. " +
                       "스프레이를 찾아 청소하십시오.";

                TareasStrings3[7] = "냉장고 창문 중 하나에 먼지가 있습니다. " +
                        "스프레이를 찾아 청소하십시오.";

                TareasStrings3[8] = "냉장고 창문 중 하나에 먼지가 있습니다. " +
                        "스프레이를 찾아 청소하십시오.";

                // Ends the Korean case, the last language case.
                break;

            // Unknown language index: nothing is assigned. The arrays keep their earlier contents,
            // and the title keeps its earlier value, or null if no earlier call matched a
            // language.
            default:

                // Leaves the switch with no state changed for this index.
                break;
        }

    }
}
