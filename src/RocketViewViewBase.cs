/*
 * Rocket base view whose model comes from RocketController; Bind adds nothing beyond the base
 * class.
 */
using Invert.StateMachine;
using UniRx;





public class RocketViewViewBase : RocketViewBase
{
    public override ViewModel CreateModel()
    {
        return RequestViewModel(GameManager.Container.Resolve<RocketController>());
    }
    public override void Bind()
    {
        base.Bind();
    }
}
