/*
 * Two skills base views, one for the bomb and one for the rocket, with identical code: both
 * resolve SkillsController for their model and bind nothing beyond the base class.
 */
using UniRx;





public class SkillsViewBombViewBase : SkillsViewBase
{
    public override ViewModel CreateModel()
    {
        return RequestViewModel(GameManager.Container.Resolve<SkillsController>());
    }
    public override void Bind()
    {
        base.Bind();
    }
}
public class SkillsViewRocketViewBase : SkillsViewBase
{
    public override ViewModel CreateModel()
    {
        return RequestViewModel(GameManager.Container.Resolve<SkillsController>());
    }
    public override void Bind()
    {
        base.Bind();
    }
}
