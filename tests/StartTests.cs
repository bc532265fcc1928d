/*
 * Checks that every concrete view type is without a model when added, and has a model of its own
 * ViewModelType after the first frame.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class StartTests : SceneTest
{
    [Fact]
    public void EveryConcreteViewGetsAModelOfItsOwnKindOnItsFirstFrame()
    {
        var views = typeof(GameSceneManager).Assembly.GetTypes()
            .Where(type => type.IsSubclassOf(typeof(ViewBase)) && !type.IsAbstract)
            .Select(type => (ViewBase) new GameObject(type.Name).AddComponent(type))
            .ToList();
        // The count guards against a view type being added or dropped without this test noticing.
        Assert.Equal(33, views.Count);
        Assert.All(views, view => Assert.Null(view.ViewModelObject));

        FrameLoop.Run();
        Assert.All(views, view => Assert.IsType(view.ViewModelType, view.ViewModelObject));
    }
}
