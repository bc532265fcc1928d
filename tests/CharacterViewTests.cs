/*
 * Tests the character view. Each frame it writes its computed control and rotation intentions into
 * its model, and it calls one hook per state entered on either of the model's two state machines.
 * It also tests the auto character view's two value relays. CharacterRecorder can override the
 * computed intentions and counts how often each is computed; a per-frame count shows how many
 * update streams are live.
 */
using UnityEngine;
using Xunit;

public class CharacterRecorder : CharacterViewViewBase
{
    /// <summary>
    /// When left null, the base calculation's result is used.
    /// </summary>
    public ControlItention? Control;
    public RotationIntention? Rotation;
    /// <summary>
    /// The counts rise once per computation, so over two frames they show how many streams compute
    /// each intention.
    /// </summary>
    public int ControlCalculations, RotationCalculations;

    protected override ControlItention CalculateControlIntention()
    {
        ControlCalculations++;
        // A set override wins; otherwise the result comes from the base view.
        return Control ?? base.CalculateControlIntention();
    }

    protected override RotationIntention CalculateRotationIntention()
    {
        RotationCalculations++;
        return Rotation ?? base.CalculateRotationIntention();
    }

    public override void OnControlGun() => Hooks.Add("ControlGun");
    public override void OnStop() => Hooks.Add("Stop");
    public override void OnRotation() => Hooks.Add("Rotation");
    public override void OnRecaculator() => Hooks.Add("Recaculator");
}

public class AutoCharacterRecorder : AutoCharacterViewViewBase
{
    public override void FireRateStateChanged(bool value) => Hooks.Add("FireRateState", value);
    public override void ReloadStateChanged(bool value) => Hooks.Add("ReloadState", value);
}

public class CharacterViewTests : SceneTest
{
    /// <summary>
    /// The first frame binds the model; each later frame overwrites both intentions.
    /// </summary>
    [Fact]
    public void CharacterViewWritesItsIntentionsEveryFrameAndDispatchesBothMachines()
    {
        var view = Place<CharacterRecorder>();
        FrameLoop.Run();
        var model = view.Character;
        // Both values are written directly, but the next frame replaces them with what the base
        // calculations return, as the following asserts show.
        model._ControlIntentionProperty.Value = (ControlItention) 1;
        model._RotationIntentionProperty.Value = (RotationIntention) 1;
        FrameLoop.Run();
        Assert.Equal(ControlItention.Control, model._ControlIntentionProperty.Value);
        Assert.Equal(RotationIntention.Rotation, model._RotationIntentionProperty.Value);

        // Once overrides are set, the next frame writes them instead of the base results.
        view.Control = (ControlItention) 2;
        view.Rotation = (RotationIntention) 3;
        FrameLoop.Run();
        Assert.Equal((ControlItention) 2, model._ControlIntentionProperty.Value);
        Assert.Equal((RotationIntention) 3, model._RotationIntentionProperty.Value);

        // Enter logs "Name:" before setting the state, so each hook must appear right after its
        // own state's marker. Two states go to the control machine and two to the rotation
        // machine.
        Enter(model._CharacterStateMachineProperty, new ControlGun());
        Enter(model._CharacterStateMachineProperty, new Stop());
        Enter(model._CharacterStateRotationProperty, new Rotation());
        Enter(model._CharacterStateRotationProperty, new Recaculator());
        Assert.Equal(new[] { "ControlGun:", "ControlGun", "Stop:", "Stop", "Rotation:", "Rotation", "Recaculator:", "Recaculator" }, Hooks.Log);
    }

    [Fact]
    public void ResettingAnIntentionAgainReplacesItsStreamRatherThanAddingOne()
    {
        var view = Place<CharacterRecorder>();
        FrameLoop.Run();
        // Control is reset twice and rotation once. With one stream per intention, two frames give
        // exactly two calculations each. If a second reset added a stream, the control count would
        // be four.
        view.ResetControlIntention();
        view.ResetRotationIntention();
        view.ResetControlIntention();
        // Zeroing here leaves the calculations done during the first frame out of the count.
        view.ControlCalculations = view.RotationCalculations = 0;
        FrameLoop.Run(2);
        Assert.Equal(2, view.ControlCalculations);
        Assert.Equal(2, view.RotationCalculations);
    }

    [Fact]
    public void AutoCharacterViewRelaysFireRateAndReloadState()
    {
        var view = Place<AutoCharacterRecorder>();
        FrameLoop.Run();
        view.AutoCharacter._FireRateStateProperty.Value = true;
        view.AutoCharacter._ReloadStateProperty.Value = true;
        // The bind-time defaults come first, then one entry per change.
        Assert.Equal(new[] { "FireRateState False", "ReloadState False", "FireRateState True", "ReloadState True" }, Hooks.Log);
    }
}
