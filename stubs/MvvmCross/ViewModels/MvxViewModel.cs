// Stand-in for MvvmCross (core): view models and their lifecycle. The navigation service runs
// Prepare, Initialize (kept in InitializeTask, not awaited before showing) and Start; the
// platform's presenter runs the View* calls as the view is created, shown, hidden and destroyed.
namespace MvvmCross.ViewModels;

public interface IMvxViewModel
{
    void Prepare();
    Task Initialize();
    void Start();
    Task? InitializeTask { get; set; }

    void ViewCreated();
    void ViewAppearing();
    void ViewAppeared();
    void ViewDisappearing();
    void ViewDisappeared();
    void ViewDestroy(bool viewFinishing = true);
}

public interface IMvxViewModel<in TParameter> : IMvxViewModel
{
    void Prepare(TParameter parameter);
}

public abstract class MvxViewModel : MvxNotifyPropertyChanged, IMvxViewModel
{
    public Task? InitializeTask { get; set; }

    public virtual void Prepare() { }
    public virtual Task Initialize() => Task.CompletedTask;
    public virtual void Start() { }

    public virtual void ViewCreated() { }
    public virtual void ViewAppearing() { }
    public virtual void ViewAppeared() { }
    public virtual void ViewDisappearing() { }
    public virtual void ViewDisappeared() { }
    public virtual void ViewDestroy(bool viewFinishing = true) { }
}
