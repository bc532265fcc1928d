/*
 * Base view for the tutorial that obtains a TutorialViewModel through TutorialController and
 * exposes a single method that forwards to the model's Command.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using DG.Tweening;



using Invert.StateMachine;
using UniRx;

[DiagramInfo("ZombieRising")]
public abstract class TutorialViewBase : ViewBase
{
    #region ViewModelProperties
    #endregion
    public override System.Type ViewModelType
    {
        get { return typeof(TutorialViewModel); }
    }
    public TutorialViewModel Tutorial
    {
        get { return (TutorialViewModel) ViewModelObject; }
        set { ViewModelObject = value; }
    }
    public override ViewModel CreateModel()
    { 
        return RequestViewModel(GameManager.Container.Resolve<TutorialController>());
    }
    protected override void InitializeViewModel(ViewModel viewModel)
    {
    }
    /// <summary>
    /// Despite the shared name, this parameterless method calls the inherited ExecuteCommand that
    /// takes a command, not itself, because the argument selects the other overload. Tutorial must
    /// be set before it is called.
    /// </summary>
    public virtual void ExecuteCommand()
    {
        ExecuteCommand(Tutorial.Command);
    }
}
