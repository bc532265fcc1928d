/*
 * Base view that links an upgrade screen object to an UpgradeViewModel obtained through
 * UpgradeController. When the model is initialized, two values set in the inspector are copied
 * into it. After that, each public Execute method forwards one button action to the matching
 * command on the view model, so UI events or subclasses can trigger upgrades without touching the
 * controller. Only ExecutecmdUpgrade carries an argument.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using DG.Tweening;



using Invert.StateMachine;
using UniRx;

/// <summary>
/// Abstract, so a concrete subclass has to be placed in the scene; this base supplies the
/// view-model type, model creation and command forwarding.
/// </summary>
[DiagramInfo("ZombieRising")]
public abstract class UpgradeViewBase : ViewBase
{
    #region ViewModelProperties
    /// <summary>
    /// Hidden inspector values that InitializeViewModel copies into the model; nothing else in this
    /// class reads them.
    /// </summary>
    [UFGroup("View Model Properties")]
    [HideInInspector]
    public UpgradeIntention _UpgradeIntention;
    /// <summary>
    /// An int rather than a bool, copied unchanged into model.EnableGameObject.
    /// </summary>
    [HideInInspector]
    [UFGroup("View Model Properties")]
    public int _EnableGameObject;
    #endregion
    /// <summary>
    /// Tells the framework which view-model type this view accepts.
    /// </summary>
    public override System.Type ViewModelType
    {
        get { return typeof(UpgradeViewModel); }
    }
    /// <summary>
    /// Typed access to ViewModelObject; the cast throws InvalidCastException if a view model of
    /// another type was assigned.
    /// </summary>
    public UpgradeViewModel Upgrade
    {
        get { return (UpgradeViewModel) ViewModelObject; }
        set { ViewModelObject = value; }
    }
    /// <summary>
    /// Resolves the controller from the shared container and asks it for the view model, so the
    /// instance comes through UpgradeController rather than being constructed here.
    /// </summary>
    public override ViewModel CreateModel()
    { 
        return RequestViewModel(GameManager.Container.Resolve<UpgradeController>());
    }
    protected override void InitializeViewModel(ViewModel viewModel)
    {
        var model = (UpgradeViewModel) viewModel;
        model.UpgradeIntention = _UpgradeIntention;
        model.EnableGameObject = _EnableGameObject;
    }
    /// <summary>
    /// The integer is passed unchanged as the command's argument; what it selects is decided by
    /// whatever handles cmdUpgrade.
    /// </summary>
    public virtual void ExecutecmdUpgrade(System.Int32 arg)
    {
        ExecuteCommand(Upgrade.cmdUpgrade, arg);
    }
    /// <summary>
    /// This and the remaining methods take no argument and each forwards to the like-named command
    /// on Upgrade, so Upgrade must be set before any of them is called.
    /// </summary>
    public virtual void ExecutecmdPlayMoneyDropAmount()
    {
        ExecuteCommand(Upgrade.cmdPlayMoneyDropAmount);
    }
    public virtual void ExecutecmdPlayStateReward()
    {
        ExecuteCommand(Upgrade.cmdPlayStateReward);
    }
    public virtual void ExecutecmdPlayIncreaseCritChange()
    {
        ExecuteCommand(Upgrade.cmdPlayIncreaseCritChange);
    }
    public virtual void ExecutecmdPlayIncreaseBaseHP()
    {
        ExecuteCommand(Upgrade.cmdPlayIncreaseBaseHP);
    }
    public virtual void ExecutecmdBombAOE()
    {
        ExecuteCommand(Upgrade.cmdBombAOE);
    }
    public virtual void ExecutecmdBombDamage()
    {
        ExecuteCommand(Upgrade.cmdBombDamage);
    }
    public virtual void ExecutecmdBombCooldown()
    {
        ExecuteCommand(Upgrade.cmdBombCooldown);
    }
    public virtual void ExecutecmdBombMiniStun()
    {
        ExecuteCommand(Upgrade.cmdBombMiniStun);
    }
    public virtual void ExecutecmdRocketAOE()
    {
        ExecuteCommand(Upgrade.cmdRocketAOE);
    }
    public virtual void ExecutecmdRocketDamage()
    {
        ExecuteCommand(Upgrade.cmdRocketDamage);
    }
    public virtual void ExecutecmdRocketCooldown()
    {
        ExecuteCommand(Upgrade.cmdRocketCooldown);
    }
    public virtual void ExecutecmdRocketDuble()
    {
        ExecuteCommand(Upgrade.cmdRocketDuble);
    }
    public virtual void ExecutecmdStopTimeFirtDuration()
    {
        ExecuteCommand(Upgrade.cmdStopTimeFirtDuration);
    }
    public virtual void ExecutecmdStopTimeFirtCooldown()
    {
        ExecuteCommand(Upgrade.cmdStopTimeFirtCooldown);
    }
    public virtual void ExecutecmdStopTimeSecondDuration()
    {
        ExecuteCommand(Upgrade.cmdStopTimeSecondDuration);
    }
    public virtual void ExecutecmdStopTimeSecondCooldown()
    {
        ExecuteCommand(Upgrade.cmdStopTimeSecondCooldown);
    }
    public virtual void ExecutecmdCheckUpdate()
    {
        ExecuteCommand(Upgrade.cmdCheckUpdate);
    }
    public virtual void ExecutecmdSprint()
    {
        ExecuteCommand(Upgrade.cmdSprint);
    }
    public virtual void ExecutecmdVanguard()
    {
        ExecuteCommand(Upgrade.cmdVanguard);
    }
    public virtual void ExecutecmdCaptain()
    {
        ExecuteCommand(Upgrade.cmdCaptain);
    }
    public virtual void ExecutecmdComeToUs()
    {
        ExecuteCommand(Upgrade.cmdComeToUs);
    }
}
