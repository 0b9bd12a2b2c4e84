// The start: plays Unity's part, a frame per line of input.
using UnityEngine;

var player = Scene.Build();
while (Console.ReadLine() is string keys) Console.WriteLine(Scene.Frame(player, keys));

public static class Scene
{
    public static GameObject Build()
    {
        var player = new GameObject("player");
        var walker = player.AddComponent<movement>();
        var jumper = player.AddComponent<jump>();
        // Walking and jumping share one CharacterController, so both move the same transform.
        walker.controller = jumper.controller = player.AddComponent<CharacterController>();
        // Registered under the name camera, which the tests look up with GameObject.Find.
        walker.cam = new GameObject("camera").transform;
        jumper.animator = player.AddComponent<Animator>();
        player.AddComponent<animationboi>();
        player.AddComponent<CursorScript>();
        return player;
    }

    public static string Frame(GameObject player, string keys)
    {
        // Each whitespace-separated token is a held key for this frame, so "1 w" holds both keys.
        Input.held = new(keys.Split());
        foreach (var script in player.components.OfType<MonoBehaviour>()) script.RunFrame();
        var at = player.transform.position;
        // Appends the name of every Animator bool that is currently true, such as " isrunning".
        var on = player.GetComponent<Animator>().bools.Where(b => b.Value).Select(b => " " + b.Key);
        return $"at ({at.x:0.00}, {at.y:0.00}, {at.z:0.00}) facing {player.transform.eulerAngles.y:0}{string.Concat(on)}, cursor {(Cursor.visible ? "shown" : "hidden")}";
    }
}
