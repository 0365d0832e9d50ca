/*
 * Runs the fair's booths as a player would: OpenFair starts an English game with set money and
 * removes the gates, Talk and PlayRound pay a seller and wait out the countdown, PickUp and Throw
 * move items through the inventory into a throw of chosen strength. Each test checks the score in
 * PuntosFeria, the money spent or won, and that a finished round puts every booth item back where
 * it began. Free is the shared end-of-round condition.
 */
using System.Linq;
using Steamworks;
using UnityEngine;
using Xunit;

/// <summary>The fair's booths played as the player does: talk to the seller, pay, pick up, aim, hold and release or click, and the prize.</summary>
public class FairTests
{
    /// <summary>A fresh game in English with the player on the street, money in the pocket, and the fair opened as CiudadController.AbrirFeria does (gate away, sellers there).</summary>
    static Host OpenFair(int money)
    {
        Host host = Play.Start();
        Scene s = host.Scene;
        // Language and money are set before Play so the round starts with them.
        s.Lang.LangIndex = 1;
        s.Money.Dinero = money;
        host.Play();
        // Gates off and sellers on, followed by one frame for the change to apply.
        foreach (GameObject gate in s.FeriaPuertas) gate.SetActive(false);
        foreach (GameObject seller in s.FeriaPersistentes) seller.SetActive(true);
        host.Frame();
        return host;
    }

    /// <summary>Talks to the seller and waits for the three answers to unlock.</summary>
    static void Talk(Host host, string seller)
    {
        Assert.True(host.Face(seller));
        host.Tap("mouse");
        // The answers count as unlocked once the first button is interactable; 8 s is the limit.
        Assert.True(host.WaitUntil(() => host.Scene.Decisions.Boton1.interactable, 8f), "the answers never unlocked");
    }

    /// <summary>Pays for a round and waits for the countdown's "Go!" to go away.</summary>
    static void PlayRound(Host host, string seller)
    {
        Talk(host, seller);
        // The second answer pays; the countdown must show Go! within 10 s and clear within 2 s
        // more.
        Assert.True(host.Click("Respuesta2"));
        TMPro.TextMeshProUGUI numbers = host.Scene.Feria.TextoNumeros;
        Assert.True(host.WaitUntil(() => numbers.text.Contains("Go!"), 10f), "no countdown");
        Assert.True(host.WaitUntil(() => numbers.text == "", 2f));
    }

    /// <summary>Aims at the thing on the counter, clicks it into the inventory and waits out the pick-up.</summary>
    static void PickUp(Host host, Component item)
    {
        // One frame after aiming lets the raycast find the item before the click.
        host.Scene.Aim(item.transform.position);
        host.Frame();
        host.Tap("mouse");
        host.Wait(0.8f);
    }

    /// <summary>Takes the first item in hand, aims, holds the click for a while and lets go.</summary>
    static void Throw(Host host, Vector3 at, float hold)
    {
        // Wheel(1) brings the next item to hand; the hold time sets the throw's strength and 1.2 s
        // lets it land.
        host.Wheel(1);
        host.Scene.Aim(at);
        host.Hold("mouse");
        host.Wait(hold);
        host.Release("mouse");
        host.Wait(1.2f);
    }

    /// <summary>
    /// Free only when not interacting, the raycast allows interaction and movement is on.
    /// </summary>
    static bool Free(Host host) { return !host.Scene.Master.Interactuando && host.Scene.Raycast.PuedeInteractuar && host.Scene.Movement.canMove; }

    [Fact]
    public void TheBallGameCostsThreeScoresWhatLandsStopsAMissAtTheWallAndPutsEverythingBackOnceAllAreThrown()
    {
        Host host = OpenFair(10);
        Scene s = host.Scene;
        FeriaMinijuegosScript feria = s.Feria;
        PlayRound(host, "NPCTiraBolas");
        // A round costs 3: 10 becomes 7, and the player is placed at the booth's spot and frozen.
        Assert.Equal(7, s.Money.Dinero);
        Assert.Equal(s.Feria.PlayerBolasPos.position, s.Player.transform.position);
        Assert.False(s.Movement.canMove);
        Assert.False(feria.NPCBolas.GetComponent<Collider>().enabled);
        Assert.All(feria.PuntuadoresBolas, g => Assert.True(g.activeSelf));

        foreach (ObjetoLanzableScript ball in feria.Bolas) PickUp(host, ball);
        // Three balls picked up in order leave the third in Slot3.
        Assert.Same(feria.Bolas[2].gameObject, s.Inventory.Slot3);
        Throw(host, feria.PuntuadoresBolas[0].transform.position, 0.3f);
        Throw(host, feria.PuntuadoresBolas[2].transform.position, 0.3f);
        // The first two throws land on targets, the third goes between two targets and misses,
        // giving 125 in all.
        Throw(host, (feria.PuntuadoresBolas[1].transform.position + feria.PuntuadoresBolas[2].transform.position) / 2f, 0.3f);
        Assert.Equal(125, feria.PuntosFeria);
        Assert.Equal("<color=white>Score: 000000125", s.Puntuacion.puntTexto.text);
        // A ball that scored is reparented under the targets' parent.
        Assert.Same(feria.PuntuadoresBolas[0].transform.parent, feria.Bolas[0].transform.parent);
        Rigidbody missed = feria.Bolas[2].GetComponent<Rigidbody>();
        // The missed ball stops: kinematic, collider off, position and rotation frozen.
        Assert.True(missed.isKinematic);
        Assert.False(feria.Bolas[2].GetComponent<Collider>().enabled);
        Assert.Equal(RigidbodyConstraints.FreezePosition | RigidbodyConstraints.FreezeRotation, missed.constraints);

        // Once every ball is thrown the round ends; targets and balls are hidden, balls reset and
        // throwable, the first back within 1 mm of Puesto(0) plus its offset.
        Assert.True(host.WaitUntil(() => Free(host), 10f), "the round never ended");
        Assert.All(feria.PuntuadoresBolas, g => Assert.False(g.activeSelf));
        Assert.All(feria.Bolas, b => Assert.False(b.gameObject.activeSelf));
        Assert.All(feria.Bolas, b => Assert.True(b.puedeLanzar && !b.lanzado && b.GetComponent<ObjetoScript>().PuedeSerRecogido));
        Assert.True(Vector3.Distance(Scene.Puesto(0) + new Vector3(-0.3f, 0.95f, 0.7f), feria.Bolas[0].transform.position) < 0.001f);
        Assert.True(feria.NPCBolas.GetComponent<Collider>().enabled);
        Assert.False(s.Puntuacion.puntTexto.enabled);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void TheRingGameScoresTheRingsOnThePegsAndPutsThemBackAsTheyLay()
    {
        Host host = OpenFair(10);
        FeriaMinijuegosScript feria = host.Scene.Feria;
        // The rings' lying angles are captured before the round.
        Vector3 lying = feria.Anillos[0].transform.eulerAngles;
        PlayRound(host, "NPCLanceAnillos");
        foreach (ObjetoLanzableScript ring in feria.Anillos) PickUp(host, ring);
        for (int i = 0; i < 3; i++) Throw(host, feria.PuntuadoresAnillos[i].transform.position, 0.3f);
        // Three rings on three pegs score 350 and stand at (90, 0, 0).
        Assert.Equal(350, feria.PuntosFeria);
        Assert.True(Vector3.Distance(new Vector3(90f, 0f, 0f), feria.Anillos[0].transform.eulerAngles) < 0.1f);

        Assert.True(host.WaitUntil(() => Free(host), 10f), "the round never ended");
        Assert.All(feria.Anillos, r => Assert.False(r.gameObject.activeSelf));
        // After the round each ring is back at its captured angles and the round has cost 3.
        Assert.True(Vector3.Distance(lying, feria.Anillos[0].transform.eulerAngles) < 0.1f);
        Assert.Equal(7, host.Scene.Money.Dinero);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void TheShootingGameScoresEachAnimalHitOnceInTwoSecondsAndEndsWhenTheSixBulletsAreSpent()
    {
        Host host = OpenFair(10);
        Scene s = host.Scene;
        FeriaMinijuegosScript feria = s.Feria;
        PlayRound(host, "NPCCazadores");
        PickUp(host, feria.Rifle);
        host.Wheel(1);
        // The rifle starts with 6 bullets.
        Assert.Equal("You have 6 bullets left ", s.Raycast.InfoText.text);
        // Every animal is shot once, then the first again, so the repeat comes within 2 s of its
        // first hit and must not score.
        foreach (Animator animal in feria.AnimalesAnim.Concat(feria.AnimalesAnim.Take(1)))
        {
            s.Aim(animal.transform.position);
            host.Tap("mouse");
            host.Wait(0.3f);
        }
        Assert.Equal(550, feria.PuntosFeria);
        // A hit animal's animator speed is 0 for two seconds, then back to 1.
        Assert.Equal(0f, feria.AnimalesAnim[0].speed);
        host.Wait(2f);
        Assert.Equal(1f, feria.AnimalesAnim[0].speed);
        // A miss above the animal, then a hit, adds 100: 550 becomes 650. The loop fired once per
        // animal plus one repeat, so with these two shots balas reaches 0 only with three animals.
        s.Aim(feria.AnimalesAnim[0].transform.position + new Vector3(0f, 2f, 0f));
        host.Tap("mouse");
        host.Wait(0.3f);
        s.Aim(feria.AnimalesAnim[0].transform.position);
        host.Tap("mouse");
        host.Wait(0.3f);
        Assert.Equal(0, feria.Rifle.balas);
        Assert.Equal(650, feria.PuntosFeria);

        Assert.True(host.WaitUntil(() => Free(host), 10f), "the round never ended");
        // When the round ends the rifle leaves the inventory, is hidden, reloaded to 6 and
        // retagged, and returns within 1 mm of Puesto(2) plus its offset.
        Assert.Null(s.Inventory.Slot1);
        Assert.False(feria.Rifle.gameObject.activeSelf);
        Assert.Equal(6, feria.Rifle.balas);
        Assert.Equal("InteractObj", feria.Rifle.tag);
        Assert.True(Vector3.Distance(Scene.Puesto(2) + new Vector3(0f, 0.95f, 0.7f), feria.Rifle.transform.position) < 0.001f);
        // Animals return to Normal and the inventory allows sorting and dropping again.
        Assert.All(feria.AnimalesAnim, a => Assert.Equal("Normal", a.CurrentState(0)));
        Assert.True(s.Inventory.PuedeSortear && s.Inventory.puedeDropear);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void The500PointPrizePaysFifteenAndTheAchievementAndWithFewerPointsTheSellerSaysSo()
    {
        Host host = OpenFair(0);
        Scene s = host.Scene;
        // With 499 points the seller names the total, refuses the prize and leaves both points and
        // money as they were.
        s.Feria.PuntosFeria = 499;
        Talk(host, "NPCTiraBolas");
        Assert.Contains("499 points", s.Dialog.sentence);
        Assert.True(host.Click("Respuesta1"));
        Assert.StartsWith("You don't have enough points", s.Dialog.sentence);
        Assert.Equal(499, s.Feria.PuntosFeria);
        Assert.Equal(0, s.Money.Dinero);
        Assert.True(host.WaitUntil(() => Free(host), 5f));

        // From 1200 points the prize takes 500, leaving 700, pays 15 and grants achievement 11.
        s.Feria.PuntosFeria = 1200;
        host.Wait(2f);
        Talk(host, "NPCTiraBolas");
        Assert.True(host.Click("Respuesta1"));
        Assert.Equal(700, s.Feria.PuntosFeria);
        Assert.Equal(15, s.Money.Dinero);
        Assert.StartsWith("500 Points for 15 Reais", s.Dialog.sentence);
        Assert.True(s.Logros.Logros[11]);
        Assert.Contains("ACH_Fair", SteamUserStats.UnlockedAchievements);
        Assert.Empty(Engine.Errors);
    }

    [Theory]
    [InlineData(0.25f, false)]
    [InlineData(0.4f, true)]
    public void OnlyAHardThrowIntoTheCourtsGoalIsTheHandOfGod(float hold, bool granted)
    {
        // With no money, the ball is taken from the court, not from a booth.
        Host host = OpenFair(0);
        Scene s = host.Scene;
        ObjetoLanzableScript ball = s.Balon;
        s.Face(ball.transform.position, 1f);
        PickUp(host, ball);
        Vector3 goal = s["PorteriaCancha"].transform.position + new Vector3(0f, 1f, 0f);
        // Holding 0.25 s leaves potenciaLance at or below 0.3, while 0.4 s goes above it; both
        // throws must pass more than 1 m beyond the goal.
        Throw(host, goal, hold);
        Assert.Equal(granted, ball.potenciaLance > 0.3f);
        host.Wait(2f);
        Assert.True(ball.transform.position.z > goal.z + 1f, "the ball never went through the goal");
        // Only the throw above 0.3 grants achievement 13 and ACH_Marad.
        Assert.Equal(granted, s.Logros.Logros[13]);
        Assert.Equal(granted, SteamUserStats.UnlockedAchievements.Contains("ACH_Marad"));
        Assert.Empty(Engine.Errors);
    }
}
