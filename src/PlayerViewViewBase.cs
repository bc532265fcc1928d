/*
 * Player base view that gets its model from PlayerController and, while _BindHealth stays on,
 * calls the overridable HealthChanged with each Health update. The binding is the same as in
 * PlayerHUDViewViewBase.
 */
using UniRx;
using UnityEngine;





public class PlayerViewViewBase : PlayerViewBase
{
    [UFRequireInstanceMethod("HealthChanged")]
    [HideInInspector]
    [UFToggleGroup("Health")]
    public System.Boolean _BindHealth = true;

    public override ViewModel CreateModel()
    {
        return RequestViewModel(GameManager.Container.Resolve<PlayerController>());
    }
    public virtual void HealthChanged(System.Single value)
    {
    }

    public override void Bind()
    {
        base.Bind();

        if(_BindHealth)
        {
            this.BindProperty(Player._HealthProperty, HealthChanged, true);
        }
    }
}
