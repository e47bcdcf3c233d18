/*
 * Handles key presses to spawn things near the player: X creates a zombie ped five units ahead
 * with heavy armor and a bat, then sets it fighting the player, while F5 creates a dirty Adder
 * vehicle at the same spot, turned from the player's facing, and applies bumper and hood mods.
 * Tick and key-up handlers are registered but do nothing.
 */
using System;
using System.Windows.Forms;
using GTA;
using GTA.Native;
using GTA.Math;

public class template : Script
{
    private Ped playerPed = Game.Player.Character;
    private Player player = Game.Player;

    public template()
    {
        // Without these subscriptions the script host would never call any handler.
        Tick += OnTick;
        KeyDown += OnKeyDown;
        KeyUp += OnKeyUp;
    }

    void OnTick(object sender, EventArgs e)
    {
    }

    void OnKeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.X)
        {
            UI.Notify("Your ~b~zombie attacker ~w~was spawned!");
            Ped attacker = World.CreatePed(PedHash.Zombie01, Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0, 5, 0)));
            attacker.CanBeDraggedOutOfVehicle = true;
            attacker.Armor = 10000;
            attacker.Weapons.Give(WeaponHash.Bat, 500, true, true);
            attacker.Task.FightAgainst(Game.Player.Character);
        }

        if (e.KeyCode == Keys.F5)
        {
            UI.Notify("Key ~b~F5 ~w~pressed!");
            Vector3 spawn_car = Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0, 5, 0));
            // Subtracting 90 turns the car a quarter turn from the player's facing, so a player
            // heading of 180 gives 90.
            float spawn_car_heading = Game.Player.Character.Heading - 90f;
            Vehicle deathtruck = World.CreateVehicle(VehicleHash.Adder, spawn_car, spawn_car_heading);
            deathtruck.DirtLevel = 15f;
            deathtruck.NumberPlate = "blob";
            deathtruck.PlaceOnGround();

            Function.Call((Hash)0x1F2AA07F00B3217A, deathtruck.Handle, 0);
            deathtruck.SetMod(VehicleMod.FrontBumper, 3, true);
            deathtruck.SetMod(VehicleMod.RearBumper, 1, true);
            deathtruck.SetMod(VehicleMod.Hood, 2, true);
        }
    }
	
    void OnKeyUp(object sender, KeyEventArgs e)
    {
    }
}
