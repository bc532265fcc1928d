/*
 * Base view for an automatic character that resolves AutoCharacterController and binds the
 * FireRateState and ReloadState flags to empty overridable handlers, each behind its own inspector
 * toggle.
 */
using Invert.StateMachine;
using System;
using UniRx;
using UnityEngine;





public class AutoCharacterViewViewBase : AutoCharacterViewBase
{
    [UFRequireInstanceMethod("FireRateStateChanged")]
    [HideInInspector]
    [UFToggleGroup("FireRateState")]
    public System.Boolean _BindFireRateState = true;

    [UFRequireInstanceMethod("ReloadStateChanged")]
    [HideInInspector]
    [UFToggleGroup("ReloadState")]
    public System.Boolean _BindReloadState = true;

    public override ViewModel CreateModel()
    {
        return RequestViewModel(GameManager.Container.Resolve<AutoCharacterController>());
    }
    public virtual void FireRateStateChanged(System.Boolean value)
    {
    }

    public virtual void ReloadStateChanged(System.Boolean value)
    {
    }

    /// <summary>
    /// Both bindings follow base.Bind and read AutoCharacter, so the view model must be assigned
    /// before Bind runs; a cleared toggle only skips that one subscription.
    /// </summary>
    public override void Bind()
    {
        base.Bind();

        if(_BindFireRateState)
        {
            this.BindProperty(AutoCharacter._FireRateStateProperty, FireRateStateChanged, true);
        }

        if(_BindReloadState)
        {
            this.BindProperty(AutoCharacter._ReloadStateProperty, ReloadStateChanged, true);
        }
    }
}
