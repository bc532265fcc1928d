/*
 * Tests the team info view. It calls one hook per state entered on either of its two machines,
 * passes five stat values to hooks, and reports each execution of three commands. TeamInfoRecorder
 * logs each hook, and Enter adds a state marker before each state so the dispatch order can be
 * checked.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// The state hooks log short names such as "Red", so each one is told apart from the
/// "RedCharacter:" marker Enter writes before it.
/// </summary>
public class TeamInfoRecorder : TeamInfoViewViewBase
{
    public override void OnRedCharacter() => Hooks.Add("Red");
    public override void OnPurpleCharacter() => Hooks.Add("Purple");
    public override void OnGreenCharacter() => Hooks.Add("Green");
    public override void OnTrainDamage() => Hooks.Add("TrainDamage");
    public override void OnTrainSpecial() => Hooks.Add("TrainSpecial");
    public override void OnTrainReload() => Hooks.Add("TrainReload");
    public override void OnTrainClip() => Hooks.Add("TrainClip");
    public override void OnTrainFirerate() => Hooks.Add("TrainFirerate");
    public override void DamageChanged(float value) => Hooks.Add("Damage", value);
    public override void FirerateChanged(float value) => Hooks.Add("Firerate", value);
    public override void RedSpecialChanged(float value) => Hooks.Add("RedSpecial", value);
    public override void PurpleClipChanged(float value) => Hooks.Add("PurpleClip", value);
    public override void GreenReloadChanged(float value) => Hooks.Add("GreenReload", value);
    public override void cmdRedExecuted() => Hooks.Add("cmdRed");
    public override void cmdFirerateExecuted() => Hooks.Add("cmdFirerate");
    public override void cmdCheckUpdateExecuted() => Hooks.Add("cmdCheckUpdate");
}

public class TeamInfoViewTests : SceneTest
{
    [Fact]
    public void TeamInfoViewDispatchesBothStatesRelaysItsStatsAndReportsItsCommands()
    {
        var view = Place<TeamInfoRecorder>();
        FrameLoop.Run();
        var model = view.TeamInfo;
        // Three states go to the team machine and five to the training machine. Each hook must
        // follow its own marker.
        Enter(model._TeamInfoStateProperty, new RedCharacter());
        Enter(model._TeamInfoStateProperty, new PurpleCharacter());
        Enter(model._TeamInfoStateProperty, new GreenCharacter());
        Enter(model._TeamInfoTrainStateProperty, new TrainDamage());
        Enter(model._TeamInfoTrainStateProperty, new TrainSpecial());
        Enter(model._TeamInfoTrainStateProperty, new TrainReload());
        Enter(model._TeamInfoTrainStateProperty, new TrainClip());
        Enter(model._TeamInfoTrainStateProperty, new TrainFirerate());
        model._DamageProperty.Value = 1;
        model._FirerateProperty.Value = 2;
        model._RedSpecialProperty.Value = 3;
        model._PurpleClipProperty.Value = 4;
        model._GreenReloadProperty.Value = 5;
        // RedDamage has no recorded hook, so its change leaves no log entry. The list has no
        // "RedDamage" entry, neither at bind nor later.
        model._RedDamageProperty.Value = 6;
        model.cmdRed.Execute();
        model.cmdFirerate.Execute();
        model.cmdCheckUpdate.Execute();
        // At bind, only the five stats log their defaults; states and commands add nothing until
        // they change or run.
        Assert.Equal(new[] { "Damage 0", "Firerate 0", "RedSpecial 0", "PurpleClip 0", "GreenReload 0",
            "RedCharacter:", "Red", "PurpleCharacter:", "Purple", "GreenCharacter:", "Green", "TrainDamage:", "TrainDamage",
            "TrainSpecial:", "TrainSpecial", "TrainReload:", "TrainReload", "TrainClip:", "TrainClip", "TrainFirerate:", "TrainFirerate",
            "Damage 1", "Firerate 2", "RedSpecial 3", "PurpleClip 4", "GreenReload 5",
            "cmdRed", "cmdFirerate", "cmdCheckUpdate" }, Hooks.Log);
    }
}
