using System.Collections.Generic;
using Invert.StateMachine;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts a new scene as the game does: the scene manager on a GameObject, then the
/// views on others. Recording views write their hooks into Hooks.
/// </summary>
public abstract class SceneTest
{
    protected SceneTest()
    {
        FrameLoop.Clear();
        Hooks.Log.Clear();
        Hooks.Added.Clear();
        Hooks.Removed.Clear();
        new GameObject("SceneManager").AddComponent<GameSceneManager>();
    }

    protected static T Place<T>() where T : MonoBehaviour
    {
        return new GameObject(typeof(T).Name).AddComponent<T>();
    }

    /// <summary>
    /// Logs the state before entering it, so that the log shows which state ran which hooks.
    /// </summary>
    protected static void Enter(Property<State> machine, State state)
    {
        Hooks.Add(state.GetType().Name + ":");
        machine.Value = state;
    }
}

public static class Hooks
{
    public static readonly List<string> Log = new List<string>();
    public static readonly List<ViewBase> Added = new List<ViewBase>();
    public static readonly List<ViewBase> Removed = new List<ViewBase>();

    public static void Add(string hook, object value = null)
    {
        Log.Add(value == null ? hook : hook + " " + value);
    }
}
