// Stand-in for MvvmCross (core): INotifyPropertyChanged with SetProperty and the Raise methods.
// Events are raised at once, on the calling thread; the returned tasks are already complete.
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using MvvmCross.Base;

namespace MvvmCross.ViewModels;

public abstract class MvxNotifyPropertyChanged : INotifyPropertyChanged
{
    public event PropertyChangedEventHandler? PropertyChanged;

    /// <summary>Stores <paramref name="value"/> and raises the change if it differs; true if it did.</summary>
    protected virtual bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = "")
    {
        if (EqualityComparer<T>.Default.Equals(storage, value))
            return false;
        storage = value;
        RaisePropertyChanged(propertyName);
        return true;
    }

    public Task RaisePropertyChanged<T>(Expression<Func<T>> property)
        => RaisePropertyChanged(this.GetPropertyNameFromExpression(property));

    public virtual Task RaisePropertyChanged(string whichProperty)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(whichProperty));
        return Task.CompletedTask;
    }

    /// <summary>An empty property name: every property may have changed.</summary>
    public Task RaiseAllPropertiesChanged() => RaisePropertyChanged(string.Empty);
}
