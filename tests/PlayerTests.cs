/*
 * Exercises the player controller in a fresh game on the street, feeding input through Host and
 * checking positions, speeds, energy, stamina and the inventory. PickUp aims the camera at an
 * item, clicks and waits out the pick-up cooldown; Wheel turns the wheel one notch and gives the
 * held item a frame to settle. Several tests set energy or stamina fields directly to reach a
 * state quickly before driving input.
 */
using UnityEngine;
using Xunit;

/// <summary>The player's jobs: moving, looking, running, jumping, energy, and the items it picks up, switches, drops, throws, eats, drinks and uses.</summary>
public class PlayerTests
{
    /// <summary>A fresh game with the player in play on the street.</summary>
    static Host InPlay()
    {
        Host host = Play.Start();
        host.Play();
        return host;
    }

    /// <summary>Aims at the item, clicks, and waits out the pick-up's cooldown.</summary>
    static void PickUp(Host host, Component item)
    {
        // The short wait lets the aim settle on the item before the click; the 0.8 seconds cover
        // the cooldown before another pick-up.
        host.Scene.Face(item.transform.position);
        host.Wait(0.1f);
        host.Tap("mouse");
        host.Wait(0.8f);
    }

    /// <summary>One notch of the mouse wheel (up: +1), and a frame for the item taken in hand to settle.</summary>
    static void Wheel(Host host, int notch)
    {
        host.Wheel(notch);
        host.Frame();
    }

    [Fact]
    public void WalksLooksAndJumpsOnlyOnTheGroundAndNotWhileHeld()
    {
        Host host = InPlay();
        Scene s = host.Scene;
        Vector3 start = s.Player.transform.position;

        host.Hold("w");
        host.Wait(1f);
        host.Release("w");
        // One second of forward input must carry the player more than one unit along z.
        Assert.True(s.Player.transform.position.z - start.z > 1f);

        // A look of 100 horizontal turns the body to a yaw of 50 degrees.
        host.Look(100f, 0f);
        Assert.Equal(50f, s.Player.transform.eulerAngles.y, 1);

        host.Tap("space");
        host.Wait(0.3f);
        Assert.True(s.Movement.isJumping);
        Assert.True(s.Player.transform.position.y > 0.1f);
        host.Wait(2f);
        Assert.False(s.Movement.isJumping);

        // Lifted 50 units the player is off the ground, so space must not start a jump.
        s.Player.transform.position += new Vector3(0f, 50f, 0f);
        host.Frame();
        host.Tap("space");
        Assert.False(s.Movement.isJumping);

        // DesactivarCamaraMovimiento freezes both moving and looking: x and z stay put and the yaw
        // stays at 50 despite the input.
        s.Master.DesactivarCamaraMovimiento();
        Vector3 held = s.Player.transform.position;
        host.Hold("w");
        host.Look(100f, 0f);
        host.Wait(0.5f);
        host.Release("w");
        Assert.Equal(held.x, s.Player.transform.position.x, 3);
        Assert.Equal(held.z, s.Player.transform.position.z, 3);
        Assert.Equal(50f, s.Player.transform.eulerAngles.y, 1);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void RunningSpendsStaminaAndRunningOutStopsItUntilItRecovers()
    {
        Host host = InPlay();
        Scene s = host.Scene;
        // Starting at 0.1 stamina makes it run out within the first 1.5 seconds of running.
        s.Stamina.stamina = 0.1f;

        host.Hold("w");
        host.Hold("leftShift");
        host.Wait(0.5f);
        Assert.True(s.Movement.isRunning);
        Assert.True(s.Movement.currentSpeed > s.Movement.baseSpeed);
        host.Wait(1f);
        // Running out marks the player tired, stops the run, switches the stamina UI to its tired
        // state and keeps the bar equal to the stamina.
        Assert.True(s.Stamina.cansado);
        Assert.False(s.Movement.isRunning);
        Assert.Equal("Cansado", s.StaminaUI.GetComponent<Animator>().CurrentState(0));
        Assert.Equal(s.Stamina.stamina, s.StaminaUI.StaminaBar.fillAmount);

        // After 3 seconds the player recovers and, with shift and w still held, runs again without
        // a new press.
        host.Wait(3f);
        Assert.False(s.Stamina.cansado);
        Assert.True(s.Movement.isRunning);
        host.Release("leftShift");
        host.Release("w");
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void EnergyDrainsOverTimeAndFasterWhileRunning()
    {
        Host host = InPlay();
        Scene s = host.Scene;
        float before = s.Energy.Energia;
        host.Wait(2f);
        // The idle drain is cansancioMinimo per second, so 2 seconds take twice that; running uses
        // cansancioMaximo.
        Assert.Equal(2f * s.Energy.cansancioMinimo, before - s.Energy.Energia, 4);

        host.Hold("w");
        host.Hold("leftShift");
        // The frame lets running begin before the baseline is read.
        host.Frame();
        before = s.Energy.Energia;
        host.Wait(2f);
        Assert.Equal(2f * s.Energy.cansancioMaximo, before - s.Energy.Energia, 4);
        Assert.Equal(s.Energy.Energia, s.Energy.Barra.fillAmount);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void LowEnergyCapsTheSpeedWithItsEffectAndNewEnergyLiftsTheCap()
    {
        Host host = InPlay();
        Scene s = host.Scene;
        // At 0.2 energy the speeds drop to 1.5 and 4.5, the tiredness effect turns on and a
        // tutorial title shows; at 0.05 they drop to 1 and 4.
        s.Energy.Energia = 0.2f;
        host.Frame();
        Assert.Equal((1.5f, 4.5f, true), (s.Movement.baseSpeed, s.Movement.maxSpeed, s.Energy.cansancioEffect.enabled));
        Assert.True(s.Tuto.Titulo.enabled);
        s.Energy.Energia = 0.05f;
        host.Frame();
        Assert.Equal((1f, 4f), (s.Movement.baseSpeed, s.Movement.maxSpeed));
        // NuevaEnergia to 0.5 lifts the speeds back to 2 and 5 and turns the effect off.
        s.Energy.NuevaEnergia(0.5f, false);
        host.Frame();
        Assert.Equal((2f, 5f, false), (s.Movement.baseSpeed, s.Movement.maxSpeed, s.Energy.cansancioEffect.enabled));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void PicksUpIntoTheFirstFreeSlotUntilFourAreFull()
    {
        Host host = InPlay();
        Scene s = host.Scene;

        // The first pick-up fills slot 1: the item is hidden, parented to the inventory point and
        // its slot indicator lit.
        PickUp(host, s.Libreta);
        Assert.Same(s.Libreta.gameObject, s.Inventory.Slot1);
        Assert.False(s.Libreta.gameObject.activeSelf);
        Assert.Same(s.Inventory.InvPoint, s.Libreta.transform.parent);
        Assert.True(s.InventoryUI.Fill1.enabled);
        Assert.False(s.InventoryUI.Fill2.enabled);

        PickUp(host, s.Pelota);
        PickUp(host, s.Hamburguesa);
        PickUp(host, s.Cerveza);
        Assert.Same(s.Cerveza.gameObject, s.Inventory.Slot4);
        Assert.True(s.InventoryUI.Fill4.enabled);

        // With all four slots full the flashlight stays in the world, unparented and active, and
        // the info text says so.
        PickUp(host, s.Linterna);
        Assert.Null(s.Linterna.transform.parent);
        Assert.True(s.Linterna.gameObject.activeSelf);
        Assert.Equal("you can't hold more things", s.Raycast.InfoText.text);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void TheWheelSwitchesTheHeldItemAndQDropsIt()
    {
        Host host = InPlay();
        Scene s = host.Scene;
        PickUp(host, s.Libreta);
        // Picking up the newspaper's collider stores the newspaper object itself in slot 2.
        PickUp(host, s.PeriodicoColisor);
        Assert.Same(s.Periodico.gameObject, s.Inventory.Slot2);

        // Each notch up selects the next slot, showing its item, hiding the previous one and
        // playing its hold animation on layer 1.
        Wheel(host, 1);
        Assert.Equal(1, s.Inventory.ActiveSlot);
        Assert.True(s.Libreta.gameObject.activeSelf);
        Assert.Equal("OneHandBottle", s.Inventory.LoreAnim.CurrentState(1));

        Wheel(host, 1);
        Assert.Equal(2, s.Inventory.ActiveSlot);
        Assert.False(s.Libreta.gameObject.activeSelf);
        Assert.True(s.Periodico.gameObject.activeSelf);
        Assert.Equal("OneHandGeneric", s.Inventory.LoreAnim.CurrentState(1));
        Assert.Equal(2, s.IK.RHandState);

        // Q drops the held item: its slot is cleared, no slot is active, and it returns to the
        // world with its interactable tag.
        host.Tap("q");
        Assert.Null(s.Inventory.Slot2);
        Assert.Equal(0, s.Inventory.ActiveSlot);
        Assert.Null(s.Periodico.transform.parent);
        Assert.True(s.Periodico.gameObject.activeSelf);
        Assert.True(s.Periodico.CompareTag("InteractObj"));
        Assert.False(s.Periodico.EnInventario);
        Assert.False(s.InventoryUI.Fill2.enabled);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void HoldingTheClickChargesTheThrowAndReleasingThrows()
    {
        Host host = InPlay();
        Scene s = host.Scene;
        PickUp(host, s.Pelota);
        Wheel(host, 1);

        host.Hold("mouse");
        host.Wait(0.5f);
        // Half a second of holding must fill more than a tenth of the throw charge.
        float charge = s.Raycast.radialBar.fillAmount;
        Assert.True(charge > 0.1f);
        host.Release("mouse");
        host.Wait(0.1f);

        Assert.Null(s.Inventory.Slot1);
        Assert.Null(s.Pelota.transform.parent);
        Rigidbody body = s.Pelota.GetComponent<Rigidbody>();
        Assert.False(body.isKinematic);
        // The thrown ball must move faster than 2 along the camera's facing.
        Assert.True(body.velocity.magnitude > 2f);
        Assert.True(Vector3.Dot(body.velocity, s.MainCam.transform.forward) > 0f);
        Assert.True(s.Raycast.PuedeInteractuar);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void HoldingTheClickEatsAndDrinksTheHeldItem()
    {
        Host host = InPlay();
        Scene s = host.Scene;
        s.Energy.Energia = 0.5f;
        PickUp(host, s.Hamburguesa);
        PickUp(host, s.Cerveza);

        Wheel(host, 1);
        host.Hold("mouse");
        host.Wait(2f);
        Assert.StartsWith("Eating", s.Raycast.InfoText.text);
        // About 4.2 seconds of holding finishes the burger, which is destroyed; a destroyed Unity
        // object compares equal to null.
        host.Wait(2.2f);
        host.Release("mouse");
        host.Frame();
        Assert.True(s.Hamburguesa == null);
        Assert.True(s.Energy.Energia > 0.75f);
        // The beer moves up into slot 1 once the burger is gone.
        Assert.Same(s.Cerveza.gameObject, s.Inventory.Slot1);

        Wheel(host, 1);
        host.Hold("mouse");
        host.Wait(3.1f);
        host.Release("mouse");
        host.Frame();
        Assert.True(s.Cerveza == null);
        Assert.Null(s.Inventory.Slot1);
        // Drinking for 3.1 seconds raises drunkenness to 0.3 and enables the drunk effect.
        Assert.Equal(0.3f, s.Energy.Embriaguez, 2);
        Assert.True(s.Energy.borrachoEffect1.enabled);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void TheFlashlightLightsWhenSelectedAndTheBinocularsZoomOnAClick()
    {
        Host host = InPlay();
        Scene s = host.Scene;
        PickUp(host, s.Linterna);
        // The flashlight's light stays off in the inventory and turns on only when the flashlight
        // is in hand.
        Assert.False(s.Linterna.Luz.activeSelf);
        Wheel(host, 1);
        Assert.True(s.Linterna.Luz.activeInHierarchy);

        // The binoculars start hidden and must be shown before they can be picked up.
        host.Show("Binoculares");
        PickUp(host, s.Binoculares.transform);
        Wheel(host, 1);
        Assert.Same(s.Binoculares, s.Inventory.currentObj);
        Camera cam = s.MainCam.GetComponent<Camera>();
        // A click zooms to a 5 degree view, cuts sensitivity to 10 and blocks running and item
        // switching; a second click restores 55, 50 and both.
        host.Tap("mouse");
        Assert.Equal(5f, cam.fieldOfView);
        Assert.Equal(10f, s.Mouse.mouseSensitivity);
        Assert.False(s.Movement.canRun);
        Assert.False(s.Inventory.PuedeSortear);

        host.Tap("mouse");
        Assert.Equal(55f, cam.fieldOfView);
        Assert.Equal(50f, s.Mouse.mouseSensitivity);
        Assert.True(s.Movement.canRun);
        Assert.True(s.Inventory.PuedeSortear);
        Assert.Empty(Engine.Errors);
    }
}
