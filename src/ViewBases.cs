/*
 * The view bases that the generated XViewViewBase classes derive from: each names the view-model
 * type it accepts and reads ViewModelObject as that type. CreateModel and Bind come from the
 * classes that derive from them.
 */

public abstract class AutoCharacterViewBase : ViewBase
{
    /// <summary>
    /// The view bases add no Start or Bind of their own. ViewModelObject is filled by
    /// ViewBase.Start through the derived CreateModel while it is still null, or earlier by
    /// InstantiateView, or by BindToViewCollection with viewFirst.
    /// </summary>
    public override System.Type ViewModelType
    {
        // This is a fixed type for each view base and is independent of the instance assigned to
        // ViewModelObject.
        get { return typeof(AutoCharacterViewModel); }
    }
    public AutoCharacterViewModel AutoCharacter
    {
        // The accessor is a plain cast: it yields null while ViewModelObject is null, as during
        // Awake or at any time before Start, and throws InvalidCastException if the model has
        // another type. Each read casts again, so it always reflects the current ViewModelObject.
        get { return (AutoCharacterViewModel) ViewModelObject; }
    }
}

public abstract class BombViewBase : ViewBase
{
    public override System.Type ViewModelType
    {
        get { return typeof(BombViewModel); }
    }
    public BombViewModel Bomb
    {
        get { return (BombViewModel) ViewModelObject; }
    }
}

public abstract class BossViewBase : ViewBase
{
    public override System.Type ViewModelType
    {
        get { return typeof(BossViewModel); }
    }
    public BossViewModel Boss
    {
        get { return (BossViewModel) ViewModelObject; }
    }
}

public abstract class BulletViewBase : ViewBase
{
    public override System.Type ViewModelType
    {
        get { return typeof(BulletViewModel); }
    }
    public BulletViewModel Bullet
    {
        get { return (BulletViewModel) ViewModelObject; }
    }
}

public abstract class CharacterViewBase : ViewBase
{
    public override System.Type ViewModelType
    {
        get { return typeof(CharacterViewModel); }
    }
    public CharacterViewModel Character
    {
        // Program reads this after three frames, once Start has supplied the model. Its
        // _ControlIntentionProperty then still holds default(ControlItention), which is Control,
        // the enum member with value 0, unless something has set it.
        get { return (CharacterViewModel) ViewModelObject; }
    }
}

public abstract class EnemySkillViewBase : ViewBase
{
    public override System.Type ViewModelType
    {
        get { return typeof(EnemySkillViewModel); }
    }
    public EnemySkillViewModel EnemySkill
    {
        get { return (EnemySkillViewModel) ViewModelObject; }
    }
}

/// <summary>
/// EnemyViewModel has an entry in the prefab table, so InstantiateView can create EnemyViewViewBase
/// for it. The new view gets its model before its first Start, and Start keeps that model instead
/// of calling CreateModel.
/// </summary>
public abstract class EnemyViewBase : ViewBase
{
    public override System.Type ViewModelType
    {
        get { return typeof(EnemyViewModel); }
    }
    public EnemyViewModel Enemy
    {
        // For a view created by InstantiateView this is non-null as soon as InstantiateView
        // returns, before the view has run Start. For the view that Program places directly, it
        // stays null until that view's first frame.
        get { return (EnemyViewModel) ViewModelObject; }
    }
}

public abstract class GunViewBase : ViewBase
{
    public override System.Type ViewModelType
    {
        get { return typeof(GunViewModel); }
    }
    public GunViewModel Gun
    {
        get { return (GunViewModel) ViewModelObject; }
    }
}

public abstract class MainMenuViewBase : ViewBase
{
    public override System.Type ViewModelType
    {
        get { return typeof(MainMenuViewModel); }
    }
    public MainMenuViewModel MainMenu
    {
        get { return (MainMenuViewModel) ViewModelObject; }
    }
}

public abstract class MapMenuViewBase : ViewBase
{
    public override System.Type ViewModelType
    {
        get { return typeof(MapMenuViewModel); }
    }
    public MapMenuViewModel MapMenu
    {
        get { return (MapMenuViewModel) ViewModelObject; }
    }
}

public abstract class PlaySystemGameViewBase : ViewBase
{
    public override System.Type ViewModelType
    {
        get { return typeof(PlaySystemGameViewModel); }
    }
    public PlaySystemGameViewModel PlaySystemGame
    {
        get { return (PlaySystemGameViewModel) ViewModelObject; }
    }
}

public abstract class PlaySystemLevelManagerViewBase : ViewBase
{
    public override System.Type ViewModelType
    {
        get { return typeof(PlaySystemLevelManagerViewModel); }
    }
    public PlaySystemLevelManagerViewModel PlaySystemLevelManager
    {
        get { return (PlaySystemLevelManagerViewModel) ViewModelObject; }
    }
}

public abstract class PlayerViewBase : ViewBase
{
    public override System.Type ViewModelType
    {
        get { return typeof(PlayerViewModel); }
    }
    public PlayerViewModel Player
    {
        get { return (PlayerViewModel) ViewModelObject; }
    }
}

/// <summary>
/// RPGBulletViewModel also has a prefab-table entry, so views that InstantiateView builds for
/// RPGBulletViewModel items have their model set before Start.
/// </summary>
public abstract class RPGBulletViewBase : ViewBase
{
    public override System.Type ViewModelType
    {
        get { return typeof(RPGBulletViewModel); }
    }
    public RPGBulletViewModel RPGBullet
    {
        get { return (RPGBulletViewModel) ViewModelObject; }
    }
}

public abstract class RPGGunViewBase : ViewBase
{
    public override System.Type ViewModelType
    {
        get { return typeof(RPGGunViewModel); }
    }
    public RPGGunViewModel RPGGun
    {
        get { return (RPGGunViewModel) ViewModelObject; }
    }
}

public abstract class RocketViewBase : ViewBase
{
    public override System.Type ViewModelType
    {
        get { return typeof(RocketViewModel); }
    }
    public RocketViewModel Rocket
    {
        get { return (RocketViewModel) ViewModelObject; }
    }
}

public abstract class SkillsViewBase : ViewBase
{
    public override System.Type ViewModelType
    {
        get { return typeof(SkillsViewModel); }
    }
    public SkillsViewModel Skills
    {
        get { return (SkillsViewModel) ViewModelObject; }
    }
}

public abstract class SpawnWaveViewBase : ViewBase
{
    public override System.Type ViewModelType
    {
        get { return typeof(SpawnWaveViewModel); }
    }
    public SpawnWaveViewModel SpawnWave
    {
        get { return (SpawnWaveViewModel) ViewModelObject; }
    }
}

public abstract class StopTimeViewBase : ViewBase
{
    public override System.Type ViewModelType
    {
        get { return typeof(StopTimeViewModel); }
    }
    public StopTimeViewModel StopTime
    {
        // StopTimeViewModel declares no members, so this accessor returns a model with nothing on
        // it to bind.
        get { return (StopTimeViewModel) ViewModelObject; }
    }
}

public abstract class TeamInfoViewBase : ViewBase
{
    public override System.Type ViewModelType
    {
        get { return typeof(TeamInfoViewModel); }
    }
    public TeamInfoViewModel TeamInfo
    {
        get { return (TeamInfoViewModel) ViewModelObject; }
    }
}

/// <summary>
/// With viewFirst, BindToViewCollection gives a child view with a null model the result of
/// CreateModel and casts it to the collection's item type. A derived CreateModel must therefore
/// return the type named here.
/// </summary>
public abstract class TombStoneViewBase : ViewBase
{
    public override System.Type ViewModelType
    {
        get { return typeof(TombStoneViewModel); }
    }
    public TombStoneViewModel TombStone
    {
        get { return (TombStoneViewModel) ViewModelObject; }
    }
}
