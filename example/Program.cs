/*
 * The host's part, which Unity plays in the game: it loads a scene with the scene manager and one
 * GameObject for each concrete view class, fills the prefab table for the views that are
 * instantiated, runs a few frames, and prints the view model that each view got.
 */
using System;
using System.Linq;
using UnityEngine;

public static class Program
{
    public static void Main()
    {
        new GameObject("SceneManager").AddComponent<GameSceneManager>();
        ViewBase.Prefabs[typeof(EnemyViewModel)] = typeof(EnemyViewViewBase);
        ViewBase.Prefabs[typeof(RPGBulletViewModel)] = typeof(RPGBulletDetectorViewViewBase);

        var views = typeof(GameSceneManager).Assembly.GetTypes()
            .Where(type => type.IsSubclassOf(typeof(ViewBase)) && !type.IsAbstract)
            .OrderBy(type => type.Name)
            .Select(type => (ViewBase) new GameObject(type.Name).AddComponent(type))
            .ToList();
        FrameLoop.Run(3);

        foreach (var view in views)
        {
            Console.WriteLine(view.GetType().Name + ": " + view.ViewModelObject.GetType().Name);
        }
        var character = views.OfType<CharacterViewViewBase>().Single().Character;
        Console.WriteLine("ControlIntention: " + character._ControlIntentionProperty.Value);
        Console.WriteLine("RotationIntention: " + character._RotationIntentionProperty.Value);
    }
}
