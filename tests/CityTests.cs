using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Around the city: doors and travel, notes, money on the ground, the TV, the debug overlay, and the city that runs by itself.</summary>
public class CityTests
{
    /// <summary>A fresh game with the player in play, as the game's code leaves it after a load.</summary>
    static Host InPlay()
    {
        Host host = Play.Start();
        host.Frame();
        Scene s = host.Scene;
        s.Player.SetActive(true);
        s.PlayerCanvas.SetActive(true);
        s.PlayerParticulas.SetActive(true);
        s.MenuCam.SetActive(false);
        s.Menu.MenuCanvas.SetActive(false);
        s.Menu.gameObject.SetActive(false);
        s.Master.ActivarCamaraMovimiento();
        host.Frame();
        return host;
    }

    /// <summary>Puts the player before a scene object (at a height over its base) looking at it, and clicks.</summary>
    static void ClickOn(Host host, string name, float height = 1f)
    {
        host.Scene.Face(host.Scene[name].transform.position + new Vector3(0f, height, 0f));
        host.Wait(0.1f);
        host.Tap("mouse");
    }

    [Fact]
    public void DoorsOpenAndCloseOnAClickAndALockedOneSaysSo()
    {
        Host host = InPlay();
        Scene s = host.Scene;
        var door = s.Get<normalDoorScript>("PuertaTienda");
        ClickOn(host, "PuertaTienda");
        Assert.True(door.Abierta);
        Assert.Equal("Abrir", door.doorAnim.CurrentState(0));
        Assert.Same(door.transform.Find("HandTarget"), s.IK.RHandTarget.parent);
        host.Wait(0.8f);
        host.Tap("mouse");
        Assert.False(door.Abierta);
        Assert.Equal("Cerrar", door.doorAnim.CurrentState(0));

        host.Wait(0.8f);
        ClickOn(host, "PuertaBasica");
        Assert.True(s.Get<PuertaBasicaScript>("PuertaBasica").Abierta);
        Assert.Equal("Abrir", s.Get<Animator>("PuertaBasica").CurrentState(0));

        host.Wait(0.8f);
        ClickOn(host, "PuertaBaño");
        Assert.True(s.Get<normalDoorScriptIndirect>("PuertaBaño").Abierta);
        Assert.Equal("Abrir", s.Get<Animator>("PuertaBaño").CurrentState(0));

        host.Wait(0.8f);
        ClickOn(host, "PuertaDeposito");
        Assert.False(s.Get<normalDoorScript>("PuertaDeposito").Abierta);
        Assert.Equal("Cerrada", s.Get<Animator>("PuertaDeposito").CurrentState(0));
        Assert.Equal("This door is locked", s.Raycast.InfoText.text);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void ANoteOpensAsAPictureThenPagesThroughItsTextAndCloses()
    {
        Host host = InPlay();
        Scene s = host.Scene;
        ClickOn(host, "CartaAsia", 0.8f);
        Assert.True(s.Notas.Nota.gameObject.activeSelf);
        Assert.Equal("CartaAsia", s.Notas.Nota.sprite.name);
        Assert.False(s.Notas.TextoNota.gameObject.activeSelf);
        Assert.True(s.Master.leyendoNota);
        Assert.False(s.Movement.canMove);

        Assert.True(host.Click("ClickNota"));
        Assert.Equal("Dear Talvator: I am writing to you from Hong Kong.", s.Notas.TextoNota.text);
        Assert.True(host.Click("PaginaSiguiente"));
        Assert.Equal("Everything is the same here. Take care.", s.Notas.TextoNota.text);
        Assert.True(host.Click("PaginaSiguiente"));
        Assert.Equal("Dear Talvator: I am writing to you from Hong Kong.", s.Notas.TextoNota.text);
        Assert.True(host.Click("PaginaAnterior"));
        Assert.Equal("Everything is the same here. Take care.", s.Notas.TextoNota.text);
        Assert.True(s.Logros.Logros[5]);

        Assert.True(host.Click("ClickNota"));
        Assert.False(s.Notas.Nota.gameObject.activeSelf);
        Assert.False(s.Master.leyendoNota);
        Assert.True(s.Movement.canMove);
        Assert.True(s.Raycast.PuedeInteractuar);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void ANoteWithMoneyPaysItOnce()
    {
        Host host = InPlay();
        Scene s = host.Scene;
        for (int i = 0; i < 2; i++)
        {
            ClickOn(host, "SobreDinero", 0.8f);
            Assert.True(host.Click("ClickNota"));
            Assert.Equal("For whoever finds it. Good luck.", s.Notas.TextoNota.text);
            Assert.False(s.Notas.Botones.activeSelf);
            Assert.True(host.Click("ClickNota"));
            Assert.Equal(50, s.Money.Dinero);
        }
        Assert.Equal(50, s.Logros.dineroTotalGanado);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void MoneyOnTheGroundIsPickedUpWithThePopupAndCountsAsEarned()
    {
        Host host = InPlay();
        Scene s = host.Scene;
        ClickOn(host, "DineroSuelo", 0.02f);
        host.Wait(0.4f);
        Assert.Equal(20, s.Money.Dinero);
        Assert.Equal("20R$", s.Money.DineroText.text);
        Assert.Equal(20, s.Logros.dineroTotalGanado);
        Assert.Same(s.Money.NuevoDineroPoint, Assert.Single(Engine.FindAll<NuevoDineroAnimScript>()).transform.parent);
        host.Wait(0.4f);
        Assert.False(s["DineroSuelo"].activeSelf);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void TheTVTurnsOnWithItsAchievementAndOff()
    {
        Host host = InPlay();
        Scene s = host.Scene;
        var tv = s.Get<TVScript>("TV");
        ClickOn(host, "TV");
        host.Wait(0.5f);
        Assert.True(tv.Interferencia.activeSelf);
        host.Wait(0.7f);
        Assert.False(tv.Interferencia.activeSelf);
        Assert.True(tv.Programa.activeSelf);
        Assert.True(s.Logros.Logros[16]);
        System.Console.WriteLine($"pi={tv.puedeInteractuar} manos={s.IK.ManosOcupadas} ray={s.Raycast.PuedeInteractuar} enc={s.Raycast.EncontroInteraccion} cam={s.MainCam.transform.position} fwd={s.MainCam.transform.forward} tv={tv.transform.position}");
        host.Tap("mouse");
        host.Wait(0.5f);
        Assert.False(tv.encendido);
        Assert.False(tv.Programa.activeSelf);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void Scratch()
    {
        Host host = InPlay();
        host.Wait(5f);
        Assert.Empty(Engine.Errors);
        System.Console.WriteLine(string.Join("\n", Engine.Log));
    }
}
