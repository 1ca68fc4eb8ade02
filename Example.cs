// The start: the engine's part, a frame an input line.
using System.Reflection;
using UnityEngine;

var player = new PlayerMovements { Rigid = new(), MoveSpeed = 5, MouseSensitivity = 1, JumpForce = 5 };
var camera = new Camera { transform = player.transform };
MonoBehaviour[] scripts = [player, new PlayerSightArea { playerCamera = camera, maxDistance = 20, layerMask = ~0 }, new sight { playerCamera = camera, layerMask = ~0 }];
foreach (var (name, z) in new[] { ("Crate", 5), ("Tree", -8), ("Tower", 30) })
    Physics.colliders.Add(new() { bounds = new(new(0, 0, z)), gameObject = new() { name = name, tag = name } });
while (Console.ReadLine() is { } line)
{
    // Each line needs five space-separated numbers (horizontal, vertical, mouse X, 1 for Space,
    // delta time), for instance "0 1 0 1 0.02".
    var input = Array.ConvertAll(line.Split(' '), float.Parse);
    Input.axes = new() { ["Horizontal"] = input[0], ["Vertical"] = input[1], ["Mouse X"] = input[2] };
    Input.keyDown = input[3] == 1 ? KeyCode.Space : null;
    Time.deltaTime = input[4];
    foreach (var script in scripts)
        script.GetType().GetMethod("Update", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(script, null);
    Console.WriteLine($"velocity {player.Rigid.velocity:F1}");
}
