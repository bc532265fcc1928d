/*
 * Ties a tombstone view to its TombStone view model, resolved through TombStoneController. Like
 * the spawn-wave view, it keeps child views in step with an Enemy collection through
 * CreateEnemyView, EnemyAdded and EnemyRemoved. It also forwards ShouldCreateEnemy and Health to
 * hooks that run once with the current values during Bind. Each binding has its own _Bind flag,
 * and all of them are true by default.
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
/// This view base provides useful methods and event handlers that are active within the TombStone
/// </summary>
public class TombStoneViewViewBase : TombStoneViewBase
{
    [HideInInspector]
    [UFGroup("Enemy")]
    public bool _EnemySceneFirst;

    [UFGroup("Enemy")]
    [HideInInspector]
    public Transform _EnemyContainer;


    [UFToggleGroup("Enemy")]
    [HideInInspector]
    public bool _BindEnemy = true;


    [HideInInspector]
    [UFToggleGroup("ShouldCreateEnemy")]
    [UFRequireInstanceMethod("ShouldCreateEnemyChanged")]
    public bool _BindShouldCreateEnemy = true;

    [HideInInspector]
    [UFToggleGroup("Health")]
    [UFRequireInstanceMethod("HealthChanged")]
    public bool _BindHealth = true;


    public override ViewModel CreateModel()
    {
        return RequestViewModel(GameManager.Container.Resolve<TombStoneController>());
    }

    /// <summary>
    /// Default factory for enemy views. An override must return a ViewBase, and it receives null
    /// when the collection holds an item that is not an EnemyViewModel, because of the as cast in
    /// Bind.
    /// </summary>
    public virtual ViewBase CreateEnemyView(EnemyViewModel item)
    {
        return InstantiateView(item);
    }

    public virtual void EnemyAdded(ViewBase item)
    {
    }

    public virtual void EnemyRemoved(ViewBase item)
    {
    }

    public virtual void ShouldCreateEnemyChanged(bool value)
    {
    }

    public virtual void HealthChanged(float value)
    {
    }


    public override void Bind()
    {
        base.Bind();

        if (this._BindEnemy)
        {
            this.BindToViewCollection<EnemyViewModel>( TombStone._EnemyProperty, viewModel => this.CreateEnemyView(viewModel as EnemyViewModel), this.EnemyAdded, this.EnemyRemoved, this._EnemyContainer, this._EnemySceneFirst);
        }

        if (this._BindShouldCreateEnemy)
        {
            this.BindProperty( TombStone._ShouldCreateEnemyProperty, this.ShouldCreateEnemyChanged, fireInitialValue: true);
        }

        // Bound last, so during Bind HealthChanged first fires after ShouldCreateEnemyChanged.
        if (this._BindHealth)
        {
            this.BindProperty( TombStone._HealthProperty, this.HealthChanged, fireInitialValue: true);
        }
    }
}
