/*
 * Bomb base view that obtains its model from BombController and adds no bindings beyond the base
 * class.
 */
using Invert.StateMachine;
using UniRx;





public class BombViewViewBase : BombViewBase
{
    public override ViewModel CreateModel()
    {
        return RequestViewModel(GameManager.Container.Resolve<BombController>());
    }
    public override void Bind()
    {
        base.Bind();
    }
}
