/*
 * Tests the enemy view: its value relays, its state dispatch and its Stop command reports. It also
 * checks that the enemy, character and team info views call no hook for a null state or for a
 * state that belongs to another machine.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// This recorder is also used as the enemy child view in the collection tests, whose expected logs
/// rely on these entries.
/// </summary>
public class EnemyRecorder : EnemyViewViewBase
{
    public override void HealthChanged(float value) => Hooks.Add("Health", value);
    public override void OnMove() => Hooks.Add("Move");
    public override void OnHit() => Hooks.Add("Hit");
    public override void SkillStateChanged(bool value) => Hooks.Add("SkillState", value);
    public override void StopExecuted() => Hooks.Add("Stop");
    public override void StopTimeChanged(float value) => Hooks.Add("StopTime", value);
}

public class EnemyViewTests : SceneTest
{
    [Fact]
    public void EnemyViewRelaysItsValuesDispatchesItsStateAndReportsEachStop()
    {
        var enemy = Place<EnemyRecorder>();
        FrameLoop.Run();
        var model = enemy.Enemy;
        model._HealthProperty.Value = 4;
        Enter(model._StateEnemyProperty, new Move());
        Enter(model._StateEnemyProperty, new Hit());
        model._SkillStateProperty.Value = true;
        model._StopTimeProperty.Value = 2;
        model.Stop.Execute();
        model.Stop.Execute();
        Assert.Equal(new[] { "Health 0", "SkillState False", "StopTime 0",
            "Health 4", "Move:", "Move", "Hit:", "Hit", "SkillState True", "StopTime 2", "Stop", "Stop" }, Hooks.Log);
    }

    [Fact]
    public void StateHandlersRunNoHookForNullOrAStateOfAnotherMachine()
    {
        var enemy = Place<EnemyRecorder>();
        // With the value bindings off, only state hooks could write to the log.
        enemy._BindHealth = enemy._BindSkillState = enemy._BindStopTime = false;
        var character = Place<CharacterRecorder>();
        var teamInfo = Place<TeamInfoRecorder>();
        FrameLoop.Run();
        Hooks.Log.Clear();

        // Stop here is a character control state, not the enemy command of the same name, so the
        // enemy machine ignores it.
        enemy.Enemy._StateEnemyProperty.Value = new Stop();
        enemy.Enemy._StateEnemyProperty.Value = null;
        // Each machine gets a state from its sibling machine, so neither dispatches it.
        character.Character._CharacterStateMachineProperty.Value = new Rotation();
        character.Character._CharacterStateRotationProperty.Value = new ControlGun();
        teamInfo.TeamInfo._TeamInfoStateProperty.Value = new TrainDamage();
        teamInfo.TeamInfo._TeamInfoTrainStateProperty.Value = new RedCharacter();
        teamInfo.TeamInfo._TeamInfoTrainStateProperty.Value = null;
        Assert.Empty(Hooks.Log);
    }
}
