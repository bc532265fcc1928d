/*
 * Ties a spawn-wave view to its SpawnWave view model, resolving SpawnWaveController from
 * GameManager.Container in CreateModel. Bind mirrors the Enemy collection into child views built
 * by CreateEnemyView and reports each one to EnemyAdded or EnemyRemoved. It also forwards
 * ShouldCreateEnemy to its hook, which runs once with the current value during Bind and again on
 * each change.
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
/// This view base provides useful methods and event handlers that are active within the SpawnWave
/// </summary>
public class SpawnWaveViewViewBase : SpawnWaveViewBase
{
    [UFGroup("Enemy")]
    [HideInInspector]
    public bool _EnemySceneFirst;

    [UFGroup("Enemy")]
    [HideInInspector]
    public Transform _EnemyContainer;


    [HideInInspector]
    [UFToggleGroup("Enemy")]
    public bool _BindEnemy = true;


    [HideInInspector]
    [UFToggleGroup("ShouldCreateEnemy")]
    [UFRequireInstanceMethod("ShouldCreateEnemyChanged")]
    public bool _BindShouldCreateEnemy = true;


    public override ViewModel CreateModel()
    {
        return RequestViewModel(GameManager.Container.Resolve<SpawnWaveController>());
    }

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


    public override void Bind()
    {
        base.Bind();

        if (this._BindEnemy)
        {
            // Items are cast with as before they reach CreateEnemyView, so an item that is not an
            // EnemyViewModel arrives as null. Overriding CreateEnemyView is how a subclass
            // replaces the default InstantiateView call.
            this.BindToViewCollection<EnemyViewModel>( SpawnWave._EnemyProperty, viewModel => this.CreateEnemyView(viewModel as EnemyViewModel), this.EnemyAdded, this.EnemyRemoved, this._EnemyContainer, this._EnemySceneFirst);
        }

        if (this._BindShouldCreateEnemy)
        {
            this.BindProperty( SpawnWave._ShouldCreateEnemyProperty, this.ShouldCreateEnemyChanged, fireInitialValue: true);
        }
    }
}
