/*
 * Character view base that writes two intention properties of the Character view model every frame
 * and reacts to two state machines. On Bind it first restarts the control and rotation intention
 * streams. Each stream is a per-frame Update observable mapped through a Calculate method and
 * pushed into the matching view-model property. Then, per inspector toggle, it subscribes the
 * state-change handlers, which dispatch by state type to empty On hooks. Subclasses change
 * behaviour by overriding the Calculate methods or the hooks.
 */
using Invert.StateMachine;
using System;
using UniRx;
using UnityEngine;

/// <summary>
/// ViewModel Bindings
/// - Control Intention [ControlItention]
/// - Character State Machine [state]
/// </summary>
public class CharacterViewViewBase : CharacterViewBase
{
	/// <summary>
	/// Inspector toggle; when false, Bind does not subscribe CharacterStateMachineChanged, and its
	/// hooks never run from this class.
	/// </summary>
	[UFRequireInstanceMethod("CharacterStateMachineChanged")]
	[HideInInspector]
	[UFToggleGroup("CharacterStateMachine")]
	public System.Boolean _BindCharacterStateMachine = true;

	// Binds the state Rotation property
    [UFRequireInstanceMethod("CharacterStateRotationChanged")]
	[HideInInspector]
	[UFToggleGroup("CharacterStateRotation")]
	public System.Boolean _BindCharacterStateRotation = true;

    /// <summary>
    /// Hold the current intention subscriptions so a repeated Reset call can dispose the previous
    /// one first. Without this, each call would add another stream writing to the same property
    /// every frame.
    /// </summary>
    private IDisposable _ControlIntentionDisposable;
    private IDisposable _RotationIntentionDisposable;

    public override ViewModel CreateModel()
    {
        return RequestViewModel(GameManager.Container.Resolve<CharacterController>());
    }
    // This method is called when the property 'CharacterStateMachine' changes
    public virtual void CharacterStateMachineChanged(State value)
    {
        // Handle the states

        if (value is ControlGun)
        {
            OnControlGun();
        }

        // Separate ifs rather than else-if, so a state that is both a ControlGun and a Stop would
        // run both hooks; a null state matches neither and is ignored.
        if (value is Stop)
        {
            OnStop();
        }
    }
    /// <summary>
    /// Empty hooks; the base does nothing on these states until a subclass overrides them.
    /// </summary>
    public virtual void OnControlGun()
    {
    }

    public virtual void OnStop()
    {
    }

	// This method is called when the property 'CharacterStateRotation' changes
    public virtual void CharacterStateRotationChanged(State value)
    {
        // Handle the states

        if (value is Rotation)
        {
            OnRotation();
        }

        // Same pattern for the rotation machine: independent type tests, with any other state or
        // null ignored.
        if (value is Recaculator)
        {
            OnRecaculator();
        }
    }
    public virtual void OnRotation()
    {
    }

    public virtual void OnRecaculator()
    {
    }
	// This method binds the control intention observable
    // and passes its values to the 'Character' view model
    public virtual void ResetControlIntention()
    {

        // If the binding already exists
        if (_ControlIntentionDisposable != null)
        {
            _ControlIntentionDisposable.Dispose();
        }

        // Recalculate the binding
        _ControlIntentionDisposable = GetControlIntentionObservable()
            .Subscribe(Character._ControlIntentionProperty)
            .DisposeWith(this);

    }

    // This calculates the control intention based on the current conditions
    protected virtual ControlItention CalculateControlIntention()
    {
        // Always Control here, so unless this is overridden, every frame pushes the same value
        // into the view model.
        return ControlItention.Control;
        
    }

    // Returns an observable for the CalculateControlIntention method
    protected virtual IObservable<ControlItention> GetControlIntentionObservable()
    {
        // Emits once per Update of this view, and Select re-evaluates CalculateControlIntention on
        // every emission, so an override sees the conditions of the current frame.
        return this.UpdateAsObservable().Select(p => CalculateControlIntention());
    }
    // This method binds the rotation intention observable
    // and passes its values to the 'Character' view model
    public virtual void ResetRotationIntention()
    {

        // If the binding already exists
        if (_RotationIntentionDisposable != null)
        {
            _RotationIntentionDisposable.Dispose();
        }

        // Recalculate the binding
        _RotationIntentionDisposable = GetRotationIntentionObservable()
            .Subscribe(Character._RotationIntentionProperty)
            .DisposeWith(this);

    }

    // This calculates the rotation intention based on the current conditions
    protected virtual RotationIntention CalculateRotationIntention()
    {
        // Always Rotation unless overridden, giving a constant per-frame value.
        return RotationIntention.Rotation;

    }

    // Returns an observable for the CalculateRotationIntention method
    protected virtual IObservable<RotationIntention> GetRotationIntentionObservable()
    {
        // Same per-frame mapping as the control stream, feeding _RotationIntentionProperty
        // instead.
        return this.UpdateAsObservable().Select(p => CalculateRotationIntention());
    }

    /// <summary>
    /// Order: base.Bind runs first, then both intention streams start, then the enabled state
    /// handlers are bound. Character must already be set, because every step reads its properties.
    /// </summary>
    public override void Bind()
    {
        base.Bind();
        this.ResetControlIntention();
        this.ResetRotationIntention();
            

        if (_BindCharacterStateMachine)
        {
            this.BindProperty(Character._CharacterStateMachineProperty, CharacterStateMachineChanged, true);
        }

        if (_BindCharacterStateRotation)
        {
            this.BindProperty(Character._CharacterStateRotationProperty, CharacterStateRotationChanged, true);
        }
    }
}
