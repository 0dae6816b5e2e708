// Stand-in for Android's Context (android.content.Context) and the ApplicationInfo it hands out.
// The broadcast part is real and in-process, as the intent-wedge engine needs from its host: a
// receiver registers with its IntentFilter, and SendBroadcast delivers the Intent, on the sender's
// thread, to every receiver whose filter matches it. An Intent for an activity (its class and
// flags) is a plain object; starting that activity is Android's and throws
// JavaVmUnavailableException.
using Android.Runtime;

namespace Android.Content
{
    public abstract partial class Context : Java.Lang.Object
    {
        // Broadcasts are the system's, not one context's: one registry for the process.
        private static readonly List<(Context Context, BroadcastReceiver Receiver, IntentFilter Filter)> Registrations = new();

        protected Context()
        {
        }

        protected Context(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>Starts the activity that the intent names.</summary>
        public void StartActivity(Intent? intent) => throw Java.Interop.JavaVm.Unavailable();

        public Intent? RegisterReceiver(BroadcastReceiver? receiver, IntentFilter? filter)
        {
            ArgumentNullException.ThrowIfNull(filter);
            if (receiver != null)
            {
                // As Android does, a receiver registered again with the same filter is kept once.
                lock (Registrations)
                    if (!Registrations.Any(r => r.Receiver == receiver && r.Filter.SameAs(filter)))
                        Registrations.Add((this, receiver, filter));
            }
            return null;
        }

        public Intent? RegisterReceiver(BroadcastReceiver? receiver, IntentFilter? filter, ReceiverFlags flags) =>
            RegisterReceiver(receiver, filter);

        public void UnregisterReceiver(BroadcastReceiver? receiver)
        {
            lock (Registrations)
            {
                if (Registrations.RemoveAll(r => r.Receiver == receiver) == 0)
                    throw new ArgumentException("Receiver not registered", nameof(receiver));
            }
        }

        public void SendBroadcast(Intent? intent)
        {
            ArgumentNullException.ThrowIfNull(intent);
            List<(Context Context, BroadcastReceiver Receiver, IntentFilter Filter)> matching;
            lock (Registrations)
                matching = Registrations.Where(r => r.Filter.Matches(intent)).ToList();
            foreach (var (context, receiver, _) in matching)
                receiver.OnReceive(context, intent);
        }
    }

    public abstract class BroadcastReceiver : Java.Lang.Object
    {
        public abstract void OnReceive(Context? context, Intent? intent);
    }

    /// <summary>How a started activity joins the task (android.content.Intent.FLAG_ACTIVITY_*).</summary>
    [Flags]
    public enum ActivityFlags
    {
        ClearTask = 0x8000,
        NewTask = 0x10000000,
    }

    [Flags]
    public enum ReceiverFlags
    {
        Exported = 2,
    }

    public class Intent : Java.Lang.Object
    {
        private readonly HashSet<string> _categories = new();
        private readonly Dictionary<string, string?> _extras = new();
        public Intent(string? action)
        {
            Action = action;
        }

        /// <summary>An intent for the component <paramref name="type"/> (an activity class) of the app.</summary>
        public Intent(Context? packageContext, Type? type)
        {
        }

        public string? Action { get; }

        public Intent AddFlags(ActivityFlags flags)
        {
            return this;
        }

        public ICollection<string>? Categories => _categories.Count == 0 ? null : _categories.ToList();

        public Intent AddCategory(string category)
        {
            _categories.Add(category);
            return this;
        }

        public Intent PutExtra(string name, string? value)
        {
            _extras[name] = value;
            return this;
        }

        public string? GetStringExtra(string? name) =>
            name != null && _extras.TryGetValue(name, out var value) ? value : null;
    }

    public class IntentFilter : Java.Lang.Object
    {
        private readonly HashSet<string> _actions = new();
        private readonly HashSet<string> _categories = new();

        public void AddAction(string? action)
        {
            if (action != null)
                _actions.Add(action);
        }

        public void AddCategory(string? category)
        {
            if (category != null)
                _categories.Add(category);
        }

        internal bool SameAs(IntentFilter other) =>
            _actions.SetEquals(other._actions) && _categories.SetEquals(other._categories);

        /// <summary>Android's rule: the intent's action is one of the filter's, and each of the
        /// intent's categories is one of the filter's.</summary>
        internal bool Matches(Intent intent) =>
            intent.Action != null && _actions.Contains(intent.Action)
            && (intent.Categories ?? []).All(_categories.Contains);
    }
}

namespace Android.Content.PM
{
    public class ApplicationInfo : Java.Lang.Object
    {
        protected ApplicationInfo(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
