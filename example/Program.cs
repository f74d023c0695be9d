/*
 * Calls each FrameworkBase logging overload with a Player context, text details and an empty
 * detail.
 */
using UnityEngine;

Player player = new Player();
FrameworkBase.Log("Game started");
FrameworkBase.Log(player);
FrameworkBase.Log("Player spawned", player);
FrameworkBase.LogWarning("Low health", player);
FrameworkBase.LogWarning("Low ammo", "3 rounds left");
FrameworkBase.LogError("Save failed");
FrameworkBase.LogError("Load failed", "save.dat is missing", player);
// Per the tests, an empty detail adds no line.
FrameworkBase.LogError("Quit failed", "");

class Player : Object
{
}
