/*
 * Base view for the prize screen that binds to a PrizesViewModel obtained from PrizesController.
 * At setup it seeds the model with a money amount and a diamonds amount for each of thirteen
 * prizes, all set in the inspector. It also exposes one parameterless method per prize that fires
 * that prize's command. Data moves one way at setup, from fields into the model; after that, only
 * commands pass from the view to the model, and nothing here reads the amounts back or reacts to
 * model changes.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using DG.Tweening;



using Invert.StateMachine;
using UniRx;

/// <summary>
/// Abstract base; a scene subclass inherits the seeding and command forwarding.
/// </summary>
[DiagramInfo("ZombieRising")]
public abstract class PrizesViewBase : ViewBase
{
    #region ViewModelProperties
    /// <summary>
    /// Each prize is a pair of hidden serialized ints, money then diamonds. A field never edited
    /// seeds the model with 0. Renaming one of these serialized fields drops the value already
    /// stored in scenes or prefabs.
    /// </summary>
    [UFGroup("View Model Properties")]
	[HideInInspector]
	public System.Int32 _MoneyZomHunter;
	[HideInInspector]
	[UFGroup("View Model Properties")]
	public System.Int32 _DiamondsZomHunter;
	[UFGroup("View Model Properties")]
	[HideInInspector]
	public System.Int32 _MoneyTrueAssassin;
	[HideInInspector]
	[UFGroup("View Model Properties")]
	public System.Int32 _DiamondsTrueAssassin;
	[UFGroup("View Model Properties")]
	[HideInInspector]
	public System.Int32 _MoneyWolfHater;
	[UFGroup("View Model Properties")]
	[HideInInspector]
	public System.Int32 _DiamondsWolfHater;
	[UFGroup("View Model Properties")]
	[HideInInspector]
	public System.Int32 _MoneyPowerInMyHands;
	/// <summary>
	/// Copied explicitly into model.DiamondsPowerInMyHand, so renaming either side means updating
	/// the assignment in InitializeViewModel as well.
	/// </summary>
	[UFGroup("View Model Properties")]
	[HideInInspector]
	public System.Int32 _DiamondsPowerInMyHand;
	[UFGroup("View Model Properties")]
	[HideInInspector]
	public System.Int32 _MoneyBomberMan;
	[UFGroup("View Model Properties")]
	[HideInInspector]
	public System.Int32 _DiamondsBomberMan;
	[UFGroup("View Model Properties")]
	[HideInInspector]
	public System.Int32 _MoneyRocky;
	[HideInInspector]
	[UFGroup("View Model Properties")]
	public System.Int32 _DiamondsRocky;
	[HideInInspector]
	[UFGroup("View Model Properties")]
	public System.Int32 _MoneyTimeKeeper;
	[UFGroup("View Model Properties")]
	[HideInInspector]
	public System.Int32 _DiamondsTimeKeeper;
	[UFGroup("View Model Properties")]
	[HideInInspector]
	public System.Int32 _MoneyPerfectTeam;
	[HideInInspector]
	[UFGroup("View Model Properties")]
	public System.Int32 _DiamondsPerfectTeam;
	[UFGroup("View Model Properties")]
	[HideInInspector]
	public System.Int32 _MoneyMoneyCollector;
	[HideInInspector]
	[UFGroup("View Model Properties")]
	public System.Int32 _DiamondsMoneyCollector;
	[UFGroup("View Model Properties")]
	[HideInInspector]
	public System.Int32 _MoneyDiamondsCollector;
	[HideInInspector]
	[UFGroup("View Model Properties")]
	public System.Int32 _DiamondsDiamondsCollector;
	[UFGroup("View Model Properties")]
	[HideInInspector]
	public System.Int32 _MoneyTrueFriend;
	[HideInInspector]
	[UFGroup("View Model Properties")]
	public System.Int32 _DiamondsTrueFriend;
	[UFGroup("View Model Properties")]
	[HideInInspector]
	public System.Int32 _MoneyDestroyer;
	[HideInInspector]
	[UFGroup("View Model Properties")]
	public System.Int32 _DiamondsDestroyer;
	/// <summary>
	/// The BulletsHaveEyes pair is declared last, but its command is fourth among the Execute
	/// methods; order in either list has no effect.
	/// </summary>
	[HideInInspector]
	[UFGroup("View Model Properties")]
	public System.Int32 _MoneyBulletsHaveEyes;
	[HideInInspector]
	[UFGroup("View Model Properties")]
	public System.Int32 _DiamondsBulletsHaveEyes;
	#endregion
    /// <summary>
    /// Declares PrizesViewModel as the only view-model type this view accepts.
    /// </summary>
    public override System.Type ViewModelType
    {
        get { return typeof(PrizesViewModel); }
    }
    /// <summary>
    /// Typed access to ViewModelObject; the cast throws if a different view-model type was
    /// assigned.
    /// </summary>
    public PrizesViewModel Prizes
    {
        get { return (PrizesViewModel) ViewModelObject; }
        set { ViewModelObject = value; }
    }
    /// <summary>
    /// The view model is requested through PrizesController, resolved from the shared container.
    /// </summary>
    public override ViewModel CreateModel()
    { 
        return RequestViewModel(GameManager.Container.Resolve<PrizesController>());
    }
    /// <summary>
    /// Copies all 26 fields one to one. A field added above but not listed here never reaches the
    /// model, and a typo here silently leaves a model value at its default.
    /// </summary>
    protected override void InitializeViewModel(ViewModel viewModel)
    {
        var model = (PrizesViewModel) viewModel;
        model.MoneyZomHunter = _MoneyZomHunter;
		model.DiamondsZomHunter = _DiamondsZomHunter;
		model.MoneyTrueAssassin = _MoneyTrueAssassin;
		model.DiamondsTrueAssassin = _DiamondsTrueAssassin;
		model.MoneyWolfHater = _MoneyWolfHater;
		model.DiamondsWolfHater = _DiamondsWolfHater;
		model.MoneyPowerInMyHands = _MoneyPowerInMyHands;
		model.DiamondsPowerInMyHand = _DiamondsPowerInMyHand;
		model.MoneyBomberMan = _MoneyBomberMan;
		model.DiamondsBomberMan = _DiamondsBomberMan;
		model.MoneyRocky = _MoneyRocky;
		model.DiamondsRocky = _DiamondsRocky;
		model.MoneyTimeKeeper = _MoneyTimeKeeper;
		model.DiamondsTimeKeeper = _DiamondsTimeKeeper;
		model.MoneyPerfectTeam = _MoneyPerfectTeam;
		model.DiamondsPerfectTeam = _DiamondsPerfectTeam;
		model.MoneyMoneyCollector = _MoneyMoneyCollector;
		model.DiamondsMoneyCollector = _DiamondsMoneyCollector;
		model.MoneyDiamondsCollector = _MoneyDiamondsCollector;
		model.DiamondsDiamondsCollector = _DiamondsDiamondsCollector;
		model.MoneyTrueFriend = _MoneyTrueFriend;
		model.DiamondsTrueFriend = _DiamondsTrueFriend;
		model.MoneyDestroyer = _MoneyDestroyer;
		model.DiamondsDestroyer = _DiamondsDestroyer;
		model.MoneyBulletsHaveEyes = _MoneyBulletsHaveEyes;
		model.DiamondsBulletsHaveEyes = _DiamondsBulletsHaveEyes;
    }
    /// <summary>
    /// Each method sends its prize's command with no argument; which of the seeded amounts is
    /// granted is up to the command's handler. Prizes must be set before any of these methods is
    /// called.
    /// </summary>
    public virtual void ExecutecmdZomHunter()
    {
        ExecuteCommand(Prizes.cmdZomHunter);
    }
    public virtual void ExecutecmdTrueAssassin()
    {
        ExecuteCommand(Prizes.cmdTrueAssassin);
    }
    public virtual void ExecutecmdWolfHater()
    {
        ExecuteCommand(Prizes.cmdWolfHater);
    }
    public virtual void ExecutecmdBulletsHaveEyes()
    {
        ExecuteCommand(Prizes.cmdBulletsHaveEyes);
    }
    public virtual void ExecutecmdPowerInMyHands()
    {
        ExecuteCommand(Prizes.cmdPowerInMyHands);
    }
    public virtual void ExecutecmdBomberMan()
    {
        ExecuteCommand(Prizes.cmdBomberMan);
    }
    public virtual void ExecutecmdRocky()
    {
        ExecuteCommand(Prizes.cmdRocky);
    }
    public virtual void ExecutecmdTimeKeeper()
    {
        ExecuteCommand(Prizes.cmdTimeKeeper);
    }
    public virtual void ExecutecmdPerfectTeam()
    {
        ExecuteCommand(Prizes.cmdPerfectTeam);
    }
    public virtual void ExecutecmdMoneyCollector()
    {
        ExecuteCommand(Prizes.cmdMoneyCollector);
    }
    public virtual void ExecutecmdDianomdsCollector()
    {
        ExecuteCommand(Prizes.cmdDianomdsCollector);
    }
    public virtual void ExecutecmdTrueFriend()
    {
        ExecuteCommand(Prizes.cmdTrueFriend);
    }
    public virtual void ExecutecmdDestroyer()
    {
        ExecuteCommand(Prizes.cmdDestroyer);
    }
}
