/*
 * Plays purchases at the shops and sellers, then checks the money, the dialogue lines and the
 * objects handed over. Street starts play with a set amount of money. The other test classes reuse
 * it, together with Use for aiming at an object by name and clicking, and PickUp. Shop menus are
 * opened by answering 1 after the click, and only one ProductMenuScript may then exist. A
 * delivered product is found by its "(Clone)" name and must sit exactly at the seller's hand-over
 * spot. Timed waits let each seller's fade and hand-over finish before money and objects are
 * checked.
 */
using System.Linq;
using ES3Types;
using UnityEngine;
using Xunit;

/// <summary>Spending money: the shops' menus, selling a book, the vending machine, the street sellers and fair stands, the fortune teller, furnishing the apartment.</summary>
public class ShopsTests
{
    const int Spanish = 0, English = 1;

    /// <summary>A fresh game in that language, the player in play with this much money.</summary>
    internal static Host Street(int money, int language = English, string folder = null)
    {
        // The money is overwritten after Play.InPlay, so each test starts from a known amount.
        Host host = Play.InPlay(language, folder);
        host.Scene.Money.Dinero = money;
        return host;
    }

    /// <summary>Aims at a person or thing by name and clicks.</summary>
    internal static void Use(Host host, string name)
    {
        // The name is also the failure message, so a missing target names itself.
        Assert.True(host.Face(name), name);
        host.Tap("mouse");
    }

    /// <summary>Aims at an item lying about, clicks it into the inventory, and waits out the pick-up.</summary>
    internal static void PickUp(Host host, GameObject item)
    {
        // The scene is turned to face the item and one frame passes before the click, so the aim
        // is in place when the tap lands. The 0.8-second wait then covers the pick-up.
        host.Scene.Face(item.transform.position);
        host.Frame();
        host.Tap("mouse");
        host.Wait(0.8f);
    }

    /// <summary>The line the dialogue box is showing (or typing).</summary>
    internal static string Said(Host host) { return host.Scene.Dialog.sentence; }

    /// <summary>What was handed over there: a copy of that product's prefab.</summary>
    static ObjetoScript Delivered(string product, Transform spot)
    {
        // SingleOrDefault throws when two clones share the name, so a double hand-over fails here
        // as surely as a missing one. The position must equal the spot exactly.
        ObjetoScript o = Engine.FindAll<ObjetoScript>().SingleOrDefault(x => x.name == product + "(Clone)");
        Assert.True(o != null, product + " was not handed over");
        Assert.Equal(spot.position, o.transform.position);
        return o;
    }

    static ProductMenuScript OpenMenu(Host host, string seller)
    {
        Use(host, seller);
        Play.Answer(host, 1);
        // Single fails if no menu, or more than one menu, is open.
        return Engine.FindAll<ProductMenuScript>().Single();
    }

    [Fact]
    public void TheBarPreparesWhatTheMoneyCoversAndWithoutItTheSellerSaysSoAndTakesNothing()
    {
        // Starting with 3: the small beer costs 2R$ and leaves 1, and 1 is then too little for the
        // first product.
        Host host = Street(3);
        var bar = host.Scene.Get<NPCBarMenu>("Barman");
        ProductMenuScript menu = OpenMenu(host, "Barman");
        var texts = menu.GetComponent<MenuBarTexts>();
        Assert.Equal("Small Beer", texts.CerveP.text);
        Assert.Equal("2R$", texts.CervePP.text);

        Assert.True(host.Click("ComprarProducto2"));
        // The click starts the fade at once (state 1). For 2.5 seconds the money stays at 3 and
        // the player is held. Only after another 0.6 seconds is the beer at the spot and the money
        // down to 1.
        Assert.Equal(1, host.Scene.Blackscreen.BlackState);
        host.Wait(2.5f);
        Assert.Equal(3, host.Scene.Money.Dinero);
        Assert.False(Play.Free(host));
        host.Wait(0.6f);
        ObjetoScript beer = Delivered("CervezaPequeña", bar.productoSpawn);
        // The delivered beer can be picked up and refers to the scene's own master.
        Assert.True(beer.PuedeSerRecogido);
        Assert.Same(host.Scene.Master, beer.master);
        Assert.Equal(1, host.Scene.Money.Dinero);
        Assert.Empty(Engine.FindAll<ProductMenuScript>());
        Assert.True(Play.Free(host));

        host.Wait(2f);
        OpenMenu(host, "Barman");
        Assert.True(host.Click("ComprarProducto1"));
        // The refusal takes nothing. After 3.5 seconds the money is still 1, the first beer is the
        // only clone and the menu is closed.
        Assert.Equal("I don't have enough money", Said(host));
        host.Wait(3.5f);
        Assert.Equal(1, host.Scene.Money.Dinero);
        Assert.Single(Engine.FindAll<ObjetoScript>(), o => o.name.EndsWith("(Clone)"));
        Assert.Empty(Engine.FindAll<ProductMenuScript>());
        Assert.True(Play.Free(host));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void TheOtherShopsMenusComeUpInTheLanguageSellTheirLastProductRefuseAtTheExactPriceAndBackLeaves()
    {
        // In Spanish with 7: the pizza menu's texts are in Spanish, and Volver closes it and
        // leaves no menu behind.
        Host host = Street(7, Spanish);
        ProductMenuScript pizza = OpenMenu(host, "Pizzero");
        Assert.Equal("Pizza Pequeña Vegetariana", pizza.GetComponent<MenuPizzaTexts>().PizzaPV.text);
        Assert.Equal("Volver", pizza.GetComponent<MenuPizzaTexts>().Volver.text);
        Assert.True(host.Click("Volver"));
        Assert.True(Play.Free(host));
        Assert.Empty(Engine.FindAll<ProductMenuScript>());

        var asia = host.Scene.Get<NPCAsiaMenu>("Cocinera");
        OpenMenu(host, "Cocinera");
        // The cook's eighth product takes 6 of the 7, leaving 1, and is at her spot after 3.1
        // seconds.
        Assert.True(host.Click("ComprarProducto8"));
        host.Wait(3.1f);
        Delivered("PlatoBuncha", asia.productoSpawn);
        Assert.Equal(1, host.Scene.Money.Dinero);

        // With 25, Variedades refuses the fourth product with the Spanish line and the money stays
        // 25.
        host.Scene.Money.Dinero = 25;
        Use(host, "Variedades");
        Play.Answer(host, 1);
        Assert.True(host.Click("ComprarProducto4"));
        Assert.Equal("No tengo dinero suficiente", Said(host));
        Assert.Equal(25, host.Scene.Money.Dinero);
        Assert.True(Play.Free(host));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void VariedadesBuysABookFromTheInventoryFor25AndWithoutOneSaysSo()
    {
        Host host = Street(0);
        // The book is picked up into slot 1 before Variedades is asked.
        GameObject book = host.Scene["LibroFilosofia1"];
        PickUp(host, book);
        Assert.Same(book, host.Scene.Inventory.Slot1);

        Use(host, "Variedades");
        Assert.StartsWith("Hey, my son lost several philosophy books", Said(host));
        // Answer 2 hands the book over: the money goes from 0 to 25, the slot is emptied and the
        // book object is switched off.
        Play.Answer(host, 2);
        Assert.Equal("Fantastic! Thank you very much, here is a reward", Said(host));
        Assert.Equal(25, host.Scene.Money.Dinero);
        Assert.Null(host.Scene.Inventory.Slot1);
        Assert.False(book.activeSelf);
        Assert.True(Play.Free(host));

        host.Wait(2f);
        // The second visit opens with the general greeting. Answering 2 without a book gives the
        // refusal and leaves the 25 untouched.
        Use(host, "Variedades");
        Assert.Equal("Hey, are you interested in any products? Do you have any books?", Said(host));
        Play.Answer(host, 2);
        Assert.StartsWith("I don't see that you have any books", Said(host));
        Assert.Equal(25, host.Scene.Money.Dinero);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void TheVendingMachineSellsAnEnergyDrinkForFourADrinkFallsAMomentLaterAndWithoutMoneyItRefuses()
    {
        // 4 pays exactly for the energy drink and leaves 0.
        Host host = Street(4);
        var machine = host.Scene.Get<MaquinaExpendedoraScript>("MaquinaExpendedora");
        Use(host, "MaquinaExpendedora");
        Assert.Equal("Should I buy myself a drink?", Said(host));
        Play.Answer(host, 1);
        Assert.Equal(0, host.Scene.Money.Dinero);
        Assert.True(Play.Free(host));
        // The drink is not there yet when the player is freed. It appears at the machine's spot
        // within 2.5 seconds.
        Assert.DoesNotContain(Engine.FindAll<ObjetoScript>(), o => o.name.StartsWith("BebidaEnergetica"));
        host.Wait(2.5f);
        ObjetoScript drink = Engine.FindAll<ObjetoScript>().Single(o => o.name.StartsWith("BebidaEnergetica"));
        Assert.Equal(machine.productoSpawn.position, drink.transform.position);

        Use(host, "MaquinaExpendedora");
        // Answer 2 with 0 is refused and no Refresco object appears.
        Play.Answer(host, 2);
        Assert.Equal("I don't have enough money", Said(host));
        host.Wait(2.5f);
        Assert.DoesNotContain(Engine.FindAll<ObjetoScript>(), o => o.name.StartsWith("Refresco"));
        Assert.Equal(0, host.Scene.Money.Dinero);
        Assert.True(Play.Free(host));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void TheHotDogSellerAndTheFairStandsTakeThePriceAndHandOverTheFoodAfterTheFade()
    {
        // Starting with 7: the hot dog seller takes 4 (7 to 3), then the popcorn takes 3 (3 to 0),
        // which leaves nothing for the ice cream.
        Host host = Street(7);
        var hotdogs = host.Scene.Get<PerrocalenteroDialScript>("Perrocalentero");
        Use(host, "Perrocalentero");
        Play.Answer(host, 2);
        Assert.Equal(3, host.Scene.Money.Dinero);
        // Paying starts the fade (state 1). By 3.1 seconds the food is at its target and the fade
        // is in state 2, and a second later the player is free.
        Assert.Equal(1, host.Scene.Blackscreen.BlackState);
        host.Wait(3.1f);
        Delivered("HamburguesaCalle", hotdogs.ComidaTarget);
        Assert.Equal(2, host.Scene.Blackscreen.BlackState);
        host.Wait(1f);
        Assert.True(Play.Free(host));

        var popcorn = host.Scene.Get<Feria1DialScript>("FeriaPalomitas");
        Use(host, "FeriaPalomitas");
        Play.Answer(host, 1);
        Assert.Equal(0, host.Scene.Money.Dinero);
        // The popcorn is checked only after 4.1 seconds, a longer wait than at the hot dog seller.
        host.Wait(4.1f);
        Delivered("Palomitas", popcorn.ComidaTarget);
        Assert.True(Play.Free(host));

        Use(host, "FeriaHelados");
        Play.Answer(host, 1);
        Assert.Equal("I don't have enough money", Said(host));
        host.Wait(3.1f);
        // For the refused ice cream, no Helado clone exists after the wait.
        Assert.DoesNotContain(Engine.FindAll<ObjetoScript>(), o => o.name == "Helado(Clone)");
        Assert.True(Play.Free(host));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void TheFortuneTellerTellsTheDaysPredictionOrOneAboutTheWorldForTwoAndNotWithLess()
    {
        Host host = Street(6);
        // Day 2 picks the day prediction the first answer gives: prediccionTalvator[2].
        host.Scene.Dias.Dia = 2;
        var vidente = host.Scene.Get<VIdenteDial>("Vidente");
        Use(host, "Vidente");
        // Each paid prediction costs 2. The day's prediction takes 6 to 4, a world prediction 4 to
        // 2, the day's again 2 to 0, and with 0 the last visit gets the refusal.
        Play.Answer(host, 1);
        Assert.Equal(vidente.prediccionTalvator[2], Said(host));
        Assert.StartsWith("Two people... An Asian and a European", Said(host));
        Assert.Equal(4, host.Scene.Money.Dinero);
        Assert.True(host.WaitUntil(() => Play.Free(host), 6f));

        // Each new visit waits for the player to be freed (up to 6 seconds) and then 2 seconds
        // more.
        host.Wait(2f);
        Use(host, "Vidente");
        Play.Answer(host, 2);
        // The second answer gives a line from the world predictions list, and it must not be
        // empty.
        Assert.Contains(Said(host), vidente.prediccionesMundiales);
        Assert.NotEqual("", Said(host));
        Assert.Equal(2, host.Scene.Money.Dinero);
        Assert.True(host.WaitUntil(() => Play.Free(host), 6f));

        host.Wait(2f);
        Use(host, "Vidente");
        Play.Answer(host, 1);
        Assert.Equal(vidente.prediccionTalvator[2], Said(host));
        Assert.Equal(0, host.Scene.Money.Dinero);
        Assert.True(host.WaitUntil(() => Play.Free(host), 6f));

        host.Wait(2f);
        Use(host, "Vidente");
        Play.Answer(host, 1);
        Assert.Equal("I don't have enough money...", Said(host));
        Assert.Equal(0, host.Scene.Money.Dinero);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void BuyingARoomFurnishesItGrantsTheAchievementTheShopThenShowsItSoldAndTheSaveKeepsIt()
    {
        string folder = Play.NewFolder();
        Host host = Street(200, English, folder);
        Scene s = host.Scene;
        // The furniture computer opens its menu straight from the click, with no question first,
        // and shows the room at 120R$.
        Use(host, "ComputadoraMuebles");
        var texts = Engine.FindAll<MenuApartTexts>().Single();
        Assert.Equal("120R$", texts.CuartoPrecio.text);
        // 200 − 120 = 80. After 3.2 seconds the new room replaces the old one, the purchase spot
        // is off and achievement 0 is set.
        Assert.True(host.Click("ComprarProducto2"));
        host.Wait(3.2f);
        Assert.True(s.Muebles.comproCuarto);
        Assert.True(s["CuartoNuevo"].activeSelf);
        Assert.False(s["CuartoViejo"].activeSelf);
        Assert.False(s["CompraCuarto"].activeSelf);
        Assert.True(s.Logros.Logros[0]);
        Assert.Equal(80, s.Money.Dinero);
        Assert.True(Play.Free(host));

        Use(host, "ComputadoraMuebles");
        // On the second visit the room is marked sold and its button can't be clicked, so the
        // click on it returns false. The kitchen is not marked sold.
        var sold = Engine.FindAll<ApartamentoVendidosScript>().Single();
        Assert.True(sold.vendCuarto.activeSelf);
        Assert.False(sold.cuartoBtn.interactable);
        Assert.False(sold.vendCocina.activeSelf);
        Assert.False(host.Click("ComprarProducto2"));
        Assert.True(host.Click("ComprarProducto1"));
        // With 80 left, the first product is refused: the kitchen stays unbought and hidden, and
        // the money stays 80.
        Assert.Equal("I don't have enough money to buy that...", Said(host));
        host.Wait(3.2f);
        Assert.False(s.Muebles.comproCocina);
        Assert.False(s["CocinaNueva"].activeSelf);
        Assert.Equal(80, s.Money.Dinero);
        Assert.True(Play.Free(host));
        Assert.Empty(Engine.Errors);

        // The furniture is what MueblesController's saved type keeps: written with the game's
        // auto-save, read back into a fresh scene and set as the load does (SaveController).
        ES3AutoSaveMgr.Current.Save();
        // The fresh scene shows the old room before Load, so the new room afterwards can only come
        // from the saved data. The kitchen stays unbought.
        host = Play.Start(folder);
        Assert.True(host.Scene["CuartoViejo"].activeSelf);
        ES3AutoSaveMgr.Current.Load();
        host.Scene.Muebles.SetMuebles();
        Assert.True(host.Scene.Muebles.comproCuarto);
        Assert.True(host.Scene["CuartoNuevo"].activeSelf);
        Assert.False(host.Scene["CuartoViejo"].activeSelf);
        Assert.False(host.Scene["CocinaNueva"].activeSelf);
        Assert.Empty(Engine.Errors);
    }
}
