/*
 * Ties an enemy skill view to the view model returned for the resolved EnemySkillController and
 * forwards the SkillState flag to SkillStateChanged. The binding fires its initial value, so the
 * hook runs once during Bind with the current state and again on each change. If _BindSkillState
 * is cleared before Bind, the hook never runs.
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
/// This view base provides useful methods and event handlers that are active within the SkillInvoke
/// </summary>
public class EnemySkillViewViewBase : EnemySkillViewBase
{



    [UFRequireInstanceMethod("SkillStateChanged")]
    [HideInInspector]
    [UFToggleGroup("SkillState")]
    public bool _BindSkillState = true;


    public override ViewModel CreateModel()
    {
        return RequestViewModel(GameManager.Container.Resolve<EnemySkillController>());
    }



    public virtual void SkillStateChanged(bool value)
    {
    }


    public override void Bind()
    {
        base.Bind();



        if (this._BindSkillState)
        {
            this.BindProperty( EnemySkill._SkillStateProperty, this.SkillStateChanged, fireInitialValue: true);
        }
    }
}
