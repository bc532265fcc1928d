/*
 * Ties a bullet view to a Bullet view model obtained through the resolved BulletController and
 * forwards the bullet's float Health to HealthChanged. The hook runs once with the current health
 * during Bind and again on each change, unless _BindHealth is cleared first. base.Bind runs before
 * this binding.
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
/// This view base provides useful methods and event handlers that are active within the PurpleBullet
/// </summary>
public class PurpleBulletViewViewBase : BulletViewBase
{

    [HideInInspector]
    [UFToggleGroup("Health")]
    [UFRequireInstanceMethod("HealthChanged")]
    public bool _BindHealth = true;


    public override ViewModel CreateModel()
    {
        return RequestViewModel(GameManager.Container.Resolve<BulletController>());
    }

    public virtual void HealthChanged(float value)
    {
    }


    public override void Bind()
    {
        base.Bind();

        if (this._BindHealth)
        {
            this.BindProperty( Bullet._HealthProperty, this.HealthChanged, fireInitialValue: true);
        }
    }
}
