/*
 * Checks the bed's sleep gate and the start of each day by writing day fields directly on the day
 * controller, calling CorrerDia, and waiting on diaProgreso, the objective text and which people
 * are active.
 */
using UnityEngine;
using Xunit;

/// <summary>Sleep in the bed into the next day, and the start of each later day.</summary>
public class Days2Tests
{
    const int English = 1;

    /// <summary>
    /// Objective reads the first TextMeshPro text under the objective panel; tests match it by
    /// suffix.
    /// </summary>
    static string Objective(Scene s) { return s.Objetivo.GetComponentInChildren<TMPro.TextMeshProUGUI>().text; }

    [Fact]
    public void TheBedRefusesUntilTheDayAllowsSleepThenSleepingRestoresAndRunsTheNextDay()
    {
        Host host = Play.InPlay(English);
        Scene s = host.Scene;
        Assert.True(host.Aim("Cama"));
        // On day 0 the bed refuses: the refusal message shows, the day stays 0 and movement is
        // kept.
        host.Tap("mouse");
        Assert.Equal("You can't sleep right now", s.Master.ray.InfoText.text);
        host.Wait(2.5f);
        Assert.Equal(0, s.Dias.Dia);
        Assert.True(s.Movement.canMove);

        // As day 0 allows it once the landlord has gone; tired, drunk, on a rainy night.
        s.Dias.puedeDormir = true;
        s.Energy.Energia = 0.5f;
        s.Energy.Embriaguez = 0.6f;
        s.Master.estaLloviendo = true;
        // A frame lets the prompt update to the sleep action after the flags change.
        host.Frame();
        Assert.Equal("Press <sprite=3> to sleep", s.Master.ray.InfoText.text);
        host.Tap("mouse");
        Assert.False(s.Movement.canMove);
        // Sleeping takes control and within 2.5 s Dia becomes 1, with energy near full,
        // drunkenness 0, rain stopped and sleep disallowed again.
        Assert.True(host.WaitUntil(() => s.Dias.Dia == 1, 2.5f));
        Assert.InRange(s.Energy.Energia, 0.99f, 1f);
        Assert.Equal(0f, s.Energy.Embriaguez);
        Assert.False(s.Master.estaLloviendo);
        Assert.False(s.Dias.puedeDormir);
        // Day 0's letter and landlord are switched off and day 1's manager placed before control
        // returns and the objective appears.
        Assert.False(s.Chacri.ChacaraCarta.activeSelf);
        Assert.False(s.Dias.Casero.activeSelf);
        Assert.True(s.Dias.GerenteD1.activeSelf);
        Assert.True(host.WaitUntil(() => s.Movement.canMove, 2f));
        Assert.True(host.WaitUntil(() => Objective(s).EndsWith("Go and talk to your new boss at the supermarket"), 4f));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void OnDayTwoTheReporterOnTheStreetTalksAndLetsGoThenClockingInStartsTheShift()
    {
        Host host = Play.InPlay(English);
        Scene s = host.Scene;
        // Setting Dia then calling CorrerDia runs that day; diaProgreso reaching 2 is taken as the
        // objective having been set.
        s.Dias.Dia = 2;
        s.Dias.CorrerDia();
        Assert.True(host.WaitUntil(() => s.Dias.diaProgreso == 2, 6f), "day 2 never set its objective");
        Assert.True(host.Face("TVD2"));
        host.Tap("mouse");
        // Two answers with the first option, then up to 10 s for the player to be free again.
        Play.Answer(host, 1);
        Play.Answer(host, 1);
        Assert.True(host.WaitUntil(() => Play.Free(host), 10f), "the reporter never let the player go");
        // The achievement pop-up must read Live after the reporter's talk.
        Assert.Equal("Live", s.Logros.NuevoLogroText.text);
        host.Wait(2f);

        Assert.True(host.Aim("TrabajoTriggerer"));
        // Walking toward the trigger starts the shift, seen as the objective ending with its text.
        host.Hold("w");
        Assert.True(host.WaitUntil(() => Objective(s).EndsWith("Finish your working day"), 3f), "the shift never started");
        host.Release("w");
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void APersonWhoseTalkALoadedDayMarksDoneRepeatsTheClosingLine()
    {
        Host host = Play.InPlay(English);
        Scene s = host.Scene;
        // As loading leaves it: the talk done, though it never ran in this session.
        s.Dias.habloParkD5 = true;
        Assert.True(host.Show("ParkD5"));
        Assert.True(host.Face("ParkD5"));
        host.Tap("mouse");
        // With the talk already marked done, the first tap goes straight to the closing line.
        Assert.Equal("Sorry for the inconvenience", s.Dialog.sentence);
        Assert.Empty(Engine.Errors);
    }

    [Theory]
    [InlineData(1, "Go and talk to your new boss at the supermarket", "GerenteD1", "ParkD1", "DanielD1", "LoreCV")]
    [InlineData(2, "Go to work", "TrabajoTriggerer", "MariaD2", "PrimerGerenteD2", "TVD2", "VagabundoD2", "Protesta")]
    [InlineData(3, "Go to work", "TrabajoTriggerer", "PrimerDanielD3", "BolsoDanielD3", "MagoD3", "Protesta")]
    [InlineData(4, "Go to work", "TrabajoTriggerer", "VagabundoD4", "MariaD4", "PrimerDanielD4", "GerenteD4", "HelenaEscandaloD4")]
    [InlineData(5, "Go to work", "TrabajoTriggerer", "VagabundoD5", "ParkD5", "GerenteD5", "HelenaD5", "MatteoPreparacion")]
    [InlineData(6, "Go to work", "TrabajoTriggerer", "PrimerGerenteD6", "Zumba", "MatteoPreparacion")]
    [InlineData(7, "Go to work", "TrabajoTriggerer", "VagabundoD7", "HelenaD7", "GerenteD7", "Zumba")]
    [InlineData(8, "Go to work", "TrabajoTriggerer")]
    [InlineData(9, "Go to work", "TrabajoTriggerer", "NuevaGerente", "ParkFinal", "TVFinal")]
    public void EachLaterDayStartsSetsItsObjectiveAndPlacesItsPeople(int dia, string objective, params string[] people)
    {
        // Each row gives the day, its objective's ending, and the names of people that must be
        // active; the name is the failure message. Day 8's row lists no people, so only the
        // objective is checked.
        Host host = Play.InPlay(English);
        Scene s = host.Scene;
        s.Dias.Dia = dia;
        s.Dias.CorrerDia();
        Assert.True(host.WaitUntil(() => s.Dias.diaProgreso == 2, 6f), "day " + dia + " never set its objective");
        host.Frame();
        Assert.True(s.Dias.DiaActivo);
        Assert.EndsWith(objective, Objective(s));
        foreach (string name in people) Assert.True(s[name].activeInHierarchy, name);
        Assert.Empty(Engine.Errors);
    }
}
