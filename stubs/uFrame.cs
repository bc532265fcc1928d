/*
 * Small working replacement for the uFrame MVVM runtime, written from what the views call:
 * view models with observable properties, collections and commands, controllers that create the
 * view models, the container that the views resolve controllers from, and ViewBase, which gets
 * a view its model on Start and binds the model to the view's hooks. What a view binds is disposed
 * when its GameObject is destroyed. Reactive work is handed on to System.Reactive.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Subjects;
using UnityEngine;

namespace Invert.Core.GraphDesigner
{
}

namespace Invert.MVVM
{
}

namespace Invert.uFrame
{
}

namespace Invert.uFrame.MVVM
{
}

namespace Invert.uFrame.MVVM.Editor
{
}

namespace Invert.StateMachine
{
    public abstract class State
    {
    }
}

public class UFToggleGroupAttribute : Attribute
{
    public UFToggleGroupAttribute(string name)
    {
    }
}

public class UFRequireInstanceMethodAttribute : Attribute
{
    public UFRequireInstanceMethodAttribute(string methodName)
    {
    }
}

public class UFGroupAttribute : Attribute
{
    public UFGroupAttribute(string name)
    {
    }
}

public class DiagramInfoAttribute : Attribute
{
    public DiagramInfoAttribute(string diagramName)
    {
    }
}

public abstract class ViewModel
{
}

/// <summary>
/// A view-model property: setting it to a different value notifies the subscribers. As an
/// observer it takes every value that an observable emits.
/// </summary>
public class Property<T> : IObservable<T>, IObserver<T>
{
    private readonly Subject<T> _changes = new Subject<T>();
    private T _value;

    public T Value
    {
        get { return _value; }
        set
        {
            if (EqualityComparer<T>.Default.Equals(_value, value)) return;
            _value = value;
            _changes.OnNext(value);
        }
    }

    public IDisposable Subscribe(IObserver<T> observer)
    {
        return _changes.Subscribe(observer);
    }

    public void OnNext(T value)
    {
        Value = value;
    }

    public void OnError(Exception error)
    {
    }

    public void OnCompleted()
    {
    }
}

/// <summary>
/// A view-model command: each execution notifies the subscribers with its argument.
/// </summary>
public class Command : IObservable<object>
{
    private readonly Subject<object> _executed = new Subject<object>();

    public void Execute(object argument = null)
    {
        _executed.OnNext(argument);
    }

    public IDisposable Subscribe(IObserver<object> observer)
    {
        return _executed.Subscribe(observer);
    }
}

public abstract class Controller
{
    public abstract ViewModel CreateEmpty();
}

public class GameContainer
{
    private readonly Dictionary<Type, object> _instances = new Dictionary<Type, object>();

    public void Register<T>(T instance)
    {
        _instances[typeof(T)] = instance;
    }

    public T Resolve<T>()
    {
        return (T) _instances[typeof(T)];
    }
}

public static class GameManager
{
    public static readonly GameContainer Container = new GameContainer();
}

public abstract class ViewBase : MonoBehaviour
{
    /// <summary>
    /// The prefab table: the view class that InstantiateView makes for each view-model type. The
    /// scene's setup fills it, as Unity's prefab assets would.
    /// </summary>
    public static readonly Dictionary<Type, Type> Prefabs = new Dictionary<Type, Type>();

    private readonly CompositeDisposable _bindings = new CompositeDisposable();
    private readonly Subject<Unit> _updates = new Subject<Unit>();

    public abstract Type ViewModelType { get; }

    public ViewModel ViewModelObject { get; set; }

    public abstract ViewModel CreateModel();

    protected virtual void InitializeViewModel(ViewModel viewModel)
    {
    }

    public virtual void Bind()
    {
    }

    protected virtual void Start()
    {
        if (ViewModelObject == null) ViewModelObject = CreateModel();
        Bind();
    }

    protected virtual void Update()
    {
        _updates.OnNext(Unit.Default);
    }

    protected virtual void OnDestroy()
    {
        _bindings.Dispose();
    }

    public ViewModel RequestViewModel(Controller controller)
    {
        var viewModel = controller.CreateEmpty();
        InitializeViewModel(viewModel);
        return viewModel;
    }

    public IObservable<Unit> UpdateAsObservable()
    {
        return _updates;
    }

    internal void AddBinding(IDisposable binding)
    {
        _bindings.Add(binding);
    }

    public void BindProperty<T>(Property<T> property, Action<T> changed, bool fireInitialValue)
    {
        if (fireInitialValue) changed(property.Value);
        AddBinding(property.Subscribe(changed));
    }

    public void BindCommandExecuted(Command command, Action executed)
    {
        AddBinding(command.Subscribe(argument => executed()));
    }

    /// <summary>
    /// Keeps one child view for each item of the collection, placed under container (or this view),
    /// and reports each view to added or removed. With viewFirst, the views already under container
    /// bring their models into the collection instead of getting new views.
    /// </summary>
    public void BindToViewCollection<T>(ObservableCollection<T> collection, Func<ViewModel, ViewBase> create,
        Action<ViewBase> added, Action<ViewBase> removed, Transform container, bool viewFirst) where T : ViewModel
    {
        var parent = container ?? transform;
        var views = new Dictionary<ViewModel, ViewBase>();
        if (viewFirst)
        {
            foreach (Transform child in parent)
            {
                var view = child.gameObject.GetComponent<ViewBase>();
                if (view == null) continue;
                if (view.ViewModelObject == null) view.ViewModelObject = view.CreateModel();
                views[view.ViewModelObject] = view;
                collection.Add((T) view.ViewModelObject);
                added(view);
            }
        }
        Action<ViewModel> add = item =>
        {
            var view = create(item);
            view.transform.parent = parent;
            views[item] = view;
            added(view);
        };
        foreach (var item in collection)
        {
            if (!views.ContainsKey(item)) add(item);
        }
        NotifyCollectionChangedEventHandler handler = (sender, e) =>
        {
            if (e.Action == NotifyCollectionChangedAction.Move) return;
            var oldItems = e.Action == NotifyCollectionChangedAction.Reset ? new List<ViewModel>(views.Keys) : e.OldItems;
            foreach (ViewModel item in oldItems ?? new T[0])
            {
                var view = views[item];
                views.Remove(item);
                removed(view);
                GameObject.Destroy(view.gameObject);
            }
            foreach (ViewModel item in e.NewItems ?? new T[0])
            {
                add(item);
            }
        };
        collection.CollectionChanged += handler;
        AddBinding(Disposable.Create(() => collection.CollectionChanged -= handler));
    }

    public ViewBase InstantiateView(ViewModel model)
    {
        var viewType = Prefabs[model.GetType()];
        var view = (ViewBase) new GameObject(viewType.Name).AddComponent(viewType);
        view.ViewModelObject = model;
        return view;
    }

    public void ExecuteCommand(Command command)
    {
        command.Execute();
    }

    public void ExecuteCommand(Command command, object argument)
    {
        command.Execute(argument);
    }
}

public static class DisposableExtensions
{
    public static IDisposable DisposeWith(this IDisposable disposable, ViewBase view)
    {
        view.AddBinding(disposable);
        return disposable;
    }
}
