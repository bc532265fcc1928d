/*
 * Ties a team info view to its TeamInfo view model and relays two state machines, five stat
 * values, fifteen per-colour stat values and nine commands to overridable hooks. CreateModel gets
 * the model through the TeamInfoController resolved from GameManager.Container. Bind subscribes
 * each enabled item in a fixed order. Property hooks run once with the current value and again on
 * every change, while command hooks run only after their command executes. The two state hooks
 * differ from the rest: instead of being empty, they test the new state's type and dispatch to an
 * On hook for each character or training option.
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
/// This view base provides useful methods and event handlers that are active within the Infos
/// </summary>
public class TeamInfoViewViewBase : TeamInfoViewBase
{




    /// <summary>
    /// Guards the character state binding, whose hook dispatches to OnRedCharacter,
    /// OnPurpleCharacter or OnGreenCharacter.
    /// </summary>
    [HideInInspector]
    [UFToggleGroup("TeamInfoState")]
    [UFRequireInstanceMethod("TeamInfoStateChanged")]
    public bool _BindTeamInfoState = true;


    /// <summary>
    /// Guards the training state binding, whose hook dispatches to one of the five OnTrain hooks.
    /// </summary>
    [HideInInspector]
    [UFToggleGroup("TeamInfoTrainState")]
    [UFRequireInstanceMethod("TeamInfoTrainStateChanged")]
    public bool _BindTeamInfoTrainState = true;


    /// <summary>
    /// The five unprefixed stat toggles, Damage through Firerate, each feed a float hook and are
    /// bound with an initial call.
    /// </summary>
    [UFToggleGroup("Damage")]
    [HideInInspector]
    [UFRequireInstanceMethod("DamageChanged")]
    public bool _BindDamage = true;

    [UFRequireInstanceMethod("SpecialChanged")]
    [HideInInspector]
    [UFToggleGroup("Special")]
    public bool _BindSpecial = true;

    [HideInInspector]
    [UFToggleGroup("Reload")]
    [UFRequireInstanceMethod("ReloadChanged")]
    public bool _BindReload = true;

    [UFToggleGroup("Clip")]
    [UFRequireInstanceMethod("ClipChanged")]
    [HideInInspector]
    public bool _BindClip = true;

    [HideInInspector]
    [UFToggleGroup("Firerate")]
    [UFRequireInstanceMethod("FirerateChanged")]
    public bool _BindFirerate = true;

    /// <summary>
    /// The command toggles from here to cmdFirerate carry no UFRequireInstanceMethod. Their hooks
    /// take no value and never fire during Bind.
    /// </summary>
    [HideInInspector]
    [UFToggleGroup("cmdRed")]
    public bool _BindcmdRed = true;

    [HideInInspector]
    [UFToggleGroup("cmdPurple")]
    public bool _BindcmdPurple = true;

    [HideInInspector]
    [UFToggleGroup("cmdGreen")]
    public bool _BindcmdGreen = true;

    [HideInInspector]
    [UFToggleGroup("cmdDamage")]
    public bool _BindcmdDamage = true;

    [HideInInspector]
    [UFToggleGroup("cmdSpecial")]
    public bool _BindcmdSpecial = true;

    [UFToggleGroup("cmdClip")]
    [HideInInspector]
    public bool _BindcmdClip = true;

    [UFToggleGroup("cmdReload")]
    [HideInInspector]
    public bool _BindcmdReload = true;

    [UFToggleGroup("cmdFirerate")]
    [HideInInspector]
    public bool _BindcmdFirerate = true;


    /// <summary>
    /// The Red, Purple and Green groups repeat the same five stats for each colour, each a float
    /// forwarded to its own hook.
    /// </summary>
    [UFToggleGroup("RedDamage")]
    [UFRequireInstanceMethod("RedDamageChanged")]
    [HideInInspector]
    public bool _BindRedDamage = true;

    [UFRequireInstanceMethod("RedSpecialChanged")]
    [HideInInspector]
    [UFToggleGroup("RedSpecial")]
    public bool _BindRedSpecial = true;

    [UFRequireInstanceMethod("RedReloadChanged")]
    [HideInInspector]
    [UFToggleGroup("RedReload")]
    public bool _BindRedReload = true;

    [HideInInspector]
    [UFToggleGroup("RedClip")]
    [UFRequireInstanceMethod("RedClipChanged")]
    public bool _BindRedClip = true;

    [UFToggleGroup("RedFirerate")]
    [HideInInspector]
    [UFRequireInstanceMethod("RedFirerateChanged")]
    public bool _BindRedFirerate = true;


    [HideInInspector]
    [UFToggleGroup("PurpleDamage")]
    [UFRequireInstanceMethod("PurpleDamageChanged")]
    public bool _BindPurpleDamage = true;

    [HideInInspector]
    [UFToggleGroup("PurpleSpecial")]
    [UFRequireInstanceMethod("PurpleSpecialChanged")]
    public bool _BindPurpleSpecial = true;

    [UFRequireInstanceMethod("PurpleReloadChanged")]
    [HideInInspector]
    [UFToggleGroup("PurpleReload")]
    public bool _BindPurpleReload = true;

    [HideInInspector]
    [UFToggleGroup("PurpleClip")]
    [UFRequireInstanceMethod("PurpleClipChanged")]
    public bool _BindPurpleClip = true;

    [UFToggleGroup("PurpleFirerate")]
    [UFRequireInstanceMethod("PurpleFirerateChanged")]
    [HideInInspector]
    public bool _BindPurpleFirerate = true;


    [UFToggleGroup("GreenDamage")]
    [UFRequireInstanceMethod("GreenDamageChanged")]
    [HideInInspector]
    public bool _BindGreenDamage = true;

    [UFRequireInstanceMethod("GreenSpecialChanged")]
    [HideInInspector]
    [UFToggleGroup("GreenSpecial")]
    public bool _BindGreenSpecial = true;

    [UFRequireInstanceMethod("GreenReloadChanged")]
    [HideInInspector]
    [UFToggleGroup("GreenReload")]
    public bool _BindGreenReload = true;

    [HideInInspector]
    [UFToggleGroup("GreenClip")]
    [UFRequireInstanceMethod("GreenClipChanged")]
    public bool _BindGreenClip = true;

    [UFToggleGroup("GreenFirerate")]
    [HideInInspector]
    [UFRequireInstanceMethod("GreenFirerateChanged")]
    public bool _BindGreenFirerate = true;

    /// <summary>
    /// Bound last of all, after every stat binding.
    /// </summary>
    [UFToggleGroup("cmdCheckUpdate")]
    [HideInInspector]
    public bool _BindcmdCheckUpdate = true;


    /// <summary>
    /// Resolves TeamInfoController from GameManager.Container and passes it to RequestViewModel,
    /// which returns the model that all the bindings below read from.
    /// </summary>
    public override ViewModel CreateModel()
    {
        return RequestViewModel(GameManager.Container.Resolve<TeamInfoController>());
    }

    /// <summary>
    /// Runs at bind time with the current state and on each state change. Each test is a separate
    /// if rather than an else-if, so a state object matching more than one of the three types calls
    /// every matching hook, in Red, Purple, Green order. A null value matches none, because is
    /// never succeeds on null, so no hook runs.
    /// </summary>
    public virtual void TeamInfoStateChanged(State value)
    {
        // Example: when the state becomes a RedCharacter instance, only OnRedCharacter runs,
        // unless that object is also a PurpleCharacter or a GreenCharacter.
        if (value is RedCharacter)
        {
            this.OnRedCharacter();
        }
        if (value is PurpleCharacter)
        {
            this.OnPurpleCharacter();
        }
        if (value is GreenCharacter)
        {
            this.OnGreenCharacter();
        }
    }

    /// <summary>
    /// Empty by default; override it to react when the character state becomes RedCharacter. An
    /// override of TeamInfoStateChanged that does not call base stops all three character hooks
    /// from running.
    /// </summary>
    public virtual void OnRedCharacter()
    {
    }

    public virtual void OnPurpleCharacter()
    {
    }

    public virtual void OnGreenCharacter()
    {
    }

    /// <summary>
    /// Uses the same dispatch pattern as TeamInfoStateChanged for the training state, with
    /// independent is tests in the order Damage, Special, Reload, Clip, Firerate. Nothing is called
    /// for null or for a state type not listed here.
    /// </summary>
    public virtual void TeamInfoTrainStateChanged(State value)
    {
        if (value is TrainDamage)
        {
            this.OnTrainDamage();
        }
        if (value is TrainSpecial)
        {
            this.OnTrainSpecial();
        }
        if (value is TrainReload)
        {
            this.OnTrainReload();
        }
        if (value is TrainClip)
        {
            this.OnTrainClip();
        }
        if (value is TrainFirerate)
        {
            this.OnTrainFirerate();
        }
    }

    /// <summary>
    /// Empty hooks for the five training states. They run only through TeamInfoTrainStateChanged,
    /// so an override of that method that skips base silences them.
    /// </summary>
    public virtual void OnTrainDamage()
    {
    }

    public virtual void OnTrainSpecial()
    {
    }

    public virtual void OnTrainReload()
    {
    }

    public virtual void OnTrainClip()
    {
    }

    public virtual void OnTrainFirerate()
    {
    }

    /// <summary>
    /// These hooks receive the current float values of the unprefixed stats, first during Bind and
    /// then on each change.
    /// </summary>
    public virtual void DamageChanged(float value)
    {
    }

    public virtual void SpecialChanged(float value)
    {
    }

    public virtual void ReloadChanged(float value)
    {
    }

    public virtual void ClipChanged(float value)
    {
    }

    public virtual void FirerateChanged(float value)
    {
    }

    /// <summary>
    /// Parameterless command hooks, called after the matching TeamInfo command executes and never
    /// during Bind. Clearing a toggle only stops this view from being notified.
    /// </summary>
    public virtual void cmdRedExecuted()
    {
    }

    public virtual void cmdPurpleExecuted()
    {
    }

    public virtual void cmdGreenExecuted()
    {
    }

    public virtual void cmdDamageExecuted()
    {
    }

    public virtual void cmdSpecialExecuted()
    {
    }

    public virtual void cmdClipExecuted()
    {
    }

    public virtual void cmdReloadExecuted()
    {
    }

    public virtual void cmdFirerateExecuted()
    {
    }

    /// <summary>
    /// Red-prefixed stat hooks, one float each, bound after the command bindings.
    /// </summary>
    public virtual void RedDamageChanged(float value)
    {
    }

    public virtual void RedSpecialChanged(float value)
    {
    }

    public virtual void RedReloadChanged(float value)
    {
    }

    public virtual void RedClipChanged(float value)
    {
    }

    public virtual void RedFirerateChanged(float value)
    {
    }

    /// <summary>
    /// Purple-prefixed stat hooks, with the same shape as the red ones.
    /// </summary>
    public virtual void PurpleDamageChanged(float value)
    {
    }

    public virtual void PurpleSpecialChanged(float value)
    {
    }

    public virtual void PurpleReloadChanged(float value)
    {
    }

    public virtual void PurpleClipChanged(float value)
    {
    }

    public virtual void PurpleFirerateChanged(float value)
    {
    }

    /// <summary>
    /// Green-prefixed stat hooks, bound last among the stats.
    /// </summary>
    public virtual void GreenDamageChanged(float value)
    {
    }

    public virtual void GreenSpecialChanged(float value)
    {
    }

    public virtual void GreenReloadChanged(float value)
    {
    }

    public virtual void GreenClipChanged(float value)
    {
    }

    public virtual void GreenFirerateChanged(float value)
    {
    }

    /// <summary>
    /// Called after cmdCheckUpdate executes; this is the only command bound after the per-colour
    /// stats.
    /// </summary>
    public virtual void cmdCheckUpdateExecuted()
    {
    }


    public override void Bind()
    {
        // Bindings from TeamInfoViewBase are set up first, before any hook below can fire.
        base.Bind();

        // The two state bindings come first, so during Bind the On hooks for the current character
        // and training state run before any stat hook.
        if (this._BindTeamInfoState)
        {
            this.BindProperty( TeamInfo._TeamInfoStateProperty, this.TeamInfoStateChanged, fireInitialValue: true);
        }

        if (this._BindTeamInfoTrainState)
        {
            this.BindProperty( TeamInfo._TeamInfoTrainStateProperty, this.TeamInfoTrainStateChanged, fireInitialValue: true);
        }

        // Initial-value order for the stats is Damage, Special, Reload, Clip, Firerate, and the
        // same order repeats for each colour group below.
        if (this._BindDamage)
        {
            this.BindProperty( TeamInfo._DamageProperty, this.DamageChanged, fireInitialValue: true);
        }

        if (this._BindSpecial)
        {
            this.BindProperty( TeamInfo._SpecialProperty, this.SpecialChanged, fireInitialValue: true);
        }

        if (this._BindReload)
        {
            this.BindProperty( TeamInfo._ReloadProperty, this.ReloadChanged, fireInitialValue: true);
        }

        if (this._BindClip)
        {
            this.BindProperty( TeamInfo._ClipProperty, this.ClipChanged, fireInitialValue: true);
        }

        if (this._BindFirerate)
        {
            this.BindProperty( TeamInfo._FirerateProperty, this.FirerateChanged, fireInitialValue: true);
        }

        // Command bindings add no calls during Bind, so their position between the stat groups
        // does not change which hooks fire first.
        if (this._BindcmdRed)
        {
            this.BindCommandExecuted( TeamInfo.cmdRed, this.cmdRedExecuted);
        }

        if (this._BindcmdPurple)
        {
            this.BindCommandExecuted( TeamInfo.cmdPurple, this.cmdPurpleExecuted);
        }

        if (this._BindcmdGreen)
        {
            this.BindCommandExecuted( TeamInfo.cmdGreen, this.cmdGreenExecuted);
        }

        if (this._BindcmdDamage)
        {
            this.BindCommandExecuted( TeamInfo.cmdDamage, this.cmdDamageExecuted);
        }

        if (this._BindcmdSpecial)
        {
            this.BindCommandExecuted( TeamInfo.cmdSpecial, this.cmdSpecialExecuted);
        }

        if (this._BindcmdClip)
        {
            this.BindCommandExecuted( TeamInfo.cmdClip, this.cmdClipExecuted);
        }

        if (this._BindcmdReload)
        {
            this.BindCommandExecuted( TeamInfo.cmdReload, this.cmdReloadExecuted);
        }

        if (this._BindcmdFirerate)
        {
            this.BindCommandExecuted( TeamInfo.cmdFirerate, this.cmdFirerateExecuted);
        }

        // Example of the bind-time sequence with all flags set: TeamInfoStateChanged,
        // TeamInfoTrainStateChanged, the five base stats, then RedDamageChanged through
        // RedFirerateChanged, then the purple and green groups.
        if (this._BindRedDamage)
        {
            this.BindProperty( TeamInfo._RedDamageProperty, this.RedDamageChanged, fireInitialValue: true);
        }

        if (this._BindRedSpecial)
        {
            this.BindProperty( TeamInfo._RedSpecialProperty, this.RedSpecialChanged, fireInitialValue: true);
        }

        if (this._BindRedReload)
        {
            this.BindProperty( TeamInfo._RedReloadProperty, this.RedReloadChanged, fireInitialValue: true);
        }

        if (this._BindRedClip)
        {
            this.BindProperty( TeamInfo._RedClipProperty, this.RedClipChanged, fireInitialValue: true);
        }

        if (this._BindRedFirerate)
        {
            this.BindProperty( TeamInfo._RedFirerateProperty, this.RedFirerateChanged, fireInitialValue: true);
        }

        if (this._BindPurpleDamage)
        {
            this.BindProperty( TeamInfo._PurpleDamageProperty, this.PurpleDamageChanged, fireInitialValue: true);
        }

        if (this._BindPurpleSpecial)
        {
            this.BindProperty( TeamInfo._PurpleSpecialProperty, this.PurpleSpecialChanged, fireInitialValue: true);
        }

        if (this._BindPurpleReload)
        {
            this.BindProperty( TeamInfo._PurpleReloadProperty, this.PurpleReloadChanged, fireInitialValue: true);
        }

        if (this._BindPurpleClip)
        {
            this.BindProperty( TeamInfo._PurpleClipProperty, this.PurpleClipChanged, fireInitialValue: true);
        }

        if (this._BindPurpleFirerate)
        {
            this.BindProperty( TeamInfo._PurpleFirerateProperty, this.PurpleFirerateChanged, fireInitialValue: true);
        }

        if (this._BindGreenDamage)
        {
            this.BindProperty( TeamInfo._GreenDamageProperty, this.GreenDamageChanged, fireInitialValue: true);
        }

        if (this._BindGreenSpecial)
        {
            this.BindProperty( TeamInfo._GreenSpecialProperty, this.GreenSpecialChanged, fireInitialValue: true);
        }

        if (this._BindGreenReload)
        {
            this.BindProperty( TeamInfo._GreenReloadProperty, this.GreenReloadChanged, fireInitialValue: true);
        }

        if (this._BindGreenClip)
        {
            this.BindProperty( TeamInfo._GreenClipProperty, this.GreenClipChanged, fireInitialValue: true);
        }

        if (this._BindGreenFirerate)
        {
            this.BindProperty( TeamInfo._GreenFirerateProperty, this.GreenFirerateChanged, fireInitialValue: true);
        }

        // Last binding. cmdCheckUpdateExecuted fires only on later executions of the command.
        if (this._BindcmdCheckUpdate)
        {
            this.BindCommandExecuted( TeamInfo.cmdCheckUpdate, this.cmdCheckUpdateExecuted);
        }
    }
}
