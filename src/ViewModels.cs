/*
 * The view models, with the members that the views bind and execute: observable properties,
 * collections of child view models, commands, and the plain values that inspector fields seed.
 */
using System.Collections.ObjectModel;
using Invert.StateMachine;

/// <summary>
/// Every view model here is a plain object whose observable members are readonly fields, so a
/// subscription that a view takes in Bind stays attached to the same instance for the model's whole
/// life.
/// </summary>
public class AutoCharacterViewModel : ViewModel
{
    /// <summary>
    /// Property values start at default(T): false here, 0 for int and float, and null for State.
    /// Setting the current value again raises nothing, so writing true twice notifies subscribers
    /// only once.
    /// </summary>
    public readonly Property<bool> _FireRateStateProperty = new Property<bool>();
    public readonly Property<bool> _ReloadStateProperty = new Property<bool>();
}

public class BossViewModel : ViewModel
{
    public readonly Property<float> _HealthProperty = new Property<float>();
    public readonly Property<bool> _ShouldCreateEnemyWaveProperty = new Property<bool>();
    public readonly Property<bool> _ShouldCreateTombStoneProperty = new Property<bool>();
    public readonly Property<bool> _ShouldMoveProperty = new Property<bool>();
    /// <summary>
    /// For an int property, counting up from 0 to 1 to 2 notifies a bound handler twice. A
    /// BindProperty call with fireInitialValue also reports the starting 0 at bind time.
    /// </summary>
    public readonly Property<int> _NumbersMoveProperty = new Property<int>();
    public readonly Property<float> _TimeStopProperty = new Property<float>();
    public readonly Property<float> _TimeTombStoneProperty = new Property<float>();
    public readonly Property<float> _TimeEnemyWaveProperty = new Property<float>();
    public readonly Property<float> _TimeBossMoveProperty = new Property<float>();
    /// <summary>
    /// A Command keeps no value. Each Execute, including ViewBase.ExecuteCommand without an
    /// argument, passes its argument (null by default) to the current subscribers only, so an
    /// execution that happens before anything subscribes is lost.
    /// </summary>
    public readonly Command Stop = new Command();
}

public class BulletViewModel : ViewModel
{
    public readonly Property<float> _HealthProperty = new Property<float>();
}

public class PlayerViewModel : ViewModel
{
    public readonly Property<float> _HealthProperty = new Property<float>();
}

public class CharacterViewModel : ViewModel
{
    /// <summary>
    /// This holds default(ControlItention), the member Control with value 0, until it is set.
    /// </summary>
    public readonly Property<ControlItention> _ControlIntentionProperty = new Property<ControlItention>();
    public readonly Property<RotationIntention> _RotationIntentionProperty = new Property<RotationIntention>();
    /// <summary>
    /// State has no Equals override, so these values compare by reference. Setting a new instance
    /// of the same state class counts as a change and notifies, while reassigning the very same
    /// instance does not. The value is null until it is first set.
    /// </summary>
    public readonly Property<State> _CharacterStateMachineProperty = new Property<State>();
    public readonly Property<State> _CharacterStateRotationProperty = new Property<State>();
}

public class EnemySkillViewModel : ViewModel
{
    public readonly Property<bool> _SkillStateProperty = new Property<bool>();
}

public class EnemyViewModel : ViewModel
{
    public readonly Property<float> _HealthProperty = new Property<float>();
    public readonly Property<State> _StateEnemyProperty = new Property<State>();
    public readonly Property<bool> _SkillStateProperty = new Property<bool>();
    /// <summary>
    /// As an IObserver, a Property can be subscribed to any IObservable&lt;float&gt;, such as one
    /// built with UniRx Select over UpdateAsObservable. Each emitted value goes through Value, so
    /// repeated values are dropped, and OnError and OnCompleted are ignored.
    /// </summary>
    public readonly Property<float> _StopTimeProperty = new Property<float>();
    public readonly Command Stop = new Command();
}

public class GunViewModel : ViewModel
{
    public readonly Property<int> _BulletsRemainingProperty = new Property<int>();
    public readonly Property<int> _ClipSizeProperty = new Property<int>();
    /// <summary>
    /// For float, EqualityComparer treats NaN as equal to NaN and -0f as equal to 0f, so writing
    /// either of those over its counterpart raises nothing.
    /// </summary>
    public readonly Property<float> _TimeReloadRemainingProperty = new Property<float>();
    public readonly Property<bool> _ReloadStateProperty = new Property<bool>();
    public readonly Property<bool> _FireStateProperty = new Property<bool>();
    public readonly Property<bool> _InstantiatePrefabProperty = new Property<bool>();
}

public class MapMenuViewModel : ViewModel
{
    public readonly Command cmdChangeMoney = new Command();
    public readonly Command cmdChangeDiamonds = new Command();
}

public class PlaySystemLevelManagerViewModel : ViewModel
{
    public readonly Property<bool> _TimePassLevelStateProperty = new Property<bool>();
    public readonly Command NotPassLevel = new Command();
    public readonly Command PassLevel = new Command();
}

/// <summary>
/// Every int here is a plain auto-property with no notification. A view sees the value at the
/// moment it reads it, and a later change updates nothing that is bound.
/// </summary>
public class PrizesViewModel : ViewModel
{
    public int MoneyZomHunter { get; set; }
    public int DiamondsZomHunter { get; set; }
    public int MoneyTrueAssassin { get; set; }
    public int DiamondsTrueAssassin { get; set; }
    public int MoneyWolfHater { get; set; }
    public int DiamondsWolfHater { get; set; }
    public int MoneyPowerInMyHands { get; set; }
    public int DiamondsPowerInMyHand { get; set; }
    public int MoneyBomberMan { get; set; }
    public int DiamondsBomberMan { get; set; }
    public int MoneyRocky { get; set; }
    public int DiamondsRocky { get; set; }
    public int MoneyTimeKeeper { get; set; }
    public int DiamondsTimeKeeper { get; set; }
    public int MoneyPerfectTeam { get; set; }
    public int DiamondsPerfectTeam { get; set; }
    public int MoneyMoneyCollector { get; set; }
    public int DiamondsMoneyCollector { get; set; }
    public int MoneyDiamondsCollector { get; set; }
    public int DiamondsDiamondsCollector { get; set; }
    public int MoneyTrueFriend { get; set; }
    public int DiamondsTrueFriend { get; set; }
    public int MoneyDestroyer { get; set; }
    public int DiamondsDestroyer { get; set; }
    public int MoneyBulletsHaveEyes { get; set; }
    public int DiamondsBulletsHaveEyes { get; set; }
    public readonly Command cmdZomHunter = new Command();
    public readonly Command cmdTrueAssassin = new Command();
    public readonly Command cmdWolfHater = new Command();
    public readonly Command cmdBulletsHaveEyes = new Command();
    public readonly Command cmdPowerInMyHands = new Command();
    public readonly Command cmdBomberMan = new Command();
    public readonly Command cmdRocky = new Command();
    public readonly Command cmdTimeKeeper = new Command();
    public readonly Command cmdPerfectTeam = new Command();
    public readonly Command cmdMoneyCollector = new Command();
    public readonly Command cmdDianomdsCollector = new Command();
    public readonly Command cmdTrueFriend = new Command();
    public readonly Command cmdDestroyer = new Command();
}

public class RPGGunViewModel : ViewModel
{
    /// <summary>
    /// When this collection is bound with BindToViewCollection, adding an RPGBulletViewModel
    /// creates one child view for it and removing the item destroys that view. Move is ignored, and
    /// Clear, which raises Reset, removes every tracked view.
    /// </summary>
    public readonly ObservableCollection<RPGBulletViewModel> _RPGBulletsProperty = new ObservableCollection<RPGBulletViewModel>();
    public readonly Property<bool> _FireStateProperty = new Property<bool>();
    public readonly Property<int> _BulletsRemainingProperty = new Property<int>();
    public readonly Property<bool> _ReloadStateProperty = new Property<bool>();
}

public class SpawnWaveViewModel : ViewModel
{
    /// <summary>
    /// When this collection is bound through BindToViewCollection with InstantiateView, each
    /// EnemyViewModel added here at once yields a GameObject named EnemyViewViewBase under the
    /// container. Its Start only runs on the next frame that FrameLoop runs, because each frame
    /// collects its component list first.
    /// </summary>
    public readonly ObservableCollection<EnemyViewModel> _EnemyProperty = new ObservableCollection<EnemyViewModel>();
    public readonly Property<bool> _ShouldCreateEnemyProperty = new Property<bool>();
}

public class TeamInfoViewModel : ViewModel
{
    public readonly Property<State> _TeamInfoStateProperty = new Property<State>();
    public readonly Property<State> _TeamInfoTrainStateProperty = new Property<State>();
    /// <summary>
    /// The unprefixed values and the Red, Purple and Green groups are separate Property instances,
    /// so setting one never changes another.
    /// </summary>
    public readonly Property<float> _DamageProperty = new Property<float>();
    public readonly Property<float> _SpecialProperty = new Property<float>();
    public readonly Property<float> _ReloadProperty = new Property<float>();
    public readonly Property<float> _ClipProperty = new Property<float>();
    public readonly Property<float> _FirerateProperty = new Property<float>();
    public readonly Property<float> _RedDamageProperty = new Property<float>();
    public readonly Property<float> _RedSpecialProperty = new Property<float>();
    public readonly Property<float> _RedReloadProperty = new Property<float>();
    public readonly Property<float> _RedClipProperty = new Property<float>();
    public readonly Property<float> _RedFirerateProperty = new Property<float>();
    public readonly Property<float> _PurpleDamageProperty = new Property<float>();
    public readonly Property<float> _PurpleSpecialProperty = new Property<float>();
    public readonly Property<float> _PurpleReloadProperty = new Property<float>();
    public readonly Property<float> _PurpleClipProperty = new Property<float>();
    public readonly Property<float> _PurpleFirerateProperty = new Property<float>();
    public readonly Property<float> _GreenDamageProperty = new Property<float>();
    public readonly Property<float> _GreenSpecialProperty = new Property<float>();
    public readonly Property<float> _GreenReloadProperty = new Property<float>();
    public readonly Property<float> _GreenClipProperty = new Property<float>();
    public readonly Property<float> _GreenFirerateProperty = new Property<float>();
    public readonly Command cmdRed = new Command();
    public readonly Command cmdPurple = new Command();
    public readonly Command cmdGreen = new Command();
    public readonly Command cmdDamage = new Command();
    public readonly Command cmdSpecial = new Command();
    public readonly Command cmdClip = new Command();
    public readonly Command cmdReload = new Command();
    public readonly Command cmdFirerate = new Command();
    public readonly Command cmdCheckUpdate = new Command();
}

public class TombStoneViewModel : ViewModel
{
    /// <summary>
    /// This collection has the same item type as SpawnWaveViewModel's, so InstantiateView resolves
    /// items from either collection to the same prefab entry, EnemyViewViewBase.
    /// </summary>
    public readonly ObservableCollection<EnemyViewModel> _EnemyProperty = new ObservableCollection<EnemyViewModel>();
    public readonly Property<bool> _ShouldCreateEnemyProperty = new Property<bool>();
    public readonly Property<float> _HealthProperty = new Property<float>();
}

public class TutorialViewModel : ViewModel
{
    /// <summary>
    /// The field is named Command and is of type Command, and it is this view model's only member.
    /// </summary>
    public readonly Command Command = new Command();
}

public class UpgradeViewModel : ViewModel
{
    /// <summary>
    /// UpgradeIntention declares no members, so this holds 0 by default, a value the enum has no
    /// name for. Like EnableGameObject, it is a plain auto-property that notifies nothing.
    /// </summary>
    public UpgradeIntention UpgradeIntention { get; set; }
    public int EnableGameObject { get; set; }
    public readonly Command cmdUpgrade = new Command();
    public readonly Command cmdPlayMoneyDropAmount = new Command();
    public readonly Command cmdPlayStateReward = new Command();
    public readonly Command cmdPlayIncreaseCritChange = new Command();
    public readonly Command cmdPlayIncreaseBaseHP = new Command();
    public readonly Command cmdBombAOE = new Command();
    public readonly Command cmdBombDamage = new Command();
    public readonly Command cmdBombCooldown = new Command();
    public readonly Command cmdBombMiniStun = new Command();
    public readonly Command cmdRocketAOE = new Command();
    public readonly Command cmdRocketDamage = new Command();
    public readonly Command cmdRocketCooldown = new Command();
    public readonly Command cmdRocketDuble = new Command();
    public readonly Command cmdStopTimeFirtDuration = new Command();
    public readonly Command cmdStopTimeFirtCooldown = new Command();
    public readonly Command cmdStopTimeSecondDuration = new Command();
    public readonly Command cmdStopTimeSecondCooldown = new Command();
    public readonly Command cmdCheckUpdate = new Command();
    public readonly Command cmdSprint = new Command();
    public readonly Command cmdVanguard = new Command();
    public readonly Command cmdCaptain = new Command();
    public readonly Command cmdComeToUs = new Command();
}

/// <summary>
/// The view models from here on have no members. They exist so that a view base can cast
/// ViewModelObject to them, and the typed accessor returns an object with nothing to bind.
/// </summary>
public class BombViewModel : ViewModel
{
}

public class MainMenuViewModel : ViewModel
{
}

public class PlaySystemGameViewModel : ViewModel
{
}

public class PlaySystemTutorialFirstArmyViewModel : ViewModel
{
}

/// <summary>
/// Program maps this type to RPGBulletDetectorViewViewBase in the prefab table, so InstantiateView,
/// given one of these, builds that view and sets this instance as its model.
/// </summary>
public class RPGBulletViewModel : ViewModel
{
}

public class RocketViewModel : ViewModel
{
}

public class SkillsViewModel : ViewModel
{
}

public class StopTimeViewModel : ViewModel
{
}
