/*
 * Plays conversations through the dialogue box and checks the typed lines, the answer buttons and
 * what each talk changes in the scene. Talk aims at a named object and clicks. Line then waits up
 * to 8 seconds for the box to finish typing a non-empty sentence and returns the box's text with
 * its colour tag, so most asserts compare the full tagged line. Answers are chosen by button
 * number with Play.Answer. Tests wait on Play.Free before talking again or before checking what a
 * talk left behind.
 */
using System.Linq;
using Steamworks;
using UnityEngine;
using UnityEngine.AI;
using Xunit;

/// <summary>The dialogue box and each pattern of conversation, played as the player talks: aim, click, pick answers.</summary>
public class TalkTests
{
    /// <summary>
    /// These are the language indices passed to Play.InPlay. Russian and Korean are the bounds of
    /// the four-language loop below.
    /// </summary>
    const int Spanish = 0, English = 1, Russian = 6, Korean = 9;

    static void Talk(Host host, string name)
    {
        Assert.True(host.Face(name), name);
        host.Tap("mouse");
    }

    /// <summary>What the box shows once the line has been typed.</summary>
    static string Line(Host host)
    {
        DialogoScript box = host.Scene.Dialog;
        // TextClamp being false is taken to mean typing is done. Requiring a non-empty sentence
        // keeps the box from being read before any line is set.
        Assert.True(host.WaitUntil(() => !box.TextClamp && box.sentence != "", 8f), "no line came up");
        return box.dialogText.text;
    }

    [Fact]
    public void TheBoxTypesALineInItsColourAClickOrItsCooldownClearsItAndAnEmptyLineShowsAPlaceholder()
    {
        Host host = Play.InPlay(English);
        DialogoScript box = host.Scene.Dialog;
        Talk(host, "CartelCalle");
        host.Wait(0.3f);
        // At 0.3 seconds only part of the line is typed: it starts with the tag and "Missing" but
        // is not the whole line yet.
        Assert.StartsWith("<color=#F5E60D>Missing", box.dialogText.text);
        Assert.NotEqual("<color=#F5E60D>Missing: Maria. If you have seen her, call the police.", box.dialogText.text);
        Assert.Equal("<color=#F5E60D>Missing: Maria. If you have seen her, call the police.", Line(host));

        // Looking away and clicking clears the box at once.
        host.Look(0f, -400f);
        host.Tap("mouse");
        Assert.Equal("", box.dialogText.text);

        Talk(host, "CartelCalle");
        Line(host);
        // Left alone, the box clears itself just after cooldownTime.
        host.Wait(box.cooldownTime + 0.1f);
        Assert.Equal("", box.dialogText.text);

        // Language index 2 has no text for this sign, so the box shows the placeholder in the
        // sign's colour.
        host.Scene.Lang.LangIndex = 2;
        Talk(host, "CartelCalle");
        Assert.Equal("<color=#F5E60D>[NO TEXT FOUND]", Line(host));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void ATwoChoiceConversationHoldsThePlayerGoesDownABranchAndThenOnlyRepeatsItsLastLine()
    {
        Host host = Play.InPlay(English);
        var npc = host.Scene.Get<NPC2Dials30>("NPC2Dials30");
        Talk(host, "NPC2Dials30");
        // Talking holds the player: interaction is on, the cursor is unlocked and the NPC is in
        // its Idle1 state.
        Assert.True(host.Scene.Master.Interactuando);
        Assert.Equal(CursorLockMode.None, Cursor.lockState);
        Assert.Equal("Idle1", npc.GetComponent<Animator>().CurrentState(0));
        Assert.Equal("<color=#FFFFFF>What's up? What do you want?", Line(host));
        // After the first line, the first button is not interactable and the third is hidden.
        Assert.False(host.Scene.Decisions.Boton1.interactable);
        Assert.False(host.Scene.Decisions.Boton3.gameObject.activeSelf);
        Assert.Equal("Do you know anything about the disappearances?", host.Scene.Decisions.Texto1.text);

        Play.Answer(host, 1);
        Assert.StartsWith("<color=#FFFFFF>Yes, but not at the same time.", Line(host));
        Assert.Equal("I see, too bad", host.Scene.Decisions.Texto2.text);
        Play.Answer(host, 2);
        Assert.StartsWith("<color=#FFFFFF>Of course, what is happening is a tragedy", Line(host));
        host.Frame();
        // The buttons are gone one frame after the second answer, but the player stays held until
        // freed within 6 seconds. The NPC then returns to Idle.
        Assert.False(host.Scene.Decisions.BotonParent.activeSelf);
        Assert.False(Play.Free(host));

        Assert.True(host.WaitUntil(() => Play.Free(host), 6f), "the player was never freed");
        Assert.Equal("Idle", npc.GetComponent<Animator>().CurrentState(0));
        // After 2.1 seconds a new click gives only the branch's final line and leaves the player
        // free.
        host.Wait(2.1f);
        Talk(host, "NPC2Dials30");
        Assert.Matches(@"^<color=#FFFFFF>.+ has gone to shit\.\.\.$", Line(host));
        Assert.True(Play.Free(host));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void AThreeChoiceConversationOffersThreeAnswersAtEachStep()
    {
        Host host = Play.InPlay(Spanish);
        Talk(host, "NPC3Dials27");
        Assert.Equal("<color=#FFFFFF>Ten cuidado, muchacha del supermercado", Line(host));
        // With three choices, the third button is shown at each step with its own text.
        Assert.True(host.Scene.Decisions.Boton3.gameObject.activeSelf);
        Assert.Equal("Estare bien, no te preocupes", host.Scene.Decisions.Texto3.text);
        Play.Answer(host, 3);
        Assert.Equal("<color=#FFFFFF>Jajajajajaja, claro, por supuesto", Line(host));
        Assert.Equal("Idiota", host.Scene.Decisions.Texto3.text);
        Play.Answer(host, 2);
        Assert.StartsWith("<color=#FFFFFF>Claro, claro, nunca lo puse en duda", Line(host));
        Assert.True(host.WaitUntil(() => Play.Free(host), 6f), "the player was never freed");
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void APedestrianStopsWalkingToTalkInKoreanAndWalksOnAfter()
    {
        Host host = Play.InPlay(Korean);
        NavMeshAgent agent = host.Scene["Peaton"].GetComponent<NavMeshAgent>();
        // Before the talk the pedestrian walks faster than 1 unit per second.
        Assert.True(agent.velocity.magnitude > 1f);
        Talk(host, "Peaton");
        // Talking stops its agent, and it stays exactly where it stood for the whole exchange. One
        // second after the player is freed it is walking again and has moved more than 1 unit.
        Assert.True(agent.isStopped);
        Vector3 stood = agent.transform.position;
        Assert.StartsWith("<color=#B4E06CFF>어이 아가씨", Line(host));
        Play.Answer(host, 2);
        Assert.StartsWith("<color=#B4E06CFF>어쨌든 조심하고", Line(host));
        Play.Answer(host, 1);
        Assert.StartsWith("<color=#B4E06CFF>물론 이 유괴범처럼", Line(host));
        Assert.Equal(stood, agent.transform.position);
        Assert.True(host.WaitUntil(() => Play.Free(host), 6f), "the player was never freed");
        host.Wait(1f);
        Assert.False(agent.isStopped);
        Assert.True(Vector3.Distance(stood, agent.transform.position) > 1f);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void ThePedestriansLinesAreInEachOfTheLastFourLanguages()
    {
        string[] starts = { "Эй, девушка", "嘿小姐姐", "お嬢様", "어이 아가씨" };
        // Languages 6 to 9 map to starts[0] to starts[3], and each language gets a fresh game.
        for (int lang = Russian; lang <= Korean; lang++)
        {
            Host host = Play.InPlay(lang);
            Talk(host, "Peaton");
            Assert.StartsWith("<color=#B4E06CFF>" + starts[lang - Russian], Line(host));
            Assert.Empty(Engine.Errors);
        }
    }

    [Fact]
    public void AWalkerComesToThePlayerTalksByItselfThenWalksAwayAndHides()
    {
        Host host = Play.InPlay(English);
        GameObject daniel = host.Scene["PrimerDanielD5"];
        var route = daniel.GetComponent<NavMeshRutaScript>();
        // Show brings him in. He must reach the player and start the talk within 15 seconds,
        // ending less than 1.6 units away.
        Assert.True(host.Show("PrimerDanielD5"));
        Assert.True(host.WaitUntil(() => host.Scene.Master.Interactuando, 15f), "he never came to talk");
        Assert.True(Vector3.Distance(daniel.transform.position, host.Scene.Player.transform.position) < 1.6f);
        // Estado is 0 while he talks and 1 once the player is freed.
        Assert.Equal(0, route.Estado);
        Assert.StartsWith("<color=#FFFFFF>Um, sorry, can you come to the park after work?", Line(host));
        Assert.True(host.WaitUntil(() => Play.Free(host), 6f), "the player was never freed");
        Assert.Equal(1, route.Estado);
        // The player's own line follows within 4 seconds, and he must be switched off within 61
        // seconds.
        Assert.True(host.WaitUntil(() => host.Scene.Dialog.sentence.StartsWith("Why"), 4f), "the player's own line never came");
        Assert.Equal("<color=#FFFFFF>Why does Daniel want me to go to the park?...", Line(host));
        Assert.True(host.WaitUntil(() => !daniel.activeSelf, 61f), "he never went away");
        Assert.Empty(Engine.Errors);
    }

    /// <summary>
    /// With 50, the 20 is paid, leaving 30, and the loan is marked. With 10, nothing is taken and
    /// no loan is marked. In both rows the talk flag, relation 2 and the achievement are set.
    /// </summary>
    [Theory]
    [InlineData(50, 30, true)]
    [InlineData(10, 10, false)]
    public void MariasGiftOfTwentyPaysOnlyWithTheMoneyAndTheTalkMarksTheDayAndTheAchievement(int money, int left, bool paid)
    {
        Host host = Play.InPlay(Spanish);
        host.Scene.Money.Dinero = money;
        Assert.True(host.Show("MariaD1"));
        Talk(host, "MariaD1");
        Line(host);
        Play.Answer(host, 1);
        Line(host);
        Assert.Equal("[Dar 20 Reales]", host.Scene.Decisions.Texto1.text);
        Play.Answer(host, 1);
        Assert.True(host.Scene.Dias.HabloMariaD1);
        Assert.Equal(2, host.Scene.Dias.relacionMaria);
        Assert.Equal(left, host.Scene.Money.Dinero);
        Assert.Equal(paid, host.Scene.Dias.prestoDineroMaria);
        Assert.True(host.WaitUntil(() => Play.Free(host), 6f), "the player was never freed");
        Assert.True(host.Scene.Logros.Logros[1]);
        // Steam records the achievement as ACH_Generous.
        Assert.Contains("ACH_Generous", SteamUserStats.UnlockedAchievements);
        host.Wait(3f);
        // Three seconds later Maria's route state is 1 where she was paid and 0 where she was not.
        Assert.Equal(paid ? 1 : 0, host.Scene["MariaD1"].GetComponent<NavMeshRutaScript>().Estado);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void DanielsOfferToGoForTheKeysCarriesOnInHisFlat()
    {
        Host host = Play.InPlay(English);
        Assert.True(host.Show("SegundoDanielD7"));
        Talk(host, "SegundoDanielD7");
        Assert.StartsWith("<color=#FFFFFF>Um... I have the keys in my house", Line(host));
        Play.Answer(host, 1);
        // Answer 1 gets the keys within 4 seconds. It also hides Daniel on the street, shows his
        // flat and moves the player there.
        Assert.True(host.WaitUntil(() => host.Scene.Dias.tieneLlavesCondominio, 4f), "Daniel never gave the keys");
        Assert.False(host.Scene["SegundoDanielD7"].activeSelf);
        Assert.True(host.Scene["ApartamentoDaniel"].activeSelf);
        // Height is dropped, so only the horizontal distance from the flat's spot is checked, and
        // it must be under 0.1.
        Vector3 off = host.Scene["DanielApartTalvator"].transform.position - host.Scene.Player.transform.position;
        Assert.True(new Vector3(off.x, 0f, off.z).magnitude < 0.1f, "the player is not in Daniel's flat");
        Assert.StartsWith("<color=#FFFFFF>The abandoned condominium in front of the park", Line(host));
        Play.Answer(host, 2);
        Line(host);
        Play.Answer(host, 1);
        Assert.Equal(2, host.Scene.Dias.relacionDaniel);
        Assert.True(host.WaitUntil(() => Play.Free(host), 6f), "the player was never freed");
        Assert.Empty(Engine.Errors);
    }

    /// <summary>
    /// Rows: 10 leaves 8 and 2 leaves 0, both with thanks; 0 gets the refusal and nothing is taken.
    /// The refusal line's colour tag is in lower case.
    /// </summary>
    [Theory]
    [InlineData(10, 8, "<color=#FFFFFF>Thank you very much, have a good night")]
    [InlineData(2, 0, "<color=#FFFFFF>Thank you very much, have a good night")]
    [InlineData(0, 0, "<color=#ffffff>I don't have enough money")]
    public void TheTipTakesTwoWhenThePlayerHasItOtherwiseSheSaysSheHasNone(int money, int left, string line)
    {
        Host host = Play.InPlay(English);
        host.Scene.Money.Dinero = money;
        Talk(host, "NPC2Dials44");
        Assert.Equal("<color=#FFFFFF>I accept tips, sweetie", Line(host));
        Play.Answer(host, 1);
        Assert.Equal(line, Line(host));
        Assert.Equal(left, host.Scene.Money.Dinero);
        Assert.True(Play.Free(host));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void OneLinersShowTheirLineInTheLanguageOnAClickOrOnceOnEnteringTheirSpot()
    {
        Host host = Play.InPlay(Spanish);
        Talk(host, "CartelCalle");
        Assert.Equal("<color=#F5E60D>Se busca: Maria. Si la has visto, llama a la policia.", Line(host));
        Talk(host, "BolsaCalle");
        Assert.Equal("<color=#FFFFFF>Una bolsa vacia... alguien la dejo aqui hace rato.", Line(host));
        // Just facing the corner brings up its line, with no click.
        host.Face("AvisoEsquina");
        Assert.Equal("<color=#FFFFFF>Esta esquina siempre me da escalofrios.", Line(host));
        // After the box is cleared, facing away and back brings nothing: the corner's line shows
        // only once.
        host.Scene.Dialog.Limpiar();
        host.Face("CartelCalle");
        host.Face("AvisoEsquina");
        host.Wait(0.5f);
        Assert.Equal("", host.Scene.Dialog.dialogText.text);
        Assert.Empty(Engine.Errors);
    }
}
