/*
 * Ties a level-manager view to its PlaySystemLevelManager view model, resolved from the
 * PlaySystemLevelManagerController. Bind forwards the TimePassLevelState flag to its hook, with
 * one call at bind time. It also reports executions of the PassLevel and NotPassLevel commands to
 * parameterless hooks that never fire on bind. A subclass reacts by overriding these hooks.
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
/// This view base provides useful methods and event handlers that are active within the level
/// </summary>
public class PlaySystemLevelManagerViewViewBase : PlaySystemLevelManagerViewBase
{




    [HideInInspector]
    [UFToggleGroup("TimePassLevelState")]
    [UFRequireInstanceMethod("TimePassLevelStateChanged")]
    public bool _BindTimePassLevelState = true;


    [HideInInspector]
    [UFToggleGroup("NotPassLevel")]
    public bool _BindNotPassLevel = true;

    [HideInInspector]
    [UFToggleGroup("PassLevel")]
    public bool _BindPassLevel = true;


    public override ViewModel CreateModel()
    {
        return RequestViewModel(GameManager.Container.Resolve<PlaySystemLevelManagerController>());
    }

    public virtual void TimePassLevelStateChanged(bool value)
    {
    }

    /// <summary>
    /// Called each time NotPassLevel executes, after it runs, but only if _BindNotPassLevel was
    /// true when Bind ran. PassLevelExecuted behaves the same way for PassLevel.
    /// </summary>
    public virtual void NotPassLevelExecuted()
    {
    }

    public virtual void PassLevelExecuted()
    {
    }


    public override void Bind()
    {
        base.Bind();




        if (this._BindTimePassLevelState)
        {
            this.BindProperty( PlaySystemLevelManager._TimePassLevelStateProperty, this.TimePassLevelStateChanged, fireInitialValue: true);
        }

        if (this._BindNotPassLevel)
        {
            this.BindCommandExecuted( PlaySystemLevelManager.NotPassLevel, this.NotPassLevelExecuted);
        }

        if (this._BindPassLevel)
        {
            this.BindCommandExecuted( PlaySystemLevelManager.PassLevel, this.PassLevelExecuted);
        }
    }
}
