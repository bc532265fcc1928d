/*
 * Two base views for RPG bullets, a detector and a collision variant. Both obtain their model from
 * RPGBulletController and add no bindings beyond the base class.
 */
using Invert.StateMachine;
using UniRx;





public class RPGBulletDetectorViewViewBase : RPGBulletViewBase
{
    public override ViewModel CreateModel()
    {
        return RequestViewModel(GameManager.Container.Resolve<RPGBulletController>());
    }
    public override void Bind()
    {
        base.Bind();
    }
}
public class RPGBulletCollisionViewViewBase : RPGBulletViewBase
{
    public override ViewModel CreateModel()
    {
        return RequestViewModel(GameManager.Container.Resolve<RPGBulletController>());
    }
    public override void Bind()
    {
        base.Bind();
    }
}
