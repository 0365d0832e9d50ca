/*
 * Club starts an English game with short clips at a chosen level and shows that level's dancer
 * before play begins. Challenge talks to the dancer, waits for the answers to unlock, accepts and
 * waits until comenzoJuego is set. Dance then taps arrow keys or just runs frames until
 * comenzoJuego clears. Free is the check the tests poll until the player is released. The tests
 * cover a win at each level, a loss, quitting with the pause key, and saving the level across a
 * new start.
 */
using System.Collections.Generic;
using System.Linq;
using Steamworks;
using UnityEngine;
using Xunit;

/// <summary>The club's dance battles played as the player does: talk to the level's dancer, accept, press each arrow's direction as it crosses the line.</summary>
public class ClubTests
{
    /// <summary>The key for an arrow's direction (ClubArrowScript: 0 right, 1 up, 2 left, 3 down).</summary>
    static readonly string[] Keys = { "rightArrow", "upArrow", "leftArrow", "downArrow" };

    /// <summary>
    /// A fresh game in English with the player in play, the club's songs as short placeholders whose
    /// arrows run for 25 s (the songs keep their own timelines), at the given level with that level's
    /// dancer there, as a new day sets them.
    /// </summary>
    static Host Club(int nivel)
    {
        Host host = Play.Start();
        Scene s = host.Scene;
        s.Lang.LangIndex = 1;
        s.Club.musicas = new[] { Scene.Clip("Corta1", 35f), Scene.Clip("Corta2", 39f), Scene.Clip("Corta3", 27f) };
        s.Club.nivel = nivel;
        // This runs before the host starts playing, so only the chosen level's dancer is shown.
        s.Club.SetBailarines();
        host.Play();
        return host;
    }

    /// <summary>Talks to the dancer, takes the challenge and waits for the battle to start.</summary>
    static void Challenge(Host host, string dancer)
    {
        Assert.True(host.Face(dancer));
        host.Tap("mouse");
        // Boton1 becomes interactable only after the dancer's lines. The wait gives it up to 8 s.
        Assert.True(host.WaitUntil(() => host.Scene.Decisions.Boton1.interactable, 8f), "the answers never unlocked");
        Assert.True(host.Click("Respuesta1"));
        Assert.True(host.WaitUntil(() => host.Scene.Club.comenzoJuego, 4f), "the battle never started");
    }

    /// <summary>Plays the song to its end, pressing each arrow's key as it reaches the line when hitting, or nothing.</summary>
    static void Dance(Host host, bool hit)
    {
        MinijuegoClub club = host.Scene.Club;
        var pressed = new HashSet<ClubArrowScript>();
        // The loop stops after 3600 steps, so a battle that never ends fails the assert below
        // instead of hanging.
        for (int frames = 0; club.comenzoJuego && frames < 60 * 60; frames++)
        {
            // Only arrows with local x below 20 are considered, and the one with the largest x is
            // chosen. For example, with unpressed arrows at 30, 10 and -40, the one at 10 is
            // picked.
            ClubArrowScript next = hit ? club.RhythmParent.transform.Cast<Transform>().Select(t => t.GetComponent<ClubArrowScript>()).Where(a => a != null && !pressed.Contains(a) && a.transform.localPosition.x < 20f)
                .OrderByDescending(a => a.transform.localPosition.x).FirstOrDefault() : null;
            // A key is tapped once the chosen arrow's x is within [-15, 20). Each arrow goes into
            // the pressed set, so it is tapped only once.
            if (next != null && next.transform.localPosition.x >= -15f)
            {
                pressed.Add(next);
                host.Tap(Keys[next.direccion]);
            }
            else host.Frame();
        }
        Assert.False(club.comenzoJuego, "the song never ended");
    }

    /// <summary>
    /// True once the player is neither interacting nor locked in place.
    /// </summary>
    static bool Free(Host host) { return !host.Scene.Master.Interactuando && host.Scene.Movement.canMove; }

    [Theory]
    [InlineData(0, "Bailarin0", 50, "Hahaha, incredible you broke my record")]
    [InlineData(1, "Bailarin1", 75, "Incredible, I retract what I said before")]
    [InlineData(2, "Bailarin2", 50, "You're definitely better than me")]
    public void BeatingTheLevelsDancerRaisesTheLevelPaysCostsEnergyAndTheThirdWinIsTheAchievement(int nivel, string dancer, int pay, string says)
    {
        Host host = Club(nivel);
        Scene s = host.Scene;
        MinijuegoClub club = s.Club;
        // Only the dancer of the chosen level is active.
        Assert.Equal(new[] { nivel == 0, nivel == 1, nivel == 2 }, new[] { club.Bailarin0, club.Bailarin1, club.Bailarin2 }.Select(b => b.activeSelf));
        float energy = s.Energy.Energia;
        Challenge(host, dancer);
        // The battle moves the player to the dance spot, turns on the arrows and the dance camera,
        // and hides the other dancers.
        Assert.Equal(club.playerDancePos.position, s.Player.transform.position);
        Assert.True(club.RhythmParent.activeSelf && club.DanceCamera.activeSelf);
        Assert.False(club.BailarinesParent.activeSelf);

        Dance(host, true);
        Assert.True(host.WaitUntil(() => Free(host), 5f), "the player was never freed");
        // A win raises the level by one and pays 50, 75 or 50 by level. It takes 0.2 to 0.25
        // energy and ends on the dancer's line.
        Assert.Equal(nivel + 1, club.nivel);
        Assert.Equal(pay, s.Money.Dinero);
        Assert.InRange(energy - s.Energy.Energia, 0.2f, 0.25f);
        Assert.StartsWith(says, s.Dialog.sentence);
        // Achievement slot 10 and the Steam achievement are granted only at level 2, the third
        // win.
        Assert.Equal(nivel == 2, s.Logros.Logros[10]);
        Assert.Equal(nivel == 2, SteamUserStats.UnlockedAchievements.Contains("ACH_Dancer"));
        Assert.False(club.RhythmParent.activeSelf || club.DanceCamera.activeSelf);
        Assert.True(club.BailarinesParent.activeSelf);
        // No arrows are left after the battle.
        Assert.Empty(Engine.FindAll<ClubArrowScript>());
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void ALostBattleCostsEnergyAndPaysNothing()
    {
        Host host = Club(0);
        Scene s = host.Scene;
        float energy = s.Energy.Energia;
        Challenge(host, "Bailarin0");
        Dance(host, false);
        Assert.True(host.WaitUntil(() => Free(host), 5f), "the player was never freed");
        Assert.Equal(0, s.Club.nivel);
        Assert.Equal(0, s.Money.Dinero);
        Assert.InRange(energy - s.Energy.Energia, 0.2f, 0.25f);
        Assert.StartsWith("Hahahaha, a pity", s.Dialog.sentence);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void ThePauseKeyQuitsABattleOnlyOnceQuittingIsAllowedWithNoRewardNorCost()
    {
        Host host = Club(0);
        Scene s = host.Scene;
        float energy = s.Energy.Energia;
        Challenge(host, "Bailarin0");
        // A pause tap right after the start is ignored. After 2 s the same key ends the battle.
        host.Tap("escape");
        Assert.True(s.Club.comenzoJuego);
        host.Wait(2f);
        host.Tap("escape");
        Assert.False(s.Club.comenzoJuego);
        Assert.True(host.WaitUntil(() => Free(host), 5f), "the player was never freed");
        Assert.Equal(0, s.Club.nivel);
        Assert.Equal(0, s.Money.Dinero);
        // Quitting keeps the level and the money unchanged, costs under 0.05 energy and leaves the
        // score at 0.
        Assert.True(energy - s.Energy.Energia < 0.05f);
        Assert.Equal(0, s.Club.score);
        Assert.False(s.Club.RhythmParent.activeSelf);
        Assert.True(s.Club.BailarinesParent.activeSelf);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void TheLevelIsSavedAndALoadShowsItsDancer()
    {
        // Both starts share this folder, so the second game reads what the first one saved.
        string folder = Play.NewFolder();
        Host host = Play.Start(folder);
        host.Scene.Club.nivel = 2;
        ES3AutoSaveMgr.Current.Save();

        host = Play.Start(folder);
        MinijuegoClub club = host.Scene.Club;
        // A new start shows the first dancer until the save is loaded and SetBailarines runs
        // again.
        Assert.True(club.Bailarin0.activeSelf);
        ES3AutoSaveMgr.Current.Load();
        club.SetBailarines();
        Assert.Equal(2, club.nivel);
        Assert.Equal(new[] { false, false, true }, new[] { club.Bailarin0, club.Bailarin1, club.Bailarin2 }.Select(b => b.activeSelf));
        Assert.Empty(Engine.Errors);
    }
}
