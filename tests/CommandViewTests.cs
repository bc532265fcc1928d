/*
 * Tests views that pass their models' commands to hooks, and views that fill their models from
 * their own fields and execute model commands through generated Execute methods. Command
 * executions reach the recorders' hooks through Hooks.Log. A reflection helper checks that each
 * Execute method on a view's base type fires the model command of the same name. The seeding
 * checks read the view's fields and the model's properties by name.
 */
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

public class MapMenuRecorder : MapMenuViewViewBase
{
    public override void cmdChangeMoneyExecuted() => Hooks.Add("cmdChangeMoney");
    public override void cmdChangeDiamondsExecuted() => Hooks.Add("cmdChangeDiamonds");
}

public class LevelManagerRecorder : PlaySystemLevelManagerViewViewBase
{
    public override void TimePassLevelStateChanged(bool value) => Hooks.Add("TimePassLevelState", value);
    public override void NotPassLevelExecuted() => Hooks.Add("NotPassLevel");
    public override void PassLevelExecuted() => Hooks.Add("PassLevel");
}

public class CommandViewTests : SceneTest
{
    /// <summary>
    /// Commands log nothing when bound; only the level manager's state value logs its default.
    /// </summary>
    [Fact]
    public void MenuAndLevelViewsReportEachExecutionAndNoneAtBind()
    {
        var menu = Place<MapMenuRecorder>();
        var level = Place<LevelManagerRecorder>();
        FrameLoop.Run();
        Assert.Equal(new[] { "TimePassLevelState False" }, Hooks.Log);

        menu.MapMenu.cmdChangeMoney.Execute();
        menu.MapMenu.cmdChangeDiamonds.Execute();
        menu.MapMenu.cmdChangeMoney.Execute();
        level.PlaySystemLevelManager.PassLevel.Execute();
        level.PlaySystemLevelManager.NotPassLevel.Execute();
        level.PlaySystemLevelManager._TimePassLevelStateProperty.Value = true;
        Assert.Equal(new[] { "TimePassLevelState False", "cmdChangeMoney", "cmdChangeDiamonds", "cmdChangeMoney",
            "PassLevel", "NotPassLevel", "TimePassLevelState True" }, Hooks.Log);
    }

    /// <summary>
    /// Calls each ExecuteX method that the view's base declares, cmdUpgrade's with 3, and checks
    /// that each executed the model's command X, and no other.
    /// </summary>
    private static void EachExecuteMethodExecutesItsOwnCommand(ViewBase view, int count)
    {
        // Every public Command field on the model is subscribed. Each execution logs the field's
        // name, with the argument when it is not null.
        var model = view.ViewModelObject;
        foreach (var field in model.GetType().GetFields().Where(field => field.FieldType == typeof(Command)))
        {
            ((Command) field.GetValue(model)).Subscribe(argument => Hooks.Add(field.Name, argument));
        }
        // The view was placed as its generated type, so BaseType is the type that declares the
        // Execute methods. DeclaredOnly keeps methods inherited from further up out of the count.
        var methods = view.GetType().BaseType.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
            .Where(method => method.Name.StartsWith("Execute")).ToList();
        Assert.Equal(count, methods.Count);
        foreach (var method in methods)
        {
            // Methods with no parameter get no arguments, and any other gets the single argument
            // 3.
            method.Invoke(view, method.GetParameters().Length == 0 ? null : new object[] { 3 });
        }
        // The log must match the method list in order. For example, ExecutecmdUpgrade must log
        // "cmdUpgrade 3", and every other method its bare command name.
        Assert.Equal(methods.Select(method => method.Name.Substring("Execute".Length) + (method.Name == "ExecutecmdUpgrade" ? " 3" : "")),
            Hooks.Log);
    }

    [Fact]
    public void PrizesViewSeedsItsModelWithEveryAmountAndExecutesEachPrizeCommand()
    {
        var view = Place<PrizesViewViewBase>();
        // Each int field on the view's base type is an amount to copy into the model.
        var amounts = typeof(PrizesViewBase).GetFields().Where(field => field.FieldType == typeof(int)).ToList();
        Assert.Equal(26, amounts.Count);
        for (var i = 0; i < amounts.Count; i++)
        {
            // The values 1 to 26 differ from each other and from the default 0, so a field copied
            // into the wrong property would fail.
            amounts[i].SetValue(view, i + 1);
        }
        FrameLoop.Run();
        // The model property is named like the field without its first character; a field "_X" is
        // read back from property "X".
        Assert.All(amounts, field => Assert.Equal(field.GetValue(view),
            typeof(PrizesViewModel).GetProperty(field.Name.Substring(1)).GetValue(view.Prizes)));

        EachExecuteMethodExecutesItsOwnCommand(view, 13);
    }

    [Fact]
    public void UpgradeViewSeedsItsModelAndExecutesEachUpgradeCommand()
    {
        var view = Place<UpgradeViewViewBase>();
        // Both values are set before the first frame, when the model is created and seeded from
        // them.
        view._UpgradeIntention = (UpgradeIntention) 2;
        view._EnableGameObject = 5;
        FrameLoop.Run();
        Assert.Equal((UpgradeIntention) 2, view.Upgrade.UpgradeIntention);
        Assert.Equal(5, view.Upgrade.EnableGameObject);

        EachExecuteMethodExecutesItsOwnCommand(view, 22);
    }

    [Fact]
    public void TutorialViewExecutesTheModelsCommand()
    {
        var view = Place<TutorialViewViewBase>();
        FrameLoop.Run();
        EachExecuteMethodExecutesItsOwnCommand(view, 1);
    }
}
