/*
 * Ties a map menu view to its MapMenu view model from the resolved MapMenuController. It reports
 * executions of the cmdChangeMoney and cmdChangeDiamonds commands to parameterless hooks. Neither
 * binding fires during Bind, so the hooks run only after the commands execute.
 */
#pragma warning disable 109
#region Using Directives

using Invert.Core.GraphDesigner;
using Invert.MVVM;
using Invert.StateMachine;
using Invert.uFrame;
using Invert.uFrame.MVVM;
using Invert.uFrame.MVVM.Editor;
using UnityEngine;
using UnityEngine.EventSystems;

#endregion



/// <summary>
/// This is a GENERATED file, this file will be overwritten!
/// This view base provides useful methods and event handlers that are active within the MapMenu
/// </summary>
public class MapMenuViewViewBase : MapMenuViewBase
{
    [HideInInspector]
    [UFToggleGroup("cmdChangeMoney")]
    public bool _BindcmdChangeMoney = true;

    [HideInInspector]
    [UFToggleGroup("cmdChangeDiamonds")]
    public bool _BindcmdChangeDiamonds = true;


    public override ViewModel CreateModel()
    {
        return RequestViewModel(GameManager.Container.Resolve<MapMenuController>());
    }

    /// <summary>
    /// Empty by default, and it runs only if _BindcmdChangeMoney was true when Bind ran. It
    /// receives no argument from the command binding.
    /// </summary>
    public virtual void cmdChangeMoneyExecuted()
    {
    }

    public virtual void cmdChangeDiamondsExecuted()
    {
    }


    public override void Bind()
    {
        base.Bind();

        if (this._BindcmdChangeMoney)
        {
            this.BindCommandExecuted( MapMenu.cmdChangeMoney, this.cmdChangeMoneyExecuted);
        }

        if (this._BindcmdChangeDiamonds)
        {
            this.BindCommandExecuted( MapMenu.cmdChangeDiamonds, this.cmdChangeDiamondsExecuted);
        }
    }
}
