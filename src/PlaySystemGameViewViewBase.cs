/*
 * Ties the game-state view to the view model that RequestViewModel returns for the resolved
 * PlaySystemGameController. Bind only calls base.Bind, so PlaySystemGameViewBase or a subclass
 * supplies all bindings.
 */
#pragma warning disable 109
#region Using Directives

using Invert.Core.GraphDesigner;
using Invert.MVVM;
using Invert.StateMachine;
using Invert.uFrame;
using Invert.uFrame.MVVM;
using Invert.uFrame.MVVM.Editor;
using UnityEngine;
using UnityEngine.EventSystems;

#endregion



/// <summary>
/// This is a GENERATED file, this file will be overwritten!
/// This view base provides useful methods and event handlers that are active within the GameState
/// </summary>
public class PlaySystemGameViewViewBase : PlaySystemGameViewBase
{

    public override ViewModel CreateModel()
    {
        return RequestViewModel(GameManager.Container.Resolve<PlaySystemGameController>());
    }

    public override void Bind()
    {
        base.Bind();

    }
}
