/*
 * Ties the main menu view to the view model that RequestViewModel returns for the resolved
 * MainMenuController. Bind only calls base.Bind, so MainMenuViewBase or a subclass supplies every
 * binding.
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
/// This view base provides useful methods and event handlers that are active within the mainMenu
/// </summary>
public class MainMenuViewViewBase : MainMenuViewBase
{

    public override ViewModel CreateModel()
    {
        return RequestViewModel(GameManager.Container.Resolve<MainMenuController>());
    }

    public override void Bind()
    {
        base.Bind();

    }
}
