/*
 * Unit tests drive the game scripts through the stub's SendMessage, which reaches private methods
 * too, after setting Input axes, Time.deltaTime or the active scene by hand. They then check the
 * transform position, the animator floats, the build index or the console output. Axes, deltaTime
 * and the active scene are static and shared across tests, so each test sets the values it reads
 * before it acts.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class Tests
{
    [Fact]
    public void UpdateMovesByAxisTimesDeltaTimeTimesSpeedAndSetsAnimator()
    {
        TopDownMove player = new TopDownMove { animator = new Animator() };
        Input.axes["Horizontal"] = 1f;
        Input.axes["Vertical"] = -0.5f;
        Time.deltaTime = 0.25f;
        player.SendMessage("Update");
        player.SendMessage("Update");
        // Two updates of 0.25 s with a Horizontal axis of 1 give 2.5, so one unit of axis moves 5
        // per second; the Vertical -0.5 gives -1.25 by the same rate.
        Assert.Equal(new Vector2(2.5f, -1.25f), player.transform.position);
        Assert.Equal(1f, player.animator.floats["Horizontal"]);
        Assert.Equal(-0.5f, player.animator.floats["Vertical"]);
    }

    [Theory]
    [InlineData("Exit", 2)]
    [InlineData("Enemy", 3)]
    [InlineData("Enemy2", 4)]
    [InlineData("Wall", 1)]
    public void TouchInGameOpensTheScreenOfTheTag(string tag, int scene)
    {
        SceneManager.LoadScene(1);
        // Wall has no screen of its own, so index 1 stays active.
        new TopDownMove().SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = new GameObject { tag = tag } });
        Assert.Equal(scene, SceneManager.GetActiveScene().buildIndex);
    }

    [Theory]
    [InlineData(typeof(Win), 2)]
    [InlineData(typeof(Lose), 3)]
    [InlineData(typeof(Lose2), 4)]
    public void ScreenButtonsOpenGameAndMenu(Type screenType, int scene)
    {
        MonoBehaviour screen = (MonoBehaviour)Activator.CreateInstance(screenType);
        SceneManager.LoadScene(scene);
        screen.SendMessage("PlayGame");
        Assert.Equal(1, SceneManager.GetActiveScene().buildIndex);
        SceneManager.LoadScene(scene);
        screen.SendMessage("GameMenu");
        Assert.Equal(0, SceneManager.GetActiveScene().buildIndex);
    }

    [Fact]
    public void GameOverWritesLose()
    {
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        new GameManager().GameOver();
        Assert.Equal("Lose" + Environment.NewLine, output.ToString());
    }
}
