/*
 * Plays the side missions through their conversations with the street's characters, checking
 * mission state, money, achievements and which objects appear. Street, Use, Answer, Said and
 * PickUp come from the statically imported Play and ShopsTests helpers, and TakeFirst puts the
 * first inventory item in hand before it is handed over. The last test sets the mission states by
 * hand and calls SetMisiones and SetFantasma to check the world they rebuild.
 */
using UnityEngine;
using Xunit;
using static Play;
using static ShopsTests;

/// <summary>The side missions: the bottles, the ball, the beer, the ghost, and how MisionesController sets the world from their states.</summary>
public class MissionsTests
{
    /// <summary>One notch of the mouse wheel up: the first item of the inventory in hand.</summary>
    static void TakeFirst(Host host)
    {
        // The extra frame lets the item be taken in hand before it is used.
        host.Wheel(1);
        host.Frame();
    }

    [Fact]
    public void TheBottlesThrownAwayOneByOneEarn25AndTheAchievementFromTheManWhoAskedForIt()
    {
        Host host = Street(0);
        Scene s = host.Scene;
        var man = s.Get<RecogerBotellasDial>("MisionBotellas");
        Use(host, "MisionBotellas");
        Answer(host, 1);
        Assert.Equal(1, s.LogrosMisiones.mision1State);
        // Accepting the mission sets state 1 and makes every bottle pickable.
        Assert.All(man.Botellas, b => Assert.True(b.GetComponent<ObjetoScript>().PuedeSerRecogido));
        host.Wait(6f);

        foreach (GameObject bottle in man.Botellas)
        {
            PickUp(host, bottle);
            TakeFirst(host);
            Assert.Same(bottle, s.Inventory.currentObj);
            Use(host, "BasureroBotellas");
            // Throwing a bottle into the bin hides it, retags it as processed and empties the
            // slot.
            Assert.False(bottle.activeSelf);
            Assert.Equal("ObjProcesado", bottle.tag);
            Assert.Null(s.Inventory.Slot1);
            // After only the first bottle the man just thanks the player, and the state stays 1
            // until all are in.
            if (bottle == man.Botellas[0])
            {
                Use(host, "MisionBotellas");
                Assert.Equal("Thanks for your help, come back when you have collected all the bottles", Said(host));
                Assert.Equal(1, s.LogrosMisiones.mision1State);
            }
        }

        Use(host, "MisionBotellas");
        Assert.StartsWith("Did you collect all the bottles?", Said(host));
        // The next talk after the last bottle completes the mission with state 2, the 25 reward
        // and achievement 21; talking again gives a closing line and no second reward.
        Assert.Equal(2, s.LogrosMisiones.mision1State);
        Assert.Equal(25, s.Money.Dinero);
        Assert.True(s.Logros.Logros[21]);
        host.Wait(1f);
        Use(host, "MisionBotellas");
        Assert.Equal("I wish there were more young people like you committed to the environment!", Said(host));
        Assert.Equal(25, s.Money.Dinero);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void TheBallFetchedForTheBoyEarns25AndTheAchievementAndHeKeepsIt()
    {
        Host host = Street(0);
        Scene s = host.Scene;
        var boy = s.Get<RecuperarBalonDial>("MisionBalon");
        // The ball stays hidden until the mission is accepted through two answers.
        Assert.False(boy.miBalon.activeSelf);
        Use(host, "MisionBalon");
        Answer(host, 1);
        Answer(host, 1);
        Assert.Equal(1, s.LogrosMisiones.mision2State);
        Assert.True(boy.miBalon.activeSelf);
        host.Wait(7f);
        Use(host, "MisionBalon");
        // Talking to the boy without the ball only gives a hint.
        Assert.Equal("Remember, the ball is somewhere in the church...", Said(host));

        PickUp(host, boy.miBalon);
        TakeFirst(host);
        Use(host, "MisionBalon");
        Assert.StartsWith("It's my ball!", Said(host));
        Assert.Equal(2, s.LogrosMisiones.mision2State);
        Assert.Equal(25, s.Money.Dinero);
        Assert.True(s.Logros.Logros[22]);
        // On hand-over the carried ball is hidden and a prop ball is shown instead, the slot is
        // emptied, and the conversation must free the player within 8 seconds.
        Assert.False(boy.miBalon.activeSelf);
        Assert.True(boy.miBalonProp.activeSelf);
        Assert.Null(s.Inventory.Slot1);
        Assert.True(host.WaitUntil(() => Free(host), 8f));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void ABigBeerFromTheBarBroughtToTheThirstyManEarns25AndTheAchievement()
    {
        Host host = Street(5);
        Scene s = host.Scene;
        var man = s.Get<TraerBebidaDial>("MisionBebida");
        Use(host, "MisionBebida");
        Answer(host, 1);
        Answer(host, 1);
        Assert.Equal(1, s.LogrosMisiones.mision3State);
        host.Wait(7f);

        Use(host, "Barman");
        Answer(host, 1);
        host.Click("ComprarProducto1");
        host.Wait(3.1f);
        // The bought beer is a spawned copy, found by its clone name after the purchase delay.
        PickUp(host, GameObject.Find("CervezaGrande(Clone)"));
        Assert.Equal("Cervezas", s.Inventory.Slot1.tag);

        Use(host, "MisionBebida");
        Assert.Equal("Finally! My body needs beer to function! Take this, now leave me alone", Said(host));
        Assert.Equal(2, s.LogrosMisiones.mision3State);
        Assert.Equal(26, s.Money.Dinero);
        Assert.True(s.Logros.Logros[23]);
        Assert.True(man.CervezaProp.activeSelf);
        Assert.Null(s.Inventory.Slot1);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void TheGhostTellsItsStoryFadesAwayGrantsTheAchievementAndStaysGone()
    {
        Host host = Street(0);
        Scene s = host.Scene;
        var ghost = s.Get<FantasmaDial>("Fantasma");
        Use(host, "Fantasma");
        // Answers 2, 1 and 2 lead to the ghost's final story line.
        Answer(host, 2);
        Answer(host, 1);
        Answer(host, 2);
        Assert.StartsWith("That's right... One day I couldn't take it anymore", Said(host));
        // The ghost fades by switching to the transparent shader and lowering alpha to zero, then
        // deactivates within 12 seconds.
        Assert.True(host.WaitUntil(() => !ghost.gameObject.activeSelf, 12f));
        Material body = ghost.MaterialHolder.GetComponent<Renderer>().material;
        Assert.Same(ghost.transShader, body.shader);
        Assert.True(body.color.a <= 0f);
        Assert.True(s.Logros.Logros[26]);
        Assert.True(s.LogrosMisiones.habloFantasma);
        Assert.True(Free(host));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void SetMisionesHidesThePeopleOfFinishedMissionsAndSetsTheOthersThings()
    {
        Host host = Street(0);
        Scene s = host.Scene;
        var man = s.Get<RecogerBotellasDial>("MisionBotellas");
        var boy = s.Get<RecuperarBalonDial>("MisionBalon");
        // States set by hand: 2 means finished, 1 accepted; habloFantasma marks the ghost as
        // already heard.
        s.LogrosMisiones.mision1State = 2;
        s.LogrosMisiones.mision2State = 1;
        s.LogrosMisiones.mision3State = 2;
        s.LogrosMisiones.habloFantasma = true;
        s.Misiones.SetMisiones();
        s.LogrosMisiones.SetFantasma();
        // A finished mission hides its character and items, while an accepted one keeps the boy
        // and a pickable ball.
        Assert.False(man.gameObject.activeSelf);
        Assert.All(man.Botellas, b => Assert.False(b.activeSelf));
        Assert.True(boy.gameObject.activeSelf);
        Assert.True(boy.miBalon.activeSelf);
        Assert.True(boy.miBalon.GetComponent<ObjetoScript>().PuedeSerRecogido);
        Assert.False(s["MisionBebida"].activeSelf);
        Assert.False(s["Fantasma"].activeSelf);

        // Finishing the ball mission hides the boy and the loose ball and shows the prop ball.
        s.LogrosMisiones.mision2State = 2;
        s.Misiones.SetMisiones();
        Assert.False(boy.gameObject.activeSelf);
        Assert.False(boy.miBalon.activeSelf);
        Assert.True(boy.miBalonProp.activeSelf);
        Assert.Empty(Engine.Errors);
    }
}
