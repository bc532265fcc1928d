/*
 * Ties a boss view to its Boss view model and relays nine properties and the Stop command to empty
 * virtual hooks. CreateModel asks RequestViewModel for a model from the BossController resolved
 * from GameManager.Container. Bind then walks the _Bind flags in a fixed order, subscribing each
 * enabled property with an initial call and the command without one. A subclass reacts by
 * overriding the hooks. Health arrives as a float, the ShouldX switches as bools, NumbersMove as
 * an int and the Time values as floats.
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
/// This view base provides useful methods and event handlers that are active within the Get Damage
/// </summary>
public class BossViewViewBase : BossViewBase
{



    [HideInInspector]
    [UFToggleGroup("Health")]
    [UFRequireInstanceMethod("HealthChanged")]
    public bool _BindHealth = true;

    [UFRequireInstanceMethod("ShouldCreateEnemyWaveChanged")]
    [HideInInspector]
    [UFToggleGroup("ShouldCreateEnemyWave")]
    public bool _BindShouldCreateEnemyWave = true;

    [UFRequireInstanceMethod("ShouldCreateTombStoneChanged")]
    [HideInInspector]
    [UFToggleGroup("ShouldCreateTombStone")]
    public bool _BindShouldCreateTombStone = true;


    [HideInInspector]
    [UFToggleGroup("ShouldMove")]
    [UFRequireInstanceMethod("ShouldMoveChanged")]
    public bool _BindShouldMove = true;


    [UFToggleGroup("NumbersMove")]
    [UFRequireInstanceMethod("NumbersMoveChanged")]
    [HideInInspector]
    public bool _BindNumbersMove = true;


    [UFRequireInstanceMethod("TimeStopChanged")]
    [HideInInspector]
    [UFToggleGroup("TimeStop")]
    public bool _BindTimeStop = true;

    /// <summary>
    /// Guards a command binding rather than a property binding, and unlike the property toggles it
    /// carries no UFRequireInstanceMethod attribute.
    /// </summary>
    [HideInInspector]
    [UFToggleGroup("Stop")]
    public bool _BindStop = true;


    [UFRequireInstanceMethod("TimeTombStoneChanged")]
    [HideInInspector]
    [UFToggleGroup("TimeTombStone")]
    public bool _BindTimeTombStone = true;


    [UFToggleGroup("TimeEnemyWave")]
    [UFRequireInstanceMethod("TimeEnemyWaveChanged")]
    [HideInInspector]
    public bool _BindTimeEnemyWave = true;


    [UFToggleGroup("TimeBossMove")]
    [HideInInspector]
    [UFRequireInstanceMethod("TimeBossMoveChanged")]
    public bool _BindTimeBossMove = true;


    public override ViewModel CreateModel()
    {
        return RequestViewModel(GameManager.Container.Resolve<BossController>());
    }

    /// <summary>
    /// Receives the boss's float Health, first during Bind and then on every change. It is never
    /// called if _BindHealth is cleared before Bind.
    /// </summary>
    public virtual void HealthChanged(float value)
    {
    }

    public virtual void ShouldCreateEnemyWaveChanged(bool value)
    {
    }

    public virtual void ShouldCreateTombStoneChanged(bool value)
    {
    }

    public virtual void ShouldMoveChanged(bool value)
    {
    }

    public virtual void NumbersMoveChanged(int value)
    {
    }

    public virtual void TimeStopChanged(float value)
    {
    }

    /// <summary>
    /// Runs after the view model's Stop command executes. Unlike the property hooks, it takes no
    /// argument and gets no call at bind time.
    /// </summary>
    public virtual void StopExecuted()
    {
    }

    public virtual void TimeTombStoneChanged(float value)
    {
    }

    public virtual void TimeEnemyWaveChanged(float value)
    {
    }

    public virtual void TimeBossMoveChanged(float value)
    {
    }


    public override void Bind()
    {
        // base.Bind runs first, so the bindings set up by BossViewBase exist before the ones
        // below.
        base.Bind();

        // With initial values fired, the hooks run during Bind in this order: HealthChanged,
        // ShouldCreateEnemyWaveChanged, ShouldCreateTombStoneChanged, ShouldMoveChanged,
        // NumbersMoveChanged, TimeStopChanged, then TimeTombStone, TimeEnemyWave and TimeBossMove.
        // An override should not assume that a later value has already been handled.
        if (this._BindHealth)
        {
            this.BindProperty( Boss._HealthProperty, this.HealthChanged, fireInitialValue: true);
        }

        if (this._BindShouldCreateEnemyWave)
        {
            this.BindProperty( Boss._ShouldCreateEnemyWaveProperty, this.ShouldCreateEnemyWaveChanged, fireInitialValue: true);
        }

        if (this._BindShouldCreateTombStone)
        {
            this.BindProperty( Boss._ShouldCreateTombStoneProperty, this.ShouldCreateTombStoneChanged, fireInitialValue: true);
        }

        if (this._BindShouldMove)
        {
            this.BindProperty( Boss._ShouldMoveProperty, this.ShouldMoveChanged, fireInitialValue: true);
        }

        if (this._BindNumbersMove)
        {
            this.BindProperty( Boss._NumbersMoveProperty, this.NumbersMoveChanged, fireInitialValue: true);
        }

        if (this._BindTimeStop)
        {
            this.BindProperty( Boss._TimeStopProperty, this.TimeStopChanged, fireInitialValue: true);
        }

        // This binding sits between the TimeStop and TimeTombStone bindings, but a command binding
        // fires nothing on bind, so it does not change the initial call order.
        if (this._BindStop)
        {
            this.BindCommandExecuted( Boss.Stop, this.StopExecuted);
        }

        if (this._BindTimeTombStone)
        {
            this.BindProperty( Boss._TimeTombStoneProperty, this.TimeTombStoneChanged, fireInitialValue: true);
        }

        if (this._BindTimeEnemyWave)
        {
            this.BindProperty( Boss._TimeEnemyWaveProperty, this.TimeEnemyWaveChanged, fireInitialValue: true);
        }

        if (this._BindTimeBossMove)
        {
            this.BindProperty( Boss._TimeBossMoveProperty, this.TimeBossMoveChanged, fireInitialValue: true);
        }
    }
}
