/*
 * Sniper character base view that resolves CharacterController for its model and leaves the base
 * bindings unchanged.
 */
using Invert.StateMachine;
using UniRx;



public class CharacterSniperViewViewBase : CharacterViewBase
{
    public override ViewModel CreateModel()
    {
        return RequestViewModel(GameManager.Container.Resolve<CharacterController>());
    }
    public override void Bind()
    {
        base.Bind();
    }
}
