// The start: plays BepInEx loading the plugin, then the game applying a syringe of each ID given.
using System;
using IL2CPPSyringe;
using SyringeFirstPerson;

new IL2CPPPluginMain().Load();
foreach (var id in args)
{
    var damage = new Damage();
    new _ApplySyringe_d__18(new(new(uint.Parse(id)), new(damage))).MoveNext();
    Console.WriteLine($"{id}: dead = {damage.Dead}");
}
