/*
 * Minimal base view for the first-army tutorial: it declares its view-model type and obtains the
 * model through PlaySystemTutorialFirstArmyController, with no inspector values or commands of its
 * own.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using DG.Tweening;



using Invert.StateMachine;
using UniRx;

[DiagramInfo("ZombieRising")]
public abstract class PlaySystemTutorialFirstArmyViewBase : ViewBase
{
    #region ViewModelProperties
    #endregion
    public override System.Type ViewModelType
    {
        get { return typeof(PlaySystemTutorialFirstArmyViewModel); }
    }
    public PlaySystemTutorialFirstArmyViewModel PlaySystemTutorialFirstArmy
    {
        get { return (PlaySystemTutorialFirstArmyViewModel) ViewModelObject; }
        set { ViewModelObject = value; }
    }
    public override ViewModel CreateModel()
    { 
        return RequestViewModel(GameManager.Container.Resolve<PlaySystemTutorialFirstArmyController>());
    }
    /// <summary>
    /// Empty because this view has no inspector values to copy into the model.
    /// </summary>
    protected override void InitializeViewModel(ViewModel viewModel)
    {
    }
}
