// The engine's part, a frame a line of input.
using UnityEngine;
var camera = new GameObject();
var player = new PlayerController { mainCamera = camera, gun = camera, bulletTracer = new() };
player.transform.position = new(0, 1.6f, 0);
// Start is called once by name through reflection, as the engine would, before any frame.
Delegate.CreateDelegate(typeof(Action), player, "Start").DynamicInvoke();
while (Console.ReadLine() is string line)
{
    // Each line's whitespace-separated fields are the axis values that GetAxis reads by position.
    Input.frame = line.Split();
    camera.transform.position = player.transform.position;
    Delegate.CreateDelegate(typeof(Action), player, "Update").DynamicInvoke();
}
