/*
 * Tests the views that keep one child view per item in a model collection: the RPG gun's bullets,
 * and the enemies of a spawn wave and of a tombstone. Adding an item logs the new child view in
 * Hooks.Added, and removing it logs the same view in Hooks.Removed. The tests also check where
 * each child is parented, whether it stays bound to its model, and how scene-first adoption, Move,
 * Clear and destroying the owner behave. The value relays of the same views are checked through
 * Hooks.Log.
 */
using System.Collections.ObjectModel;
using UnityEngine;
using Xunit;

public class RPGGunRecorder : RPGGunViewViewBase
{
    public override void RPGBulletsAdded(ViewBase item) => Hooks.Added.Add(item);
    public override void RPGBulletsRemoved(ViewBase item) => Hooks.Removed.Add(item);
    public override void FireStateChanged(bool value) => Hooks.Add("FireState", value);
    public override void BulletsRemainingChanged(int value) => Hooks.Add("BulletsRemaining", value);
    public override void ReloadStateChanged(bool value) => Hooks.Add("ReloadState", value);
}

public class SpawnWaveRecorder : SpawnWaveViewViewBase
{
    public override void EnemyAdded(ViewBase item) => Hooks.Added.Add(item);
    public override void EnemyRemoved(ViewBase item) => Hooks.Removed.Add(item);
    public override void ShouldCreateEnemyChanged(bool value) => Hooks.Add("ShouldCreateEnemy", value);
}

public class TombStoneRecorder : TombStoneViewViewBase
{
    public override void EnemyAdded(ViewBase item) => Hooks.Added.Add(item);
    public override void EnemyRemoved(ViewBase item) => Hooks.Removed.Add(item);
    public override void ShouldCreateEnemyChanged(bool value) => Hooks.Add("ShouldCreateEnemy", value);
    public override void HealthChanged(float value) => Hooks.Add("TombStone", value);
}

public class CollectionViewTests : SceneTest
{
    public CollectionViewTests()
    {
        // Each entry maps a model type to the view type created for it. Enemies get EnemyRecorder
        // so that their hooks are logged; bullets get the plain collision view.
        ViewBase.Prefabs[typeof(EnemyViewModel)] = typeof(EnemyRecorder);
        ViewBase.Prefabs[typeof(RPGBulletViewModel)] = typeof(RPGBulletCollisionViewViewBase);
    }

    [Fact]
    public void RPGGunViewKeepsAChildViewForEachBulletAndRelaysItsValues()
    {
        var container = new GameObject("Bullets").transform;
        var gun = Place<RPGGunRecorder>();
        // The container is set before the first frame, so the bullet views are parented under it.
        gun._RPGBulletsContainer = container;
        FrameLoop.Run();
        var bullet = new RPGBulletViewModel();
        // The child view is created at once on Add, with no frame run, and is bound to the very
        // bullet added.
        gun.RPGGun._RPGBulletsProperty.Add(bullet);
        var view = Assert.Single(Hooks.Added);
        Assert.IsType<RPGBulletCollisionViewViewBase>(view);
        Assert.Same(bullet, view.ViewModelObject);
        Assert.Same(container, view.transform.parent);

        // Removing the bullet reports the same view and leaves the container with no children.
        gun.RPGGun._RPGBulletsProperty.Remove(bullet);
        Assert.Same(view, Assert.Single(Hooks.Removed));
        Assert.Equal(0, container.childCount);

        gun.RPGGun._FireStateProperty.Value = true;
        gun.RPGGun._BulletsRemainingProperty.Value = 3;
        gun.RPGGun._ReloadStateProperty.Value = true;
        // Each value is logged once at bind with its default, then once after its change.
        Assert.Equal(new[] { "FireState False", "BulletsRemaining 0", "ReloadState False",
            "FireState True", "BulletsRemaining 3", "ReloadState True" }, Hooks.Log);
    }

    /// <summary>
    /// The enemy added is shown by an enemy view bound to that model, under the container; once it
    /// is removed, its view is destroyed and hears the model no more.
    /// </summary>
    private static void EnemiesGetBoundChildViews(ObservableCollection<EnemyViewModel> enemies, Transform container)
    {
        // The log is cleared so that only the child enemy view's entries are checked. Hooks.Added
        // is not cleared here, so it must be empty on entry, which the final clear ensures for a
        // second call.
        Hooks.Log.Clear();
        var enemy = new EnemyViewModel();
        enemies.Add(enemy);
        var view = Assert.IsType<EnemyRecorder>(Assert.Single(Hooks.Added));
        Assert.Same(container, view.transform.parent);
        // The child's own bindings log their defaults on this frame, which is why "Health 0",
        // "SkillState False" and "StopTime 0" lead the expected list.
        FrameLoop.Run();
        Assert.Same(enemy, view.Enemy);
        enemy._HealthProperty.Value = 7;

        enemies.Remove(enemy);
        Assert.Same(view, Assert.Single(Hooks.Removed));
        Assert.Equal(0, container.childCount);
        // Set after removal, 8 must not reach the destroyed view. Only "Health 7" follows the
        // bind-time entries.
        enemy._HealthProperty.Value = 8;
        FrameLoop.Run();
        Assert.Equal(new[] { "Health 0", "SkillState False", "StopTime 0", "Health 7" }, Hooks.Log);
        // Emptied so that the helper can be called again for another owner.
        Hooks.Added.Clear();
        Hooks.Removed.Clear();
    }

    [Fact]
    public void SpawnWaveAndTombStoneViewsKeepABoundEnemyViewForEachEnemy()
    {
        var wave = Place<SpawnWaveRecorder>();
        wave._EnemyContainer = new GameObject("Wave").transform;
        // The tombstone gets no container, so its enemy views go under its own transform, as the
        // second helper call expects.
        var tombStone = Place<TombStoneRecorder>();
        FrameLoop.Run();
        wave.SpawnWave._ShouldCreateEnemyProperty.Value = true;
        tombStone.TombStone._ShouldCreateEnemyProperty.Value = true;
        tombStone.TombStone._HealthProperty.Value = 5;
        // Bind order follows placement order: the wave's one entry, then the tombstone's two.
        Assert.Equal(new[] { "ShouldCreateEnemy False", "ShouldCreateEnemy False", "TombStone 0",
            "ShouldCreateEnemy True", "ShouldCreateEnemy True", "TombStone 5" }, Hooks.Log);

        EnemiesGetBoundChildViews(wave.SpawnWave._EnemyProperty, wave._EnemyContainer);
        EnemiesGetBoundChildViews(tombStone.TombStone._EnemyProperty, tombStone.transform);
    }

    [Fact]
    public void WithSceneFirstTheEnemyViewsAlreadyUnderTheContainerBringTheirModels()
    {
        var container = new GameObject("Wave").transform;
        var wave = Place<SpawnWaveRecorder>();
        wave._EnemyContainer = container;
        // With scene-first set, an enemy view already under the container at the first frame is
        // adopted rather than created.
        wave._EnemySceneFirst = true;
        var placed = Place<EnemyRecorder>();
        placed.transform.parent = container;
        FrameLoop.Run();

        // The placed view is the only one reported. Its model is the only item in the wave's
        // collection, and the container still holds just that one child, so no duplicate view was
        // made.
        Assert.Same(placed, Assert.Single(Hooks.Added));
        Assert.Same(placed.Enemy, Assert.Single(wave.SpawnWave._EnemyProperty));
        Assert.Equal(1, container.childCount);
        placed.Enemy._HealthProperty.Value = 2;
        // The adopted view is bound, so a change on its model reaches its hook.
        Assert.Contains("Health 2", Hooks.Log);
    }

    [Fact]
    public void MovingAnEnemyKeepsItsViewAndClearingTheEnemiesRemovesEveryView()
    {
        // No container is set, so the enemy views go under the wave's own transform.
        var wave = Place<SpawnWaveRecorder>();
        FrameLoop.Run();
        var enemies = wave.SpawnWave._EnemyProperty;
        enemies.Add(new EnemyViewModel());
        enemies.Add(new EnemyViewModel());
        var views = Hooks.Added.ToArray();
        // Moving an item neither removes nor recreates its view.
        enemies.Move(0, 1);
        Assert.Empty(Hooks.Removed);
        Assert.Equal(views, Hooks.Added);

        enemies.Clear();
        // Clear reports each view as removed, in the order the views were added, and leaves the
        // wave's transform with no children.
        Assert.Equal(views, Hooks.Removed);
        Assert.Equal(0, wave.transform.childCount);
    }

    [Fact]
    public void DestroyingAWaveDestroysItsEnemyViews()
    {
        var wave = Place<SpawnWaveRecorder>();
        FrameLoop.Run();
        var enemy = new EnemyViewModel();
        wave.SpawnWave._EnemyProperty.Add(enemy);
        FrameLoop.Run();
        Hooks.Log.Clear();
        // After the wave is destroyed, its enemy view no longer hears the enemy model, so the log
        // stays empty.
        GameObject.Destroy(wave.gameObject);
        enemy._HealthProperty.Value = 3;
        Assert.Empty(Hooks.Log);
    }
}
