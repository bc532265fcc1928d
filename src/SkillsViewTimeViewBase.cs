/*
 * Ties a skills view to the view model that RequestViewModel returns for the SkillsController
 * resolved from GameManager.Container. Bind adds nothing beyond base.Bind, so any bindings come
 * from SkillsViewBase or a subclass.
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
/// This view base provides useful methods and event handlers that are active within the time
/// </summary>
public class SkillsViewTimeViewBase : SkillsViewBase
{

    public override ViewModel CreateModel()
    {
        return RequestViewModel(GameManager.Container.Resolve<SkillsController>());
    }

    public override void Bind()
    {
        base.Bind();

    }
}
