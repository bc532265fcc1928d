/*
 * Ties a stop-time view to the view model that RequestViewModel returns for the StopTimeController
 * from GameManager.Container. Bind only calls base.Bind, leaving all bindings to StopTimeViewBase
 * or a subclass.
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
/// This view base provides useful methods and event handlers that are active within the StopTimes
/// </summary>
public class StopTimeViewViewBase : StopTimeViewBase
{

    public override ViewModel CreateModel()
    {
        return RequestViewModel(GameManager.Container.Resolve<StopTimeController>());
    }

    public override void Bind()
    {
        base.Bind();

    }
}
