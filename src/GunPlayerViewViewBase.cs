/*
 * Base view for the player's gun that subscribes to six Gun view-model properties:
 * BulletsRemaining, ClipSize, TimeReloadRemaining, ReloadState, FireState and InstantiatePrefab.
 * Each sits behind its own inspector toggle. Bind wires every enabled property to an empty virtual
 * handler, so subclasses override only the handlers they need and can switch off bindings they do
 * not use.
 */
using Invert.StateMachine;
using System;
using UniRx;
using UnityEngine;





/// <summary>
/// Uses the same GunController as GunSniperViewViewBase; the two differ only in which properties
/// they bind.
/// </summary>
public class GunPlayerViewViewBase : GunViewBase
{
    /// <summary>
    /// Every toggle defaults to true. Clearing one in the inspector leaves its handler in place,
    /// but Bind never subscribes it.
    /// </summary>
    [UFRequireInstanceMethod("BulletsRemainingChanged")]
    [HideInInspector]
    [UFToggleGroup("BulletsRemaining")]
    public System.Boolean _BindBulletsRemaining = true;

    [UFRequireInstanceMethod("ClipSizeChanged")]
    [HideInInspector]
    [UFToggleGroup("ClipSize")]
    public System.Boolean _BindClipSize = true;

    [UFRequireInstanceMethod("TimeReloadRemainingChanged")]
    [HideInInspector]
    [UFToggleGroup("TimeReloadRemaining")]
    public System.Boolean _BindTimeReloadRemaining = true;

    [UFRequireInstanceMethod("ReloadStateChanged")]
    [HideInInspector]
    [UFToggleGroup("ReloadState")]
    public System.Boolean _BindReloadState = true;

    [UFRequireInstanceMethod("FireStateChanged")]
    [HideInInspector]
    [UFToggleGroup("FireState")]
    public System.Boolean _BindFireState = true;

    [UFRequireInstanceMethod("InstantiatePrefabChanged")]
    [HideInInspector]
    [UFToggleGroup("InstantiatePrefab")]
    public System.Boolean _BindInstantiatePrefab = true;

    public override ViewModel CreateModel()
    {
        return RequestViewModel(GameManager.Container.Resolve<GunController>());
    }
    public virtual void BulletsRemainingChanged(System.Int32 value)
    {
    }

    public virtual void ClipSizeChanged(System.Int32 value)
    {
    }

    /// <summary>
    /// A Single, unlike the int and bool handlers, matching the type of
    /// _TimeReloadRemainingProperty it is bound to.
    /// </summary>
    public virtual void TimeReloadRemainingChanged(System.Single value)
    {
    }

    public virtual void ReloadStateChanged(System.Boolean value)
    {
    }

    public virtual void FireStateChanged(System.Boolean value)
    {
    }

    public virtual void InstantiatePrefabChanged(System.Boolean value)
    {
    }

    /// <summary>
    /// base.Bind runs first; each enabled property is then subscribed in the order declared above.
    /// </summary>
    public override void Bind()
    {
        base.Bind();

        if(_BindBulletsRemaining)
        {
            this.BindProperty(Gun._BulletsRemainingProperty, BulletsRemainingChanged, true);
        }

        if(_BindClipSize)
        {
            this.BindProperty(Gun._ClipSizeProperty, ClipSizeChanged, true);
        }

        if(_BindTimeReloadRemaining)
        {
            this.BindProperty(Gun._TimeReloadRemainingProperty, TimeReloadRemainingChanged, true);
        }

        if(_BindReloadState)
        {
            this.BindProperty(Gun._ReloadStateProperty, ReloadStateChanged, true);
        }

        if(_BindFireState)
        {
            this.BindProperty(Gun._FireStateProperty, FireStateChanged, true);
        }

        if(_BindInstantiatePrefab)
        {
            this.BindProperty(Gun._InstantiatePrefabProperty, InstantiatePrefabChanged, true);
        }
    }
}
