/*
 * Shows one-time, localized tutorial panels that freeze the game until the player clicks to
 * dismiss them. Each public entry method checks the player's tutorial preference and its own shown
 * flag, refills every text through GenerateText, fills and enables the panel, then pauses time,
 * audio, pausing, interaction and movement. QuitarCoroutine then waits at least one real-time
 * second plus a click, hides the panel and undoes each of those changes. The desactivoMovimiento
 * field is shared between an entry method and the coroutine, so movement is given back only if
 * this controller took it away. Start must run before any entry method, because it caches the
 * panel Image and the AudioSource that the entry methods use.
 */
using System.Collections;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class TutorialController : MonoBehaviour
{
    /// <summary>
    /// Its LangIndex selects the case in GenerateText; an index outside 0 to 9 leaves every text
    /// unchanged.
    /// </summary>
    public LangController lang;
    /// <summary>
    /// QuiereTutorial must equal exactly 1 for any panel to open; any other value silently skips
    /// every entry method.
    /// </summary>
    public PrefsManager prefs;
    /// <summary>
    /// Used for the blur and focus pair, the crosshair and interaction switch on master.ray, and
    /// the movement switch on master.move.
    /// </summary>
    public MasterPlayer master;
    /// <summary>
    /// clickOnce is polled once per frame by QuitarCoroutine to detect the dismissing click.
    /// </summary>
    public InputManager input;
    /// <summary>
    /// Its puedePausar is cleared while a panel is up and set back to true when the panel closes.
    /// </summary>
    public PausaScript pausa;
    /// <summary>
    /// Background panel Image taken from this same GameObject in Start rather than assigned in the
    /// inspector, so that component must exist here.
    /// </summary>
    private Image pizarra;
    /// <summary>
    /// Picture area; its sprite is swapped to the matching tutorial sprite on open and cleared to
    /// null on close.
    /// </summary>
    public Image Fotos;
    public TextMeshProUGUI Titulo;
    public TextMeshProUGUI Contenido;
    /// <summary>
    /// Dismissal hint line; GenerateText writes its text directly, unlike the other texts, which
    /// are staged in string fields first.
    /// </summary>
    public TextMeshProUGUI Quitar;
    /// <summary>
    /// Taken from this GameObject in Start. It plays once at pitch 1 when a panel opens and once at
    /// pitch 1.5 when it closes.
    /// </summary>
    AudioSource sonido;

    /// <summary>
    /// Shown flags, one per tutorial. Each is set to true right after its panel opens and nothing
    /// in this class sets it back to false, so each panel shows at most once for this component
    /// unless something else resets it.
    /// </summary>
    public bool TutorialMarket1, TutorialMarket2, TutorialEnergy, TutorialCondo, TutorialLadron;

    //Tutorial Mercado1
    string market1Titulo, market1Contenido;
    /// <summary>
    /// Image shown with the first supermarket tutorial; expected to be assigned in the inspector.
    /// </summary>
    public Sprite market1Fotos;

    //Tutorial Mercado2
    string market2Titulo, market2Contenido;
    /// <summary>
    /// Image shown with the supermarket closing tutorial.
    /// </summary>
    public Sprite market2Fotos;


    //Tutorial Energia
    string energyTitulo, energyContenido;
    /// <summary>
    /// Image shown with the energy tutorial.
    /// </summary>
    public Sprite energyFotos;

    //Tutorial Condominio
    string condoTitulo, condoContenido;
    /// <summary>
    /// Image shown with the condominium tutorial.
    /// </summary>
    public Sprite condoFotos;

    //Tutorial Ladron
    string ladronTitulo, ladronContenido;
    /// <summary>
    /// Image shown with the thief tutorial.
    /// </summary>
    public Sprite ladronFotos;



    /// <summary>
    /// True only while an open panel has turned off movement that was on before it opened. It tells
    /// QuitarCoroutine whether to turn movement back on, so movement disabled for other reasons
    /// stays disabled.
    /// </summary>
    bool desactivoMovimiento;

    void Start()
    {
        // Cached here because every entry method and the coroutine toggle pizarra; calling an
        // entry method before Start has run would hit an unassigned field.
        pizarra = gameObject.GetComponent<Image>();

        sonido = gameObject.GetComponent<AudioSource>();
        // Lets this source keep playing while AudioListener.pause is true. Without it, the opening
        // sound, played just after the listener is paused, would stay silent.
        sonido.ignoreListenerPause = true;
    }



    /// <summary>
    /// Thief tutorial entry point. It follows the same open sequence as the other four entry
    /// methods and differs only in its flag, texts and sprite.
    /// </summary>
    public void tutorialLadron()
    {
        // Both conditions must hold: the preference equals 1 and this panel has not been shown
        // yet. On any later call the method does nothing.
        if (prefs.QuiereTutorial == 1 && !TutorialLadron)
        {

            // Texts are rebuilt on every open, so a language change made since the last panel is
            // picked up here.
            GenerateText();

            // The background, both texts, the hint and the picture are all enabled together;
            // QuitarCoroutine disables the same five components.
            pizarra.enabled = true;
            Titulo.enabled = true;
            Contenido.enabled = true;
            Quitar.enabled = true;
            Fotos.enabled = true;


            // Taken from the fields that GenerateText has just filled for the current LangIndex.
            Titulo.text = ladronTitulo;
            Contenido.text = ladronContenido;

            Fotos.sprite = ladronFotos;


            // Paired with master.Enfocar in QuitarCoroutine, which runs when the panel closes.
            master.Desenfocar();

            // A time scale of zero stops scaled time, so the timing in QuitarCoroutine has to use
            // real time.
            Time.timeScale = 0;
            // Pauses every source that does not ignore listener pause; the panel's own sound is
            // exempt because of the setting made in Start.
            AudioListener.pause = true;
            // Cleared so that pausing is blocked while the panel is shown; QuitarCoroutine sets it
            // back to true.
            pausa.puedePausar = false;
            // Pitch is reset because the close step leaves it at 1.5; 1 marks the opening sound.
            sonido.pitch = 1;
            sonido.Play();

            // The crosshair and interaction are both turned off so nothing in the world can be
            // used while the panel covers the screen.
            master.ray.DeshabilitarCrosshair();
            master.ray.PuedeInteractuar = false;

            // Movement is switched off only when it is currently on, and the flag records that
            // this method did it. If canMove is already false, it is left alone and will not be
            // turned on when the panel closes.
            if (master.move.canMove)
            {
                desactivoMovimiento = true;
                master.move.canMove = false;
            }

            // The panel stays up and the game stays frozen until this coroutine finishes.
            StartCoroutine(QuitarCoroutine());

            // Setting the flag here, after the panel is fully shown, makes later calls skip the
            // whole block.
            TutorialLadron = true;
        }
    }


    /// <summary>
    /// Condominium tutorial entry point: same gate, open sequence and close coroutine as the thief
    /// tutorial, using TutorialCondo and the condo texts and sprite.
    /// </summary>
    public void TutorialCondominio()
    {
        // Guarded by its own TutorialCondo flag, so this panel can show even after another
        // tutorial has already been seen.
        if (prefs.QuiereTutorial == 1 && !TutorialCondo)
        {

            // Rebuilds all eleven localized values, though only the condo pair and the hint are
            // used here.
            GenerateText();

            pizarra.enabled = true;
            Titulo.enabled = true;
            Contenido.enabled = true;
            Quitar.enabled = true;
            Fotos.enabled = true;

            Titulo.text = condoTitulo;
            Contenido.text = condoContenido;

            // A null condoFotos leaves the picture Image enabled with no sprite.
            Fotos.sprite = condoFotos;


            master.Desenfocar();

            // The same freeze as the other entry methods; QuitarCoroutine restores the time scale
            // to 1 whatever it was before.
            Time.timeScale = 0;
            AudioListener.pause = true;
            pausa.puedePausar = false;
            sonido.pitch = 1;
            sonido.Play();

            master.ray.DeshabilitarCrosshair();
            master.ray.PuedeInteractuar = false;

            // If movement was on, it is recorded and turned off, to be restored by the coroutine.
            if (master.move.canMove)
            {
                desactivoMovimiento = true;
                master.move.canMove = false;
            }

            StartCoroutine(QuitarCoroutine());

            // Marked as shown; nothing in this class clears it.
            TutorialCondo = true;
        }
    }


    /// <summary>
    /// Energy tutorial entry point; the open sequence matches the other entry methods, using
    /// TutorialEnergy and the energy texts and sprite.
    /// </summary>
    public void TutorialEnergia()
    {
        // The preference test is an exact comparison with 1, so 0 or any other stored value
        // disables this panel.
        if (prefs.QuiereTutorial == 1 && !TutorialEnergy)
        {

            GenerateText();

            pizarra.enabled = true;
            Titulo.enabled = true;
            Contenido.enabled = true;
            Quitar.enabled = true;
            Fotos.enabled = true;

            // Written after the components are enabled; both happen in the same frame, so the old
            // or empty text is never visible.
            Titulo.text = energyTitulo;
            Contenido.text = energyContenido;

            Fotos.sprite = energyFotos;


            master.Desenfocar();

            // Frozen from this frame until the frame in which the dismissal is processed.
            Time.timeScale = 0;
            AudioListener.pause = true;
            pausa.puedePausar = false;
            sonido.pitch = 1;
            sonido.Play();

            master.ray.DeshabilitarCrosshair();
            master.ray.PuedeInteractuar = false;

            // Recorded only if movement was on; see the shared flag.
            if (master.move.canMove)
            {
                desactivoMovimiento = true;
                master.move.canMove = false;
            }

            StartCoroutine(QuitarCoroutine());

            // Flagged after the coroutine starts; the coroutine does not read this flag.
            TutorialEnergy = true;
        }
    }



    /// <summary>
    /// First supermarket tutorial entry point, driven by TutorialMarket1 and the market1 texts and
    /// sprite.
    /// </summary>
    public void TutorialMercado1()
    {
        // Independent of TutorialMarket2, so the two supermarket panels can show in either order.
        if (prefs.QuiereTutorial == 1 && !TutorialMarket1)
        {

            GenerateText();

            pizarra.enabled = true;
            Titulo.enabled = true;
            Contenido.enabled = true;
            Quitar.enabled = true;
            Fotos.enabled = true;

            // The market1 body is long and uses line-break tags for paragraphs, so Contenido must
            // be sized or set to overflow to fit it.
            Titulo.text = market1Titulo;
            Contenido.text = market1Contenido;

            Fotos.sprite = market1Fotos;


            master.Desenfocar();

            // Same freeze and audio pause as the other entry methods.
            Time.timeScale = 0;
            AudioListener.pause = true;
            pausa.puedePausar = false;
            sonido.pitch = 1;
            sonido.Play();

            master.ray.DeshabilitarCrosshair();
            master.ray.PuedeInteractuar = false;

            // Movement is removed only if it was enabled, with the record kept for the close step.
            if (master.move.canMove)
            {
                desactivoMovimiento = true;
                master.move.canMove = false;
            }

            StartCoroutine(QuitarCoroutine());

            // Marks the first supermarket panel as shown.
            TutorialMarket1 = true;
        }

    }


    /// <summary>
    /// Second supermarket tutorial entry point, driven by TutorialMarket2 and the market2 texts and
    /// sprite.
    /// </summary>
    public void TutorialMercado2()
    {
        // Skipped when the preference is not 1 or the panel has already been shown.
        if (prefs.QuiereTutorial == 1 && !TutorialMarket2)
        {

            GenerateText();

            pizarra.enabled = true;
            Titulo.enabled = true;
            Contenido.enabled = true;
            Quitar.enabled = true;
            Fotos.enabled = true;

            // Uses the closing-the-store texts built for the current language.
            Titulo.text = market2Titulo;
            Contenido.text = market2Contenido;

            Fotos.sprite = market2Fotos;


            master.Desenfocar();

            // The world is paused until the click is handled in QuitarCoroutine.
            Time.timeScale = 0;
            AudioListener.pause = true;
            pausa.puedePausar = false;
            sonido.pitch = 1;
            sonido.Play();

            master.ray.DeshabilitarCrosshair();
            master.ray.PuedeInteractuar = false;

            // Same conditional movement lock as the other entry points.
            if (master.move.canMove)
            {
                desactivoMovimiento = true;
                master.move.canMove = false;
            }

            StartCoroutine(QuitarCoroutine());

            // Marks the second supermarket panel as shown.
            TutorialMarket2 = true;
        }

    }

    /// <summary>
    /// Closes whichever panel is open and undoes every change the entry methods made, in the same
    /// groups: panel components, blur, time and audio, pause permission, crosshair and interaction,
    /// then movement.
    /// </summary>
    IEnumerator QuitarCoroutine()
    {
        // Real-time wait, because the time scale is 0 and a scaled wait would never end. The
        // one-second delay also keeps the panel from closing on a click made the moment it
        // appears.
        yield return new WaitForSecondsRealtime(1);

        // Polls once per frame until clickOnce is seen. Setting i to 2 ends the loop on the
        // following check; for example, a click seen in frame N sets i to 2, the yield returns in
        // frame N+1, and 2 < 1 is false, so the loop exits.
        for (int i = 0; i < 1;)
        {
            if (input.clickOnce)
                i = 2;
            yield return null;
        }

        // One more frame passes before the panel is torn down, so the panel is hidden two frames
        // after the frame in which the click was detected.
        yield return null;

        // Disables the same five components that the entry methods enabled.
        pizarra.enabled = false;
        Titulo.enabled = false;
        Contenido.enabled = false;
        Quitar.enabled = false;
        Fotos.enabled = false;

        // Texts and sprite are cleared so that no stale content is shown if the components are
        // enabled before new values are written.
        Titulo.text = "";
        Contenido.text = "";
        Fotos.sprite = null;


        master.Enfocar();

        // Restores the time scale to exactly 1, not to the value it had before the panel opened.
        Time.timeScale = 1;
        AudioListener.pause = false;
        pausa.puedePausar = true;
        // The higher pitch marks the closing sound; the entry methods set it back to 1.
        sonido.pitch = 1.5f;
        sonido.Play();

        // Crosshair and interaction are turned back on without any condition, unlike movement.
        master.ray.HabilitarCrosshair();
        master.ray.PuedeInteractuar = true;

        // Movement is returned only if this controller removed it. The flag is then cleared so a
        // later panel starts from a clean record.
        if (desactivoMovimiento)
        {
            master.move.canMove = true;
            desactivoMovimiento = false;
        }

    }

    /// <summary>
    /// Fills the hint text directly and ten string fields for the five tutorials from the case
    /// chosen by LangIndex. The entry methods copy the needed pair into the UI right afterwards.
    /// </summary>
    void GenerateText()
    {
        switch (lang.LangIndex)
        {
            // For an unlisted index, nothing is assigned, so the fields keep their previous
            // language or stay null if no case has run, and the panel shows empty texts.
            default:
                break;

            case 0: //SPA

                    //Extra
                Quitar.text = "Presiona el boton de accion en cualquier momento para quitar este tutorial";

                //Tutorial Mercado1
                market1Titulo = "Trabajo en el supermercado";
                // Paragraphs are separated with a double br tag, which TextMeshPro renders as a
                // blank line; every body string uses the same markup.
                market1Contenido = "Todos los dias deberas trabajar en el supermercado, para comenzar tu trabajo solo acercate al cajero. <br><br>Durante los minutos que dure tu trabajo atenderas a clientes, el proceso es sencillo; pasa sus productos por la barra lectora del cajero, mete los productos en la bolsa, les entregas la bolsa con los productos, y finalmente les cobras. <br><br>Algunos clientes pagaran con dinero, en ese caso solo mete el dinero en el cajero y entregales el cambio, otros clientes pagaran con tarjeta, en ese caso solo pasa la tarjeta por el lector de tarjetas, esperas un momento, y les regresas la tarjeta. <br><br>Ademas, tendras que relizar las tareas que se te indiquen en la pizarra de atras.";

                //Tutorial Mercado2
                market2Titulo = "Cerrar el supermercado";
                market2Contenido = "Luego de unos minutos, tu trabajo terminara, si para entonces todavia hay clientes dentro, atiendelos, si todavia tienes tareas pendientes, realizalas. <br><br>Una vez todo este terminado y no haya ningun cliente, ve a la caja de fusibles en la habitacion para empleados e interactua con ella para cerrar el mercado. <br><br>Luego de eso se te dara un 'Objetivo Opcional' lo que quiere decir que quedaras libre para explorar la ciudad o hacer lo que quieras.";

                //Tutorial Energia
                energyTitulo = "La Energia";
                energyContenido = "La protagonista, Talvator, tiene una cantidad de energia limitada, que se gasta mas rapido mientras hagas acciones como correr o saltar. <br><br>Si la barra de energia baja demasiado, la vision de Talvator se volvera borrosa, sera mas lenta, en general mas torpe para realizar acciones. <br><br>Para reponer energia puedes comprar comida o bebidas a lo largo de Terminar 81, o puedes ir al apartamento y dormir.";

                //Tutorial Condominio
                condoTitulo = "El Escape del Condominio";
                condoContenido = "Ahora mismo te encuentras en el condominio, donde todas las personas secuestradas van a parar. <br><br>Para escapar del Condominio deberas prestar mucha atencion, explorar, recolectar objetos que te ayuden a escapar y solucionar acertijos. <br><br>Por supuesto, debes de tener cuidado, no estas solo en el Condominio, no dejes que nadie mas te vea o te escuche. <br><br>No te preocupes si pasa algo malo, pues la partida se guardara en este punto y siempre podras comenzar de nuevo.";

                //Tutorial Ladron
                ladronTitulo = "Los Ladrones";
                ladronContenido = "De vez en cuando llegaran personas al supermercado que no agarraran una canasta, y se comportaran de manera sospechosa. <br><br>Ten cuidado, estos son ladrones, si ves a uno, acercate a el y llama su atencion, esto hara que se vayan. <br><br>Si un ladron logra robarse un producto del supermercado seras penalizado.";

                // Each case ends by assigning the same eleven values: the hint, then a title and
                // body for each of the five tutorials.
                break;

            // Index 1. Same eleven assignments in the same order as index 0.
            case 1: //ENG

                //Extra
                Quitar.text = "Press the action button at any time to remove this tutorial";

                //Tutorial Mercado1
                market1Titulo = "Work in the supermarket";
                // The br tags act as TextMeshPro line breaks, so the text relies on rich text
                // being enabled on Contenido.
                market1Contenido = "Every day you must work in the supermarket, to start your work just go to the cashier. <br><br>During the minutes that your work lasts, you will serve customers, the process is simple; pass your products through the reading bar from the cashier, put the products in the bag, you give them the bag with the products, and finally you charge them.<br><br>Some customers will pay with money, in that case just put the money in the cashier and give them the change, Other customers will pay with a card, in this case, just pass the card through the card reader, wait a moment, and return the card to them.<br><br>In addition, you will have to carry out the tasks indicated on the blackboard back.";

                //Tutorial Mercado2
                market2Titulo = "Close the supermarket";
                market2Contenido = "After a few minutes, your job will finish, if by then there are still customers inside, serve them, if you still have pending tasks, do them. <br><br>Once everything is done and there are no customers, go to the fuse box in the employee room and interact with it to close the market.<br><br>After that you will be given an 'Optional Objective' which means you will be free to explore the city or do whatever you want .";

                //Tutorial Energia
                energyTitulo = "The Energy";
                energyContenido = "The protagonist, Talvator, has a limited amount of energy, which is spent faster while doing actions like running or jumping. <br><br>If the energy bar gets too low, Talvator's vision will become blurry, it will be slower, generally clumsier to perform actions.<br><br>To replenish energy you can buy food or drinks throughout Finish 81, or you can go to the apartment and sleep.";

                //Tutorial Condominio
                condoTitulo = "The Condo Escape";
                condoContenido = "Right now you are in the condo, where all the kidnapped people end up. <br><br>To escape the Condo you must pay close attention, explore, collect objects that help you escape and solve puzzles. <br><br>Of course, you must be careful, you are not alone in the Condominium, don't let anyone else see or hear you.<br><br>Don't worry if something bad happens, because the game will be saved in this point and you can always start over.";

                //Tutorial Ladron
                ladronTitulo = "The Thieves";
                ladronContenido = "From time to time people will come to the supermarket who will not grab a basket, and they will behave suspiciously. <br><br>Be careful, these are thieves, if you see one, approach him and get his attention, this will make them leave.<br><br>If a thief manages to steal a product from the supermarket you will be penalized.";

                break;

            // Index 2. The texts contain accented characters, so the TextMeshPro font asset must
            // include those glyphs.
            case 2: //POR

                //Extra
                Quitar.text = "Pressione o botão de ação a qualquer momento para remover este tutorial";

                //Tutorial Mercado1
                market1Titulo = "Trabalho no supermercado";
                market1Contenido = "Todos os dias você deve trabalhar no supermercado, para começar seu trabalho basta ir ao caixa. <br><br>Durante os minutos que durar seu trabalho, você atenderá os clientes, o processo é simples; passe seus produtos por a barra de leitura do caixa, coloca os produtos na sacola, entrega a sacola com os produtos e, por fim, carrega.<br><br>Alguns clientes pagam com dinheiro, nesse caso é só colocar o dinheiro o caixa e dar-lhes o troco, Outros clientes pagarão com cartão, neste caso, basta passar o cartão pelo leitor de cartões, aguardar um momento e devolver o cartão a eles.<br><br>Além disso, você terá que realizar as tarefas indicadas no verso do quadro-negro.";

                //Tutorial Mercado2
                market2Titulo = "Fechar o supermercado";
                market2Contenido = "Depois de alguns minutos, seu trabalho terminará, se até lá ainda houver clientes dentro, atenda-os, se ainda tiver tarefas pendentes, execute-as. <br><br>Depois que tudo estiver feito e não houver clientes , vá até a caixa de fusíveis na sala dos funcionários e interaja com ela para fechar o mercado.<br><br>Depois disso, você receberá um 'Objetivo opcional', o que significa que você estará livre para explorar a cidade ou fazer o que quiser querer .";

                //Tutorial Energia
                energyTitulo = "A Energia";
                energyContenido = "A protagonista, Talvator, tem uma quantidade limitada de energia, que é gasta mais rápido ao fazer ações como correr ou pular. <br><br>Se a barra de energia ficar muito baixa, a visão de Talvator ficará embaçada, será mais lento, geralmente mais desajeitado para realizar ações.<br><br>Para repor a energia, você pode comprar comida ou bebida durante o Finish 81, ou pode ir para o apartamento e dormir.";

                //Tutorial Condominio
                condoTitulo = "A Fuga do Condomínio";
                condoContenido = "Neste momento você está no condomínio, onde todas as pessoas sequestradas vão parar. <br><br>Para escapar do condomínio você deve prestar muita atenção, explorar, coletar objetos que o ajudem a escapar e resolver quebra-cabeças. <br> <br>Claro, você deve ter cuidado, você não está sozinho no Condomínio, não deixe ninguém ver ou ouvir você.<br><br>Não se preocupe se algo de ruim acontecer, porque o jogo será salvo neste ponto e você sempre pode começar de novo.";

                //Tutorial Ladron
                ladronTitulo = "Os Ladrões";
                ladronContenido = "De vez em quando as pessoas virão ao supermercado que não pegarão uma cesta e se comportarão de maneira suspeita. <br><br>Cuidado, são ladrões, se você ver um, aproxime-se dele e chame sua atenção , isso fará com que eles saiam.<br><br>Se um ladrão conseguir roubar um produto do supermercado você será penalizado.";

                break;

            // Index 3. Same eleven assignments.
            case 3: //ITA

                //Extra
                Quitar.text = "Premi il pulsante di azione in qualsiasi momento per rimuovere questo tutorial";

                //Tutorial Mercado1
                market1Titulo = "Lavoro al supermercato";
                market1Contenido = "Ogni giorno devi lavorare al supermercato, per iniziare il tuo lavoro basta andare alla cassa. <br><br>Durante i minuti che dura il tuo lavoro, servirai i clienti, il processo è semplice; fai passare i tuoi prodotti la barra di lettura dalla cassa, metti i prodotti nella busta, dai loro la busta con i prodotti e infine li addebiti.<br><br>Alcuni clienti pagheranno con denaro, in tal caso basta inserire i soldi il cassiere e dare loro il resto, gli altri clienti pagheranno con una carta, in questo caso basta passare la carta attraverso il lettore di carte, attendere un momento e restituire loro la carta.<br><br>Inoltre, tu dovrà svolgere i compiti indicati sul retro della lavagna.";

                //Tutorial Mercado2
                market2Titulo = "Chiudi il supermercato";
                market2Contenido = "Dopo pochi minuti, il tuo lavoro finirà, se a quel punto ci sono ancora clienti all'interno, servili, se hai ancora compiti in sospeso, falli. <br><br>Una volta che tutto è finito e non ci sono clienti , vai alla scatola dei fusibili nella stanza dei dipendenti e interagisci con essa per chiudere il mercato.<br><br>Dopodiché ti verrà assegnato un 'Obiettivo facoltativo', il che significa che sarai libero di esplorare la città o fare qualsiasi cosa tu Volere .";

                //Tutorial Energia
                energyTitulo = "L'Energia";
                energyContenido = "La protagonista, Talvator, ha una quantità limitata di energia, che viene spesa più velocemente mentre compie azioni come correre o saltare. <br><br>Se la barra dell'energia si abbassa troppo, la vista di Talvator diventerà sfocata, sarà più lento, generalmente più goffo nell'eseguire azioni.<br><br>Per ricostituire l'energia puoi comprare cibo o bevande durante la fine 81, oppure puoi andare nell'appartamento e dormire.";

                //Tutorial Condominio
                condoTitulo = "La fuga dal condominio";
                condoContenido = "In questo momento sei nel condominio, dove finiscono tutte le persone rapite. <br><br>Per fuggire dal condominio devi prestare molta attenzione, esplorare, raccogliere oggetti che ti aiutino a scappare e risolvere enigmi. <br><br>Certo, devi stare attento, non sei solo nel Condominio, non farti vedere o sentire da nessun altro.<br><br>Non preoccuparti se succede qualcosa di brutto, perché il gioco verrà salvato a questo punto e puoi sempre ricominciare da capo.";

                //Tutorial Ladron
                ladronTitulo = "I ladri";
                ladronContenido = "Di tanto in tanto al supermercato arriveranno persone che non prenderanno un cestino, e si comporteranno in modo sospetto. <br><br>Attento, questi sono ladri, se ne vedi uno, avvicinati a lui e attira la sua attenzione , questo li farà partire.<br><br>Se un ladro riesce a rubare un prodotto dal supermercato sarai penalizzato.";

                break;

            // Index 4. Same eleven assignments.
            case 4: //FRA

                //Extra
                Quitar.text = "Appuyez sur le bouton d'action à tout moment pour supprimer ce didacticiel";

                //Tutorial Mercado1
                market1Titulo = "Je travaille au supermarché";
                // The escaped character is a non-breaking space, which keeps the semicolon on the
                // same line as the word before it when the text wraps.
                market1Contenido = "Chaque jour, vous devez travailler au supermarché, pour commencer votre travail, il vous suffit d'aller à la caisse.<br><br>Pendant les minutes que dure votre travail, vous servirez les clients, le processus est simple\u00A0; faites passer vos produits la barre de lecture du caissier, mettez les produits dans le sac, vous leur donnez le sac avec les produits, et enfin vous les chargez.<br><br>Certains clients paieront avec de l'argent, dans ce cas il suffit de mettre l'argent dedans le caissier et leur rendre la monnaie, les autres clients paieront avec une carte, dans ce cas, il suffit de passer la carte dans le lecteur de carte, d'attendre un instant et de leur rendre la carte.<br><br>De plus, vous devra effectuer les tâches indiquées au verso du tableau.";

                //Tutorial Mercado2
                market2Titulo = "Fermer le supermarché";
                market2Contenido = "Après quelques minutes, votre travail se terminera, si d'ici là il y a encore des clients à l'intérieur, servez-les, si vous avez encore des tâches en attente, faites-les. <br><br> Une fois que tout est fait et qu'il n'y a plus de clients , allez à la boîte à fusibles dans la salle des employés et interagissez avec elle pour fermer le marché.<br><br>Après cela, vous recevrez un «objectif facultatif», ce qui signifie que vous serez libre d'explorer la ville ou de faire ce que vous voulez vouloir .";

                //Tutorial Energia
                energyTitulo = "L'énergie";
                energyContenido = "La protagoniste, Talvator, a une quantité d'énergie limitée, qui est dépensée plus rapidement en faisant des actions comme courir ou sauter. <br><br>Si la barre d'énergie devient trop basse, la vision de Talvator deviendra floue, ce sera plus lent, généralement plus maladroit pour effectuer des actions.<br><br>Pour faire le plein d'énergie, vous pouvez acheter de la nourriture ou des boissons tout au long de Finish 81, ou vous pouvez aller à l'appartement et dormir.";

                //Tutorial Condominio
                condoTitulo = "L'évasion du condo";
                condoContenido = "En ce moment, vous êtes dans le condo, où se retrouvent toutes les personnes kidnappées. <br><br>Pour échapper au Condo, vous devez faire très attention, explorer, collecter des objets qui vous aident à vous échapper et résoudre des énigmes. <br><br>Bien sûr, vous devez faire attention, vous n'êtes pas seul dans la copropriété, ne laissez personne d'autre vous voir ou vous entendre.<br><br>Ne vous inquiétez pas si quelque chose de grave se produit, car le jeu sera sauvegardé à ce stade et vous pouvez toujours recommencer.";

                //Tutorial Ladron
                ladronTitulo = "Les voleurs";
                ladronContenido = "De temps en temps, des gens viendront au supermarché qui ne prendront pas de panier, et ils se comporteront de manière suspecte.<br><br>Attention, ce sont des voleurs, si vous en voyez un, approchez-vous de lui et attirez son attention , cela les fera partir.<br><br>Si un voleur réussit à voler un produit du supermarché, vous serez pénalisé.";

                break;

            // Index 5. The texts contain umlauts and sharp s, which must be present in the font
            // asset.
            case 5: //ALE

                //Extra
                Quitar.text = "Drücken Sie jederzeit die Aktionstaste, um dieses Tutorial zu entfernen";

                //Tutorial Mercado1
                market1Titulo = "Ich arbeite im Supermarkt";
                market1Contenido = "Jeden Tag müssen Sie im Supermarkt arbeiten. Um mit Ihrer Arbeit zu beginnen, gehen Sie einfach zur Kasse. <br><br>Während der Minuten, die Ihre Arbeit dauert, bedienen Sie Kunden. Der Vorgang ist einfach: Geben Sie Ihre Produkte weiter Nehmen Sie die Leseleiste an der Kasse, stecken Sie die Produkte in die Tüte, geben Sie ihnen die Tüte mit den Produkten und laden Sie sie schließlich auf.<br><br>Einige Kunden zahlen mit Geld, in diesem Fall stecken Sie einfach das Geld hinein Gehen Sie zum Kassierer und geben Sie ihm das Wechselgeld. Andere Kunden zahlen mit Karte. In diesem Fall führen Sie einfach die Karte durch den Kartenleser, warten einen Moment und geben die Karte an sie zurück.<br><br>Außerdem Sie muss die auf der Tafelrückseite angegebenen Aufgaben ausführen.";

                //Tutorial Mercado2
                market2Titulo = "Supermarkt schließen";
                market2Contenido = "Nach ein paar Minuten ist Ihre Arbeit beendet. Wenn bis dahin noch Kunden da sind, bedienen Sie sie. Wenn Sie noch ausstehende Aufgaben haben, erledigen Sie diese. <br><br>Sobald alles erledigt ist und keine Kunden mehr da sind , gehen Sie zum Sicherungskasten im Mitarbeiterraum und interagieren Sie mit ihm, um den Markt zu schließen.<br><br>Danach erhalten Sie ein 'Optionales Ziel', was bedeutet, dass Sie die Stadt erkunden oder tun können, was immer Sie möchten wollen .";

                //Tutorial Energia
                energyTitulo = "Die Energie";
                energyContenido = "Die Protagonistin Talvator verfügt über eine begrenzte Menge an Energie, die bei Aktionen wie Laufen oder Springen schneller verbraucht wird. <br><br>Wenn der Energiebalken zu niedrig wird, wird Lorenas Sicht verschwommen langsamer, im Allgemeinen ungeschickter bei der Ausführung von Aktionen.<br><br>Um Energie aufzufüllen, können Sie im gesamten Finish 81 Essen oder Getränke kaufen oder in die Wohnung gehen und schlafen.";

                //Tutorial Condominio
                condoTitulo = "Die Flucht aus der Eigentumswohnung";
                condoContenido = "Im Moment befinden Sie sich in der Eigentumswohnung, in der alle entführten Menschen landen. <br><br>Um der Eigentumswohnung zu entkommen, müssen Sie genau aufpassen, erkunden, Objekte sammeln, die Ihnen bei der Flucht helfen, und Rätsel lösen. <br><br>Natürlich müssen Sie vorsichtig sein, Sie sind nicht allein in der Wohnanlage, lassen Sie sich von niemand anderem sehen oder hören.<br><br>Machen Sie sich keine Sorgen, wenn etwas Schlimmes passiert, denn das Spiel wird gespeichert An diesem Punkt können Sie jederzeit von vorne beginnen.";

                //Tutorial Ladron
                ladronTitulo = "Die Diebe";
                ladronContenido = "Von Zeit zu Zeit kommen Leute in den Supermarkt, die sich keinen Korb schnappen und sich misstrauisch verhalten. <br><br>Seien Sie vorsichtig, das sind Diebe. Wenn Sie einen sehen, gehen Sie auf ihn zu und erregen Sie seine Aufmerksamkeit , das wird sie dazu bringen, zu gehen.<br><br>Wenn es einem Dieb gelingt, ein Produkt aus dem Supermarkt zu stehlen, werden Sie bestraft.";

                break;

            // Index 6. Cyrillic text, which needs a font asset that has those glyphs or a fallback
            // font.
            case 6: //RUS

                //Extra
                Quitar.text = "Нажмите кнопку действия в любое время, чтобы удалить это руководство";

                //Tutorial Mercado1
                market1Titulo = "Я работаю в супермаркете";
                market1Contenido = "Каждый день вы должны работать в супермаркете, чтобы начать свою работу, просто подойдите к кассе. <br><br>В течение минут, пока длится ваша работа, вы будете обслуживать клиентов, процесс прост; пропустите свои продукты через бар для чтения у кассира, кладете продукты в сумку, вы отдаете им сумку с продуктами и, наконец, снимаете с них деньги.<br><br>Некоторые клиенты будут платить деньгами, в этом случае просто положите деньги в кассиру и дать им сдачу, Другие покупатели будут платить картой, в этом случае просто пропустите карту через устройство чтения карт, подождите немного и верните им карту.<br><br>Кроме того, вы должны будут выполнить задания, указанные на обороте доски.";

                //Tutorial Mercado2
                market2Titulo = "Закрыть супермаркет";
                market2Contenido = "Через несколько минут ваша работа будет завершена, если к тому времени внутри все еще есть клиенты, обслужите их, если у вас еще есть незаконченные задачи, выполните их. <br><br>Как только все будет сделано, а клиентов нет , подойдите к блоку предохранителей в комнате для сотрудников и взаимодействуйте с ним, чтобы закрыть рынок.<br><br>После этого вам будет дана «Дополнительная цель», которая означает, что вы можете свободно исследовать город или делать все, что захотите. хотеть .";

                //Tutorial Energia
                energyTitulo = "Энергия";
                energyContenido = "Главная героиня, Лорена, имеет ограниченное количество энергии, которая тратится быстрее при выполнении таких действий, как бег или прыжки. <br><br>Если полоска энергии опустится слишком низко, зрение Лорены станет размытым, оно будет медленнее, как правило, неуклюже выполнять действия.<br><br>Чтобы пополнить энергию, вы можете купить еду или напитки по всему Финишу 81, или вы можете пойти в квартиру и поспать.";

                //Tutorial Condominio
                condoTitulo = "Побег из квартиры";
                condoContenido = "Сейчас вы находитесь в многоквартирном доме, куда попадают все похищенные люди. <br><br>Чтобы сбежать из многоквартирного дома, вы должны внимательно следить, исследовать, собирать предметы, которые помогут вам сбежать, и решать головоломки. <br><br>Конечно, вы должны быть осторожны, вы не одни в Кондоминиуме, не позволяйте никому видеть или слышать вас.<br><br>Не волнуйтесь, если что-то случится, потому что игра будет сохранена. в этот момент, и вы всегда можете начать сначала.";

                //Tutorial Ladron
                ladronTitulo = "Воры";
                ladronContenido = "Время от времени в супермаркет будут приходить люди, которые не будут брать корзину, и будут вести себя подозрительно. <br><br>Будьте осторожны, это воры, если вы увидите одного, подойдите к нему и привлеките его внимание , это заставит их уйти.<br><br>Если вору удастся украсть товар из супермаркета, вы будете оштрафованы.";

                break;

            // Index 7. Han characters need a font asset or fallback that covers them, or the
            // glyphs render as missing.
            case 7: //CHI

                //Extra
                Quitar.text = "随时按下操作按钮即可删除本教程";

                //Tutorial Mercado1
                market1Titulo = "我在超市工作";
                market1Contenido = "每天你必须在超市工作，要开始你的工作，只需去收银台。<br><br>在你工作持续的几分钟内，你将为顾客服务，过程很简单；将你的产品通过 收银员的阅读栏，将产品放入袋子中，您将装有产品的袋子交给他们，最后您向他们收费。<br><br>有些顾客会用钱付款，在这种情况下只需将钱放入 收银员并给他们零钱，其他顾客会用卡付款，在这种情况下，只需将卡通过读卡器，稍等片刻，然后将卡退还给他们即可。<br><br>此外，您 将必须执行黑板背面指示的任务。";

                //Tutorial Mercado2
                market2Titulo = "关闭超市";
                market2Contenido = "几分钟后，你的工作就会完成，如果那时里面还有顾客，就为他们服务，如果你还有待处理的任务，就去做。<br><br>一旦一切都完成并且没有顾客 ，前往员工房间的保险丝盒并与其互动以关闭市场。<br><br>之后，您将获得一个'可选目标'，这意味着您将可以自由探索城市或做任何您想做的事情 想 。";

                //Tutorial Energia
                energyTitulo = "能源";
                energyContenido = "主角洛雷娜的能量有限，在进行奔跑或跳跃等动作时消耗的速度会更快。<br><br>如果能量条太低，洛雷娜的视野会变得模糊，会 速度较慢，执行动作通常较笨拙。<br><br>要补充能量，您可以在完成 81 期间购买食物或饮料，或者您可以去公寓睡觉。";

                //Tutorial Condominio
                condoTitulo = "公寓逃亡";
                condoContenido = "现在你在公寓里，所有被绑架的人最终都在那里。<br><br>要逃离公寓，你必须密切注意，探索，收集有助于你逃脱和解决谜题的物品。<br><br>当然，你必须小心，你在公寓里并不孤单，不要让其他人看到或听到你。<br><br>如果发生不好的事情，不要担心，因为游戏将被保存 在这一点上，你总是可以重新开始。";

                //Tutorial Ladron
                ladronTitulo = "盗贼";
                ladronContenido = "时不时会有人来到超市，但他们不会拿篮子，他们的行为很可疑。<br><br>小心，这些是小偷，如果你看到一个，接近他并引起他的注意 ，这会让他们离开。<br><br>如果小偷设法从超市偷走产品，您将受到惩罚。";

                break;

            // Index 8. Kana and kanji text, with the same font coverage requirement as index 7.
            case 8: //JAP

                //Extra
                Quitar.text = "このチュートリアルを削除するには、いつでもアクション ボタンを押してください";

                //Tutorial Mercado1
                market1Titulo = "私はスーパーマーケットで働いています";
                market1Contenido = "毎日、スーパーマーケットで働かなければなりません。仕事を始めるには、レジに行くだけです。<br><br>仕事が続く数分間は、顧客にサービスを提供します。プロセスは簡単です。商品を渡すだけです。 レジで読み取りバーを読み、商品を袋に入れ、商品の入った袋を渡し、最後に料金を請求します。<br><br>お金で支払う顧客もいますが、その場合はお金を入れるだけです。 他のお客様はカードで支払います。この場合は、カードをカード リーダーに通し、少し待ってからカードを返却してください。<br><br>また、あなたは、 黒板の裏に示されたタスクを実行する必要があります。";

                //Tutorial Mercado2
                market2Titulo = "スーパーマーケットを閉める";
                market2Contenido = "数分後に仕事は終了します。その時までに店内にまだ顧客がいる場合はサービスを提供し、保留中のタスクがまだある場合はそれを実行してください。<br><br>すべてが完了して顧客がいなくなったら、 、従業員室のヒューズボックスに行き、それを操作して市場を閉じます。<br><br>その後、'オプションの目標'が与えられるので、自由に街を探索したり、何でもできるようになります。 欲しい 。";

                //Tutorial Energia
                energyTitulo = "エネルギー";
                energyContenido = "主人公のロレーナのエネルギーは限られており、走ったりジャンプしたりするなどのアクションを行うと早く消費されます。<br><br>エネルギーバーが低くなりすぎると、ロレーナの視界がぼやけてしまいます。 <br><br>エネルギーを補充するには、フィニッシュ 81 全体で食べ物や飲み物を買うか、アパートに行って寝ることができます。";

                //Tutorial Condominio
                condoTitulo = "コンドミニアム エスケープ";
                condoContenido = "今、あなたはコンドミニアムにいます。誘拐された人々が行き着く場所です。<br><br>コンドミニアムから脱出するには、細心の注意を払い、探索し、脱出とパズルを解くのに役立つオブジェクトを収集する必要があります。<br><br>もちろん、気をつけなければなりません。コンドミニアムにはあなたは一人ではありません。他の人にあなたの姿を見たり聞いたりさせないでください。<br><br>何か悪いことが起こっても心配しないでください。ゲームは保存されるからです。 この時点では、いつでもやり直すことができます。";

                //Tutorial Ladron
                ladronTitulo = "盗賊";
                ladronContenido = "時々、カゴを取ろうとしない人がスーパーに来たり、挙動不審になったりします。<br><br>気をつけてください、これは泥棒です、見かけたら近づいて注意を引きましょう 、これで彼らは立ち去ります。<br><br>泥棒がスーパーマーケットから商品を盗むことに成功した場合、あなたは罰せられます。";

                break;

            // Index 9. Hangul text, with the same font coverage requirement; this is the highest
            // index handled, and anything above falls to the default.
            case 9: //KOR

                //Extra
                Quitar.text = "이 자습서를 제거하려면 언제든지 작업 버튼을 누르십시오";

                //Tutorial Mercado1
                market1Titulo = "슈퍼마켓에서 일합니다";
                market1Contenido = "매일 슈퍼마켓에서 일해야 합니다. 일을 시작하려면 출납원에게 가십시오. <br><br>일하는 동안 고객에게 서비스를 제공하게 됩니다. 절차는 간단합니다. 계산대에서 독서대를 보고 가방에 물건을 넣고 물건이 든 가방을 건네주고 마지막으로 충전을 합니다. 다른 고객들은 카드로 결제를 할 텐데, 이 경우에는 카드를 카드 리더기에 통과시킨 후 잠시 기다린 후 카드를 돌려주면 됩니다.<br><br>또한 고객님께서는 칠판 뒷면에 표시된 작업을 수행해야 합니다.";

                //Tutorial Mercado2
                market2Titulo = "슈퍼마켓 폐쇄";
                market2Contenido = "몇 분 후에 작업이 완료될 것입니다. 그때까지 아직 고객이 있으면 서비스를 제공하고, 아직 대기 중인 작업이 있으면 작업을 수행하십시오. <br><br>모든 작업이 완료되고 고객이 없으면 , 직원실에 있는 도화선으로 가서 그것과 상호작용하여 시장을 닫으세요.<br><br>그 후에 당신은 도시를 탐험하거나 당신이 원하는 무엇이든 할 수 있다는 것을 의미하는 '선택적 목표'가 주어질 것입니다. 원하다 .";

                //Tutorial Energia
                energyTitulo = "에너지";
                energyContenido = "주인공 Lorena는 제한된 양의 에너지를 가지고 있으며 달리기나 점프와 같은 동작을 할 때 더 빨리 소모됩니다. <br><br>에너지 막대가 너무 낮아지면 Lorena의 시야가 흐려지고 더 느리고 일반적으로 동작을 수행하기가 서투릅니다.<br><br>에너지를 보충하기 위해 Finish 81 전체에서 음식이나 음료수를 사거나 아파트에 가서 잠을 잘 수 있습니다.";

                //Tutorial Condominio
                condoTitulo = "콘도 탈출";
                condoContenido = "지금 귀하는 모든 납치된 사람들이 있는 콘도에 있습니다. <br><br>콘도에서 탈출하려면 세심한 주의를 기울이고, 탐색하고, 탈출에 도움이 되는 물건을 수집하고, 퍼즐을 풀어야 합니다. <br><br>물론 조심해야 합니다. 당신은 콘도미니엄에 혼자가 아닙니다. 다른 사람이 당신을 보거나 듣지 않도록 하세요.<br><br>안 좋은 일이 있어도 걱정하지 마세요. 게임이 저장됩니다 이 시점에서 언제든지 다시 시작할 수 있습니다.";

                //Tutorial Ladron
                ladronTitulo = "도둑들";
                ladronContenido = "때때로 사람들이 슈퍼마켓에 와서 바구니를 잡지 않고 수상하게 행동할 것입니다. <br><br>조심하세요. , 이것은 그들을 떠날 것입니다.<br><br>도둑이 슈퍼마켓에서 제품을 훔치는 데 성공하면 벌칙을 받게 됩니다.";

                // The switch has no code after it, so the fields keep these values until the next
                // entry method calls GenerateText again.
                break;
        }
    }
}
