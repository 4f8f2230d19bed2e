#:project src
// Does the host's part: Awake, then a frame an argument with the key it names held.
using UnityEngine;

var plugin = new IghtZoomah.Main();
plugin.SendMessage("Awake");
foreach (string name in args)
{
    Enum.TryParse(name, true, out Input.held);
    plugin.SendMessage("Update");
    Console.WriteLine(MoveCamera.Instance.fov);
}
