/*
 * Base view for a bullet that obtains its model from BulletController and, unless _BindHealth is
 * cleared in the inspector, forwards the bullet's Health changes to an empty HealthChanged hook.
 */
using Invert.StateMachine;
using UniRx;
using UnityEngine;




public class BulletViewViewBase : BulletViewBase
{
    [UFRequireInstanceMethod("HealthChanged")]
    [UFToggleGroup("Health")]
    [HideInInspector]
    public System.Boolean _BindHealth = true;

    public override ViewModel CreateModel()
    {
        return RequestViewModel(GameManager.Container.Resolve<BulletController>());
    }
    public virtual void HealthChanged(System.Single value)
    {
    }

    public override void Bind()
    {
        base.Bind();

        if(_BindHealth)
        {
            this.BindProperty(Bullet._HealthProperty, HealthChanged, true);
        }
    }
}
