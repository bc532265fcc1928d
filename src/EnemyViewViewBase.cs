/*
 * Enemy base view that subscribes to Health, the StateEnemy state machine, SkillState and
 * StopTime, and to executions of the Stop command. State changes are dispatched by type to OnMove
 * or OnHit. All hooks are empty for subclasses to override, and each binding has its own inspector
 * toggle.
 */
using Invert.StateMachine;
using UniRx;
using System;
using UnityEngine;





public class EnemyViewViewBase : EnemyViewBase
{
    [UFRequireInstanceMethod("HealthChanged")]
    [HideInInspector]
    [UFToggleGroup("Health")]
    public System.Boolean _BindHealth = true;

    [UFRequireInstanceMethod("StateEnemyChanged")]
    [HideInInspector]
    [UFToggleGroup("StateEnemy")]
    public System.Boolean _BindStateEnemy = true;

    [UFRequireInstanceMethod("SkillStateChanged")]
    [HideInInspector]
    [UFToggleGroup("SkillState")]
    public System.Boolean _BindSkillState = true;

    /// <summary>
    /// Gates BindCommandExecuted rather than a property binding, so StopExecuted runs each time
    /// Enemy.Stop is executed, not on a value change.
    /// </summary>
    [HideInInspector]
    [UFToggleGroup("Stop")]
    public System.Boolean _BindStop = true;

    [UFRequireInstanceMethod("StopTimeChanged")]
    [HideInInspector]
    [UFToggleGroup("StopTime")]
    public System.Boolean _BindStopTime = true;

    public override ViewModel CreateModel()
    {
        return RequestViewModel(GameManager.Container.Resolve<EnemyController>());
    }
    public virtual void HealthChanged(System.Single value)
    {
    }

    // This method is called when the property 'StateEnemy' changes
    public virtual void StateEnemyChanged(State value)
    {
        // Handle the states

        if (value is Move)
        {
            OnMove();
        }

        // Tested separately from Move; a null state or any other state type runs neither hook.
        if (value is Hit)
        {
            OnHit();
        }
    }
    public virtual void OnMove()
    {
    }

    public virtual void OnHit()
    {
    }

    public virtual void SkillStateChanged(System.Boolean value)
    {
    }

    public virtual void StopExecuted()
    {
    }

    public virtual void StopTimeChanged(System.Single value)
    {
    }

    /// <summary>
    /// base.Bind runs first, then each enabled binding in turn; Enemy must be set before Bind is
    /// called.
    /// </summary>
    public override void Bind()
    {
        base.Bind();

        if(_BindHealth)
        {
            this.BindProperty(Enemy._HealthProperty, HealthChanged, true);
        }

        if(_BindStateEnemy)
        {
            this.BindProperty(Enemy._StateEnemyProperty, StateEnemyChanged, true);
        }

        if(_BindSkillState)
        {
            this.BindProperty(Enemy._SkillStateProperty, SkillStateChanged, true);
        }

        if(_BindStop)
        {
            this.BindCommandExecuted(Enemy.Stop, StopExecuted);
        }

        if(_BindStopTime)
        {
            this.BindProperty(Enemy._StopTimeProperty, StopTimeChanged, true);
        }
    }
}
