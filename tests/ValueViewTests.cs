/*
 * Tests the views that pass one or a few model values to hooks: bullet, purple bullet, player,
 * player HUD, enemy skill, and the two gun views. Each recorder logs under its own name, so
 * entries from views sharing a value name stay apart. The gun test shows that each gun view binds
 * its own subset of the gun model's values, in its own order.
 */
using UnityEngine;
using Xunit;

public class BulletRecorder : BulletViewViewBase
{
    public override void HealthChanged(float value) => Hooks.Add("Bullet", value);
}

public class PurpleBulletRecorder : PurpleBulletViewViewBase
{
    public override void HealthChanged(float value) => Hooks.Add("PurpleBullet", value);
}

public class PlayerRecorder : PlayerViewViewBase
{
    public override void HealthChanged(float value) => Hooks.Add("Player", value);
}

public class PlayerHUDRecorder : PlayerHUDViewViewBase
{
    public override void HealthChanged(float value) => Hooks.Add("PlayerHUD", value);
}

public class EnemySkillRecorder : EnemySkillViewViewBase
{
    public override void SkillStateChanged(bool value) => Hooks.Add("EnemySkill", value);
}

public class GunPlayerRecorder : GunPlayerViewViewBase
{
    public override void BulletsRemainingChanged(int value) => Hooks.Add("BulletsRemaining", value);
    public override void ClipSizeChanged(int value) => Hooks.Add("ClipSize", value);
    public override void TimeReloadRemainingChanged(float value) => Hooks.Add("TimeReloadRemaining", value);
    public override void ReloadStateChanged(bool value) => Hooks.Add("ReloadState", value);
    public override void FireStateChanged(bool value) => Hooks.Add("FireState", value);
    public override void InstantiatePrefabChanged(bool value) => Hooks.Add("InstantiatePrefab", value);
}

public class GunSniperRecorder : GunSniperViewViewBase
{
    public override void ReloadStateChanged(bool value) => Hooks.Add("ReloadState", value);
    public override void FireStateChanged(bool value) => Hooks.Add("FireState", value);
    public override void BulletsRemainingChanged(int value) => Hooks.Add("BulletsRemaining", value);
    public override void InstantiatePrefabChanged(bool value) => Hooks.Add("InstantiatePrefab", value);
}

public class ValueViewTests : SceneTest
{
    [Fact]
    public void SingleValueViewsRelayTheirValue()
    {
        var bullet = Place<BulletRecorder>();
        var purpleBullet = Place<PurpleBulletRecorder>();
        var player = Place<PlayerRecorder>();
        var playerHUD = Place<PlayerHUDRecorder>();
        var enemySkill = Place<EnemySkillRecorder>();
        FrameLoop.Run();
        bullet.Bullet._HealthProperty.Value = 1;
        // The purple bullet view exposes its model as Bullet.
        purpleBullet.Bullet._HealthProperty.Value = 2;
        player.Player._HealthProperty.Value = 3;
        // The HUD view exposes its model as Player.
        playerHUD.Player._HealthProperty.Value = 4;
        enemySkill.EnemySkill._SkillStateProperty.Value = true;
        Assert.Equal(new[] { "Bullet 0", "PurpleBullet 0", "Player 0", "PlayerHUD 0", "EnemySkill False",
            "Bullet 1", "PurpleBullet 2", "Player 3", "PlayerHUD 4", "EnemySkill True" }, Hooks.Log);
    }

    /// <summary>
    /// Every gun value gets a distinct non-default value, so a missed or swapped binding shows in
    /// the log.
    /// </summary>
    private static void ChangeEverything(GunViewModel gun)
    {
        gun._BulletsRemainingProperty.Value = 1;
        gun._ClipSizeProperty.Value = 2;
        gun._TimeReloadRemainingProperty.Value = 3;
        gun._ReloadStateProperty.Value = true;
        gun._FireStateProperty.Value = true;
        gun._InstantiatePrefabProperty.Value = true;
    }

    [Fact]
    public void GunViewsRelayTheGunValuesThatTheyBind()
    {
        var gunPlayer = Place<GunPlayerRecorder>();
        FrameLoop.Run();
        ChangeEverything(gunPlayer.Gun);
        // The player gun view binds all six values: six defaults at bind, then six changes in the
        // same order.
        Assert.Equal(new[] { "BulletsRemaining 0", "ClipSize 0", "TimeReloadRemaining 0", "ReloadState False",
            "FireState False", "InstantiatePrefab False", "BulletsRemaining 1", "ClipSize 2", "TimeReloadRemaining 3",
            "ReloadState True", "FireState True", "InstantiatePrefab True" }, Hooks.Log);

        // The log is cleared so that the sniper check sees only the sniper view's entries.
        Hooks.Log.Clear();
        var gunSniper = Place<GunSniperRecorder>();
        FrameLoop.Run();
        ChangeEverything(gunSniper.Gun);
        // The sniper view binds four values in its own order. The new ClipSize and
        // TimeReloadRemaining values are set but never logged.
        Assert.Equal(new[] { "ReloadState False", "FireState False", "BulletsRemaining 0", "InstantiatePrefab False",
            "BulletsRemaining 1", "ReloadState True", "FireState True", "InstantiatePrefab True" }, Hooks.Log);
    }
}
