/*
 * Sniper-gun base view on the same Gun view model and controller as the player gun view, but it
 * binds only four properties: ReloadState, FireState, BulletsRemaining and InstantiatePrefab.
 * ClipSize and TimeReloadRemaining are not subscribed here, so a sniper subclass gets no callbacks
 * for them.
 */
using Invert.StateMachine;
using System;
using UniRx;
using UnityEngine;





public class GunSniperViewViewBase : GunViewBase
{
    [UFRequireInstanceMethod("ReloadStateChanged")]
    [HideInInspector]
    [UFToggleGroup("ReloadState")]
    public System.Boolean _BindReloadState = true;

    [UFRequireInstanceMethod("FireStateChanged")]
    [HideInInspector]
    [UFToggleGroup("FireState")]
    public System.Boolean _BindFireState = true;

    [UFRequireInstanceMethod("BulletsRemainingChanged")]
    [HideInInspector]
    [UFToggleGroup("BulletsRemaining")]
    public System.Boolean _BindBulletsRemaining = true;

    [UFRequireInstanceMethod("InstantiatePrefabChanged")]
    [HideInInspector]
    [UFToggleGroup("InstantiatePrefab")]
    public System.Boolean _BindInstantiatePrefab = true;

    public override ViewModel CreateModel()
    {
        return RequestViewModel(GameManager.Container.Resolve<GunController>());
    }
    public virtual void ReloadStateChanged(System.Boolean value)
    {
    }

    public virtual void FireStateChanged(System.Boolean value)
    {
    }

    public virtual void BulletsRemainingChanged(System.Int32 value)
    {
    }

    public virtual void InstantiatePrefabChanged(System.Boolean value)
    {
    }

    /// <summary>
    /// Binds reload and fire state before the bullet count, the reverse of GunPlayerViewViewBase.
    /// Handler subscription order therefore differs between the two views.
    /// </summary>
    public override void Bind()
    {
        base.Bind();

        if(_BindReloadState)
        {
            this.BindProperty(Gun._ReloadStateProperty, ReloadStateChanged, true);
        }

        if(_BindFireState)
        {
            this.BindProperty(Gun._FireStateProperty, FireStateChanged, true);
        }

        if(_BindBulletsRemaining)
        {
            this.BindProperty(Gun._BulletsRemainingProperty, BulletsRemainingChanged, true);
        }

        if(_BindInstantiatePrefab)
        {
            this.BindProperty(Gun._InstantiatePrefabProperty, InstantiatePrefabChanged, true);
        }
    }
}
