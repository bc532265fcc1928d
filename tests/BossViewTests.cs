/*
 * Checks that the boss view, through a recording subclass, passes each boss model value to its
 * hook once when bound and again on each change, reports every execution of the model's Stop
 * command, and leaves out the bindings whose flags are cleared. BossRecorder turns each hook into
 * an entry in the shared Hooks log. The tests compare that log with an expected list, so both the
 * values and their order are checked.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// Each override adds "name value" to the log, or just "Stop" for the command, so one entry stands
/// for one hook call.
/// </summary>
public class BossRecorder : BossViewViewBase
{
    public override void HealthChanged(float value) => Hooks.Add("Health", value);
    public override void ShouldCreateEnemyWaveChanged(bool value) => Hooks.Add("ShouldCreateEnemyWave", value);
    public override void ShouldCreateTombStoneChanged(bool value) => Hooks.Add("ShouldCreateTombStone", value);
    public override void ShouldMoveChanged(bool value) => Hooks.Add("ShouldMove", value);
    public override void NumbersMoveChanged(int value) => Hooks.Add("NumbersMove", value);
    public override void TimeStopChanged(float value) => Hooks.Add("TimeStop", value);
    public override void StopExecuted() => Hooks.Add("Stop");
    public override void TimeTombStoneChanged(float value) => Hooks.Add("TimeTombStone", value);
    public override void TimeEnemyWaveChanged(float value) => Hooks.Add("TimeEnemyWave", value);
    public override void TimeBossMoveChanged(float value) => Hooks.Add("TimeBossMove", value);
}

public class BossViewTests : SceneTest
{
    /// <summary>
    /// Each property gets a distinct value, so every log entry shows which value reached which
    /// hook. Stop runs twice to show that each execution is reported, not just the first.
    /// </summary>
    private static void ChangeEverything(BossViewModel boss)
    {
        boss._HealthProperty.Value = 5;
        boss._ShouldCreateEnemyWaveProperty.Value = true;
        boss._ShouldCreateTombStoneProperty.Value = true;
        boss._ShouldMoveProperty.Value = true;
        boss._NumbersMoveProperty.Value = 2;
        boss._TimeStopProperty.Value = 3;
        boss._TimeTombStoneProperty.Value = 4;
        boss._TimeEnemyWaveProperty.Value = 6;
        boss._TimeBossMoveProperty.Value = 7;
        boss.Stop.Execute();
        boss.Stop.Execute();
    }

    [Fact]
    public void BossViewRelaysEveryValueAtBindAndOnChangeAndStopAfterEachExecution()
    {
        // The view has no model until the first frame runs. That frame logs each bound value once
        // with its default, in binding order.
        var view = Place<BossRecorder>();
        FrameLoop.Run();
        Assert.Equal(new[] { "Health 0", "ShouldCreateEnemyWave False", "ShouldCreateTombStone False", "ShouldMove False",
            "NumbersMove 0", "TimeStop 0", "TimeTombStone 0", "TimeEnemyWave 0", "TimeBossMove 0" }, Hooks.Log);

        // The log is cleared so that the second check covers only the change-time entries.
        Hooks.Log.Clear();
        ChangeEverything(view.Boss);
        Assert.Equal(new[] { "Health 5", "ShouldCreateEnemyWave True", "ShouldCreateTombStone True", "ShouldMove True",
            "NumbersMove 2", "TimeStop 3", "TimeTombStone 4", "TimeEnemyWave 6", "TimeBossMove 7", "Stop", "Stop" }, Hooks.Log);
    }

    [Fact]
    public void ClearedBindFlagsLeaveOnlyTheirBindingsOut()
    {
        var view = Place<BossRecorder>();
        // The flags are set before the first frame, the point where the first test shows the
        // bindings logging their initial values.
        view._BindHealth = false;
        view._BindStop = false;
        view._BindTimeEnemyWave = false;
        FrameLoop.Run();
        ChangeEverything(view.Boss);
        // Health, TimeEnemyWave and Stop are missing from both the bind-time and change-time
        // halves. Stop is missing even though it ran twice; the other bindings keep their order.
        Assert.Equal(new[] { "ShouldCreateEnemyWave False", "ShouldCreateTombStone False", "ShouldMove False",
            "NumbersMove 0", "TimeStop 0", "TimeTombStone 0", "TimeBossMove 0",
            "ShouldCreateEnemyWave True", "ShouldCreateTombStone True", "ShouldMove True",
            "NumbersMove 2", "TimeStop 3", "TimeTombStone 4", "TimeBossMove 7" }, Hooks.Log);
    }
}
