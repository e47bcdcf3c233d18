// Stand-in for the game and its script host: a small world in memory, printing what the script does.
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using GTA.Math;
using GTA.Native;

namespace GTA.Math
{
public struct Vector3
{
    public float X, Y, Z;
    public Vector3(float x, float y, float z) { X = x; Y = y; Z = z; }
    public override string ToString() => $"({X}, {Y}, {Z})";
}
}

namespace GTA.Native
{
public enum Hash : ulong { }
public enum PedHash { Zombie01 }
public enum VehicleHash { Adder }
public enum WeaponHash { Bat }

public static class Function
{
    /// <summary>
    /// Prints the hash and arguments instead of running the game native, as ScriptHookVDotNet does.
    /// </summary>
    public static void Call(Hash hash, params object[] args) => Console.WriteLine($"native 0x{(ulong)hash:X} {string.Join(" ", args)}");
}
}

namespace GTA
{
public class Script
{
    public event EventHandler Tick;
    public event KeyEventHandler KeyDown, KeyUp;

    /// <summary>
    /// Each console line naming a letter key fires KeyDown, KeyUp, then Tick, whereas the real host
    /// raises Tick every frame.
    /// </summary>
    static void Main()
    {
        Script script = new template();
        Keys key;
        for (string line; (line = Console.ReadLine()) != null;)
        {
            if (!Enum.TryParse(line, true, out key) || !char.IsLetter(line.Trim()[0])) continue;
            KeyEventArgs args = new KeyEventArgs(key);
            script.KeyDown?.Invoke(script, args);
            script.KeyUp?.Invoke(script, args);
            script.Tick?.Invoke(script, EventArgs.Empty);
        }
    }
}

public static class UI
{
    public static void Notify(string text) => Console.WriteLine("notify: " + text);
}

public static class Game
{
    public static Player Player = new Player();
}

public class Player
{
    public Ped Character = new Ped { Position = new Vector3(10, 20, 1) };
}

public static class World
{
    public static Ped CreatePed(PedHash model, Vector3 position) => Created(new Ped { Model = model, Position = position });
    public static Vehicle CreateVehicle(VehicleHash model, Vector3 position, float heading) => Created(new Vehicle { Model = model, Position = position, Heading = heading });
    static T Created<T>(T entity) where T : Entity
    {
        entity.Print($"{entity.Model} at {entity.Position} heading {entity.Heading}", "created");
        return entity;
    }
}

public class Entity
{
    static int count;
    public int Handle = ++count;
    public object Model;
    public Vector3 Position;
    public float Heading;
    public void Print(object value, [CallerMemberName] string name = "") => Console.WriteLine($"#{Handle} {name} {value}");
}

public class Ped : Entity
{
    public Vector3 GetOffsetInWorldCoords(Vector3 offset) => new Vector3(Position.X + offset.X, Position.Y + offset.Y, Position.Z + offset.Z);
    public bool CanBeDraggedOutOfVehicle { set => Print(value); }
    public int Armor { set => Print(value); }
    public Ped Weapons => this;
    public Ped Task => this;
    public void Give(WeaponHash weapon, int ammo, bool equip, bool inHand) => Print($"{weapon} {ammo} {equip} {inHand}");
    public void FightAgainst(Ped target) => Print("#" + target.Handle);
}

public enum VehicleMod { FrontBumper, RearBumper, Hood }

public class Vehicle : Entity
{
    public float DirtLevel { set => Print(value); }
    public string NumberPlate { set => Print(value); }
    /// <summary>
    /// Only sets Z to zero, unlike the real method, which rests the vehicle on the ground surface.
    /// </summary>
    public void PlaceOnGround() { Position.Z = 0; Print(Position); }
    public void SetMod(VehicleMod mod, int index, bool variations) => Print($"{mod} {index} {variations}");
}
}
