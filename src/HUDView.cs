/*
 * Two HUD base views. One binds the player's Health to an overridable HealthChanged hook. The
 * other only attaches a character view model from CharacterController and adds no bindings of its
 * own.
 */
using UniRx;
using UnityEngine;





public class PlayerHUDViewViewBase : PlayerViewBase
{
    [UFRequireInstanceMethod("HealthChanged")]
    [UFToggleGroup("Health")]
    [HideInInspector]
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
/// <summary>
/// Bind only defers to the base class; any HUD bindings come from subclasses calling it.
/// </summary>
public class CharacterViewHUDViewBase : CharacterViewBase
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
