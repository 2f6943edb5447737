// Plays Unity's part: builds the scene, sends the scripts their messages and plays one frame a
// typed line. Words, which combine: left, right, jump, esc (keys held); ground, air, water
// (touches); toggle, cancel, exit (the menu's controls).
using System;
using UnityEngine;

public static class Scene
{
    public static void Main()
    {
        var player = new GameObject();
        var body = player.AddComponent<Rigidbody2D>();
        var controller = player.AddComponent<PlayerController>();
        player.AddComponent<TestScript>();
        var foot = new GameObject();
        // Parenting puts the foot under the player's transform, and the last printed field checks
        // that footController.player is this player's controller.
        foot.transform.parent = player.transform;
        var footController = foot.AddComponent<PlayerFootController>();
        var menu = new GameObject();
        var exitScript = menu.AddComponent<ExitScript>();
        exitScript.canvas = menu.AddComponent<Canvas>();
        // The ground is not in objects, so it never gets Start or Update; it only serves as the
        // partner in the touch messages below.
        var ground = new GameObject { tag = "Ground" };
        var objects = new[] { player, foot, menu };

        // This must be set before the loop test. The stub's Application.Quit clears it, so the
        // loop stops after the current frame's line has been printed.
        Application.isPlaying = true;
        // Start reaches every object once, before the first line is read.
        foreach (var o in objects) o.SendMessage("Start");
        // Each typed line is one frame, and the loop ends when input runs out (ReadLine gives
        // null) or once isPlaying is false. Words are found with Contains on the whole line, so
        // "jump air" both jumps and leaves the ground in one frame.
        while (Application.isPlaying && (Input.keys = Console.ReadLine()) != null)
        {
            // The toggle runs before Update, so this frame's scripts already see the new jump2
            // value.
            if (Input.keys.Contains("toggle")) controller.ChangeJump2(!controller.jump2);
            // Every frame sends Update to all objects first, then FixedUpdate, then the collision
            // messages.
            foreach (var o in objects) o.SendMessage("Update");
            foreach (var o in objects) o.SendMessage("FixedUpdate");
            if (Input.keys.Contains("ground")) player.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = ground });
            if (Input.keys.Contains("air")) player.SendMessage("OnCollisionExit2D", new Collision2D { gameObject = ground });
            if (Input.keys.Contains("water"))
            {
                // The player is moved away from the origin before touching the water, so the
                // printed position shows whether the scripts move it back; the water test expects
                // x = 0, y = 0.
                player.transform.position = new Vector3(9, -4, 0);
                player.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = new GameObject { tag = "Water" } });
            }
            if (Input.keys.Contains("cancel")) exitScript.MenuCancel();
            if (Input.keys.Contains("exit")) exitScript.Exit();
            Console.WriteLine($"position {player.transform.position} velocity {body.velocity} facing {player.transform.localScale.x}" +
                $" jumps {controller.jumpNum} menu {exitScript.canvas.enabled} foot {footController.player == controller}");
        }
    }
}
