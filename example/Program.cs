// Plays one round in the engine's place.
// Usage: dotnet run --project example -- <Horizontal> <Vertical> <frames> <tag touched> <PlayGame|GameMenu>
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

// The round starts at build index 1, the index PlayGame leads to in the tests, so a touch can move
// it to an end screen.
SceneManager.LoadScene(1);
TopDownMove player = new TopDownMove { animator = new Animator() };
Input.axes["Horizontal"] = float.Parse(args[0]);
Input.axes["Vertical"] = float.Parse(args[1]);
// Each simulated frame lasts a sixtieth of a second, so 60 frames stand for one second of play.
Time.deltaTime = 1f / 60;
int frames = int.Parse(args[2]);
for (int frame = 0; frame < frames; frame++)
{
    player.SendMessage("Update");
}
// The touch comes after all frames, so the printed position is the one reached before it.
player.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = new GameObject { tag = args[3] } });
int scene = SceneManager.GetActiveScene().buildIndex;
Console.WriteLine($"position {player.transform.position}, animator {string.Join(" ", player.animator.floats)}, scene {scene}");
// Indexes 2, 3 and 4 open an end screen; a tag that leaves index 1 skips it.
if (scene > 1)
{
    MonoBehaviour screen = scene == 2 ? new Win() : scene == 3 ? new Lose() : new Lose2();
    if (scene > 2)
    {
        new GameManager().GameOver();
    }
    // args[4] names the button method, and a name with no such method makes the stub's SendMessage
    // throw.
    screen.SendMessage(args[4]);
    Console.WriteLine("scene " + SceneManager.GetActiveScene().buildIndex);
}
