// Stand-in for MvvmCross (core): presentation bundles, the requests a presenter is handed, and
// an observable collection whose contents can be replaced in one change.
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;

namespace MvvmCross.ViewModels;

public interface IMvxBundle
{
    IDictionary<string, string> Data { get; }
}

public class MvxBundle : IMvxBundle
{
    public MvxBundle(IDictionary<string, string>? data = null)
    {
        Data = data is null ? new Dictionary<string, string>() : new Dictionary<string, string>(data);
    }

    public IDictionary<string, string> Data { get; }
}

public class MvxViewModelRequest
{
    public MvxViewModelRequest(Type viewModelType, IMvxBundle? presentationBundle = null)
    {
        ViewModelType = viewModelType;
        PresentationValues = presentationBundle?.Data is { } data
            ? new Dictionary<string, string>(data)
            : new Dictionary<string, string>();
    }

    public Type ViewModelType { get; set; }
    public IDictionary<string, string> PresentationValues { get; set; }
}

/// <summary>A request for a view model that already exists.</summary>
public class MvxViewModelInstanceRequest : MvxViewModelRequest
{
    public MvxViewModelInstanceRequest(IMvxViewModel viewModelInstance, IMvxBundle? presentationBundle = null)
        : base(viewModelInstance.GetType(), presentationBundle)
    {
        ViewModelInstance = viewModelInstance;
    }

    public IMvxViewModel ViewModelInstance { get; set; }
}

public class MvxObservableCollection<T> : ObservableCollection<T>
{
    /// <summary>Replaces all items, raising a single Reset.</summary>
    public void ReplaceWith(IEnumerable<T> items)
    {
        CheckReentrancy();
        Items.Clear();
        foreach (var item in items)
            Items.Add(item);
        OnPropertyChanged(new PropertyChangedEventArgs(nameof(Count)));
        OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
        OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
    }
}
