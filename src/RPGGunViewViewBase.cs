/*
 * Connects a gun view to its RPGGun view model. CreateModel gets the model through the
 * RPGGunController resolved from GameManager.Container. Bind subscribes the view to the gun's
 * bullet collection and to its fire, ammo and reload properties. Each subscription is guarded by a
 * public _Bind flag that defaults to true, so clearing a flag before Bind runs means that handler
 * is never called. All handlers are empty virtual hooks for a subclass to override. The property
 * hooks also run once with the current value during Bind, in the order the bindings appear.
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
/// This view base provides useful methods and event handlers that are active within the gun
/// </summary>
public class RPGGunViewViewBase : RPGGunViewBase
{
    [UFGroup("RPGBullets")]
    [HideInInspector]
    public bool _RPGBulletsSceneFirst;

    [UFGroup("RPGBullets")]
    [HideInInspector]
    public Transform _RPGBulletsContainer;


    [HideInInspector]
    [UFToggleGroup("RPGBullets")]
    public bool _BindRPGBullets = true;


    [UFRequireInstanceMethod("FireStateChanged")]
    [HideInInspector]
    [UFToggleGroup("FireState")]
    public bool _BindFireState = true;

    [UFRequireInstanceMethod("BulletsRemainingChanged")]
    [HideInInspector]
    [UFToggleGroup("BulletsRemaining")]
    public bool _BindBulletsRemaining = true;

    [UFRequireInstanceMethod("ReloadStateChanged")]
    [HideInInspector]
    [UFToggleGroup("ReloadState")]
    public bool _BindReloadState = true;


    public override ViewModel CreateModel()
    {
        return RequestViewModel(GameManager.Container.Resolve<RPGGunController>());
    }

    public virtual ViewBase CreateRPGBulletsView(RPGBulletViewModel item)
    {
        return InstantiateView(item);
    }

    public virtual void RPGBulletsAdded(ViewBase item)
    {
    }

    public virtual void RPGBulletsRemoved(ViewBase item)
    {
    }

    public virtual void FireStateChanged(bool value)
    {
    }

    public virtual void BulletsRemainingChanged(int value)
    {
    }

    public virtual void ReloadStateChanged(bool value)
    {
    }


    public override void Bind()
    {
        base.Bind();

        if (this._BindRPGBullets)
        {
            // Each bullet view model added to RPGBullets gets a view from CreateRPGBulletsView,
            // and RPGBulletsAdded or RPGBulletsRemoved is then told about it. The item is cast
            // with as, so an item of another type reaches the factory as null.
            this.BindToViewCollection<RPGBulletViewModel>( RPGGun._RPGBulletsProperty, viewModel => this.CreateRPGBulletsView(viewModel as RPGBulletViewModel), this.RPGBulletsAdded, this.RPGBulletsRemoved, this._RPGBulletsContainer, this._RPGBulletsSceneFirst);
        }

        if (this._BindFireState)
        {
            this.BindProperty( RPGGun._FireStateProperty, this.FireStateChanged, fireInitialValue: true);
        }

        if (this._BindBulletsRemaining)
        {
            this.BindProperty( RPGGun._BulletsRemainingProperty, this.BulletsRemainingChanged, fireInitialValue: true);
        }

        if (this._BindReloadState)
        {
            this.BindProperty( RPGGun._ReloadStateProperty, this.ReloadStateChanged, fireInitialValue: true);
        }
    }
}
