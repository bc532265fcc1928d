/*
 * One controller for each view model: the views resolve it from GameManager.Container and it
 * creates their empty view model.
 */

public class AutoCharacterController : Controller
{
    /// <summary>
    /// CreateEmpty builds a new view model on every call and keeps no reference to it, so two views
    /// that request a model from the same registered controller get two separate instances.
    /// ViewBase.RequestViewModel calls it and then runs the view's InitializeViewModel on the
    /// result.
    /// </summary>
    public override ViewModel CreateEmpty()
    {
        // The returned type must match the type that the matching view base casts ViewModelObject
        // to. Returning another ViewModel subclass still compiles, but that typed accessor then
        // throws InvalidCastException the first time it is read.
        return new AutoCharacterViewModel();
    }
}

public class BossController : Controller
{
    public override ViewModel CreateEmpty()
    {
        return new BossViewModel();
    }
}

public class BulletController : Controller
{
    public override ViewModel CreateEmpty()
    {
        return new BulletViewModel();
    }
}

public class PlayerController : Controller
{
    public override ViewModel CreateEmpty()
    {
        return new PlayerViewModel();
    }
}

/// <summary>
/// GameContainer.Resolve looks controllers up by their exact registered type, and GameSceneManager
/// registers this one as CharacterController. Asking the container for Controller or any other type
/// finds no entry and throws KeyNotFoundException.
/// </summary>
public class CharacterController : Controller
{
    public override ViewModel CreateEmpty()
    {
        return new CharacterViewModel();
    }
}

public class EnemySkillController : Controller
{
    public override ViewModel CreateEmpty()
    {
        return new EnemySkillViewModel();
    }
}

/// <summary>
/// The model made here starts with a null state, 0 health and a false skill state, because each
/// Property holds default(T) until a different value is set.
/// </summary>
public class EnemyController : Controller
{
    public override ViewModel CreateEmpty()
    {
        return new EnemyViewModel();
    }
}

public class GunController : Controller
{
    public override ViewModel CreateEmpty()
    {
        return new GunViewModel();
    }
}

public class MapMenuController : Controller
{
    public override ViewModel CreateEmpty()
    {
        return new MapMenuViewModel();
    }
}

public class PlaySystemLevelManagerController : Controller
{
    public override ViewModel CreateEmpty()
    {
        return new PlaySystemLevelManagerViewModel();
    }
}

public class PrizesController : Controller
{
    public override ViewModel CreateEmpty()
    {
        return new PrizesViewModel();
    }
}

public class RPGGunController : Controller
{
    public override ViewModel CreateEmpty()
    {
        return new RPGGunViewModel();
    }
}

public class SpawnWaveController : Controller
{
    public override ViewModel CreateEmpty()
    {
        return new SpawnWaveViewModel();
    }
}

public class TeamInfoController : Controller
{
    public override ViewModel CreateEmpty()
    {
        return new TeamInfoViewModel();
    }
}

public class TombStoneController : Controller
{
    public override ViewModel CreateEmpty()
    {
        return new TombStoneViewModel();
    }
}

public class TutorialController : Controller
{
    public override ViewModel CreateEmpty()
    {
        return new TutorialViewModel();
    }
}

public class UpgradeController : Controller
{
    public override ViewModel CreateEmpty()
    {
        return new UpgradeViewModel();
    }
}

public class BombController : Controller
{
    public override ViewModel CreateEmpty()
    {
        return new BombViewModel();
    }
}

public class MainMenuController : Controller
{
    public override ViewModel CreateEmpty()
    {
        return new MainMenuViewModel();
    }
}

public class PlaySystemGameController : Controller
{
    public override ViewModel CreateEmpty()
    {
        return new PlaySystemGameViewModel();
    }
}

public class PlaySystemTutorialFirstArmyController : Controller
{
    public override ViewModel CreateEmpty()
    {
        return new PlaySystemTutorialFirstArmyViewModel();
    }
}

/// <summary>
/// Start calls CreateModel only while ViewModelObject is still null, and InstantiateView sets it
/// right after AddComponent. Views that the prefab table builds for RPGBulletViewModel therefore
/// keep the model they were given instead of getting a fresh one from this controller.
/// </summary>
public class RPGBulletController : Controller
{
    public override ViewModel CreateEmpty()
    {
        return new RPGBulletViewModel();
    }
}

public class RocketController : Controller
{
    public override ViewModel CreateEmpty()
    {
        return new RocketViewModel();
    }
}

public class SkillsController : Controller
{
    public override ViewModel CreateEmpty()
    {
        return new SkillsViewModel();
    }
}

public class StopTimeController : Controller
{
    public override ViewModel CreateEmpty()
    {
        return new StopTimeViewModel();
    }
}
