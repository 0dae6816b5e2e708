// Stand-in for MvvmCross's Android presenter, which the app's setup registers as the
// IMvxViewPresenter. It finds the view of a view model among the app's view assemblies (the class
// that derives from MvxActivity<T>, MvxDialogFragment<T> or MvxFragment<T> of it) and shows it: an
// activity is started by an intent from the top activity, with the view model kept for the activity
// to take as Android creates it; a dialog fragment is made, handed its view model and shown over
// the top activity. A fragment tab is made by its container's pager adapter, not here. Closing
// finishes the activity or dismisses the dialog that shows the view model. The bookkeeping is
// plain; starting, finishing and showing are Android's and throw here.
using System.Reflection;
using Android.App;
using Android.Content;
using MvvmCross.Platforms.Android.Views;
using MvvmCross.Platforms.Android.Views.Fragments;
using MvvmCross.Presenters;
using MvvmCross.ViewModels;

namespace MvvmCross.Platforms.Android.Presenters;

public class MvxAndroidViewPresenter : IMvxViewPresenter
{
    private const string ViewModelExtra = "MvxViewModelKey";
    // View models waiting for the activity that an intent starts, by the key in the intent.
    private static readonly Dictionary<string, IMvxViewModel> PendingViewModels = new();

    private readonly List<Assembly> _androidViewAssemblies;

    public MvxAndroidViewPresenter(IEnumerable<Assembly> androidViewAssemblies)
    {
        _androidViewAssemblies = androidViewAssemblies.ToList();
    }

    protected Activity? CurrentActivity => MvxAndroidLiveViews.Instance.Activity;

    public Task<bool> Show(MvxViewModelRequest request) => OnUiThread(() =>
    {
        var viewType = FindViewType(request.ViewModelType);
        if (viewType != null && typeof(Activity).IsAssignableFrom(viewType))
        {
            ShowActivity(viewType, request);
            return true;
        }
        if (viewType != null && typeof(MvxDialogFragment).IsAssignableFrom(viewType)
            && request is MvxViewModelInstanceRequest instanceRequest && CurrentActivity is MvxActivity activity)
        {
            var dialog = (MvxDialogFragment)Activator.CreateInstance(viewType)!;
            dialog.ViewModel = instanceRequest.ViewModelInstance;
            MvxAndroidLiveViews.Instance.Created(dialog);
            dialog.Show(activity.SupportFragmentManager, viewType.Name);
            return true;
        }
        return false;
    });

    public Task<bool> Close(IMvxViewModel viewModel) => OnUiThread(() =>
    {
        switch (MvxAndroidLiveViews.Instance.Find(viewModel))
        {
            case DialogFragment dialog:
                dialog.Dismiss();
                return true;
            case Activity activity:
                activity.Finish();
                return true;
            default:
                return false;
        }
    });

    /// <summary>The intent that starts the activity <paramref name="viewType"/> for the request; an
    /// app's presenter adds its flags.</summary>
    protected virtual Intent CreateIntentForRequest(Type viewType, MvxViewModelRequest request)
    {
        var intent = new Intent(CurrentActivity ?? Application.Context, viewType);
        if (request is MvxViewModelInstanceRequest instanceRequest)
        {
            var key = Guid.NewGuid().ToString("N");
            lock (PendingViewModels)
                PendingViewModels[key] = instanceRequest.ViewModelInstance;
            intent.PutExtra(ViewModelExtra, key);
        }
        return intent;
    }

    protected virtual void ShowActivity(Type viewType, MvxViewModelRequest request)
    {
        var intent = CreateIntentForRequest(viewType, request);
        if (CurrentActivity is { } activity)
        {
            activity.StartActivity(intent);
        }
        else
        {
            // Started from the application, the activity needs a task of its own.
            Application.Context.StartActivity(intent.AddFlags(ActivityFlags.NewTask));
        }
    }

    /// <summary>The view model that the presenter keeps for the activity started by
    /// <paramref name="intent"/>; taken once.</summary>
    internal static IMvxViewModel? TakeViewModel(Intent? intent)
    {
        var key = intent?.GetStringExtra(ViewModelExtra);
        if (key == null)
            return null;
        lock (PendingViewModels)
            return PendingViewModels.Remove(key, out var viewModel) ? viewModel : null;
    }

    private Type? FindViewType(Type viewModelType) =>
        _androidViewAssemblies
            .SelectMany(a => a.GetTypes())
            .FirstOrDefault(t => t is { IsClass: true, IsAbstract: false } && ShownViewModelType(t) == viewModelType);

    /// <summary>The T of the MvxActivity&lt;T&gt;, MvxFragment&lt;T&gt; or MvxDialogFragment&lt;T&gt;
    /// that <paramref name="viewType"/> derives from.</summary>
    private static Type? ShownViewModelType(Type viewType)
    {
        for (var type = viewType; type != null; type = type.BaseType)
        {
            if (type.IsGenericType
                && type.GetGenericTypeDefinition() is var definition
                && (definition == typeof(MvxActivity<>) || definition == typeof(MvxFragment<>) || definition == typeof(MvxDialogFragment<>)))
                return type.GetGenericArguments()[0];
        }
        return null;
    }

    /// <summary>Runs <paramref name="work"/> on the UI thread of the top activity (a view model may
    /// navigate from a background task); before the first activity, on the caller's.</summary>
    private Task<bool> OnUiThread(Func<bool> work)
    {
        if (CurrentActivity is not { } activity)
            return Task.FromResult(work());
        var done = new TaskCompletionSource<bool>();
        activity.RunOnUiThread(() =>
        {
            try { done.SetResult(work()); }
            catch (Exception e) { done.SetException(e); }
        });
        return done.Task;
    }
}
