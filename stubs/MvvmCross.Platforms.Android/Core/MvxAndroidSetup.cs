// Stand-in for MvvmCross's Android setup (MvxAndroidSetup, MvxAndroidSetup<TApplication>) and its
// application class (MvxAndroidApplication<TSetup, TApplication>). Android makes the app's
// application class first, which names the app's setup; the start activity then runs that setup
// once: the IoC container and MvvmCross's own registrations, the app's platform registrations
// (InitializeFirstChance), its presenter (CreateViewPresenter), the app's plugins and Initialize,
// then InitializeLastChance.
using System.Reflection;
using Android.App;
using Android.Content;
using Android.Runtime;
using MvvmCross.Core;
using MvvmCross.IoC;
using MvvmCross.Platforms.Android.Presenters;
using MvvmCross.Plugin;
using MvvmCross.Presenters;
using MvvmCross.ViewModels;

namespace MvvmCross.Platforms.Android.Core
{
    public abstract class MvxAndroidSetup : MvxSetup
    {
        private static readonly object Lock = new();
        private static Type? _setupType;
        private static MvxAndroidSetup? _instance;

        /// <summary>The application's context, for the platform's services.</summary>
        public Context ApplicationContext { get; private set; } = null!;

        /// <summary>The assemblies that hold the activities and fragments: the setup's own.</summary>
        protected virtual IEnumerable<Assembly> AndroidViewAssemblies => [GetType().Assembly];

        /// <summary>Names the setup that <see cref="EnsureInitialized"/> runs.</summary>
        public static void RegisterSetupType<TSetup>() where TSetup : MvxAndroidSetup, new() =>
            _setupType = typeof(TSetup);

        /// <summary>Makes and runs the registered setup on the first call; later calls return it.</summary>
        public static MvxAndroidSetup EnsureInitialized(Context applicationContext)
        {
            lock (Lock)
            {
                if (_instance != null)
                    return _instance;
                var setup = (MvxAndroidSetup)Activator.CreateInstance(
                    _setupType ?? throw new InvalidOperationException("No setup is registered: the application class registers it"))!;
                setup.ApplicationContext = applicationContext;
                setup.Initialize();
                return _instance = setup;
            }
        }

        protected abstract void Initialize();

        /// <summary>Registers the platform's services, before the app's plugins and Initialize.</summary>
        protected virtual void InitializeFirstChance(IMvxIoCProvider iocProvider)
        {
        }

        protected virtual IMvxViewPresenter CreateViewPresenter() => new MvxAndroidViewPresenter(AndroidViewAssemblies);

        /// <summary>Runs after the app's Initialize.</summary>
        protected virtual void InitializeLastChance(IMvxIoCProvider iocProvider)
        {
        }
    }

    public abstract class MvxAndroidSetup<TApplication> : MvxAndroidSetup
        where TApplication : MvxApplication, new()
    {
        protected override void Initialize()
        {
            var iocProvider = MvxIoCProvider.Initialize();
            RegisterDefaults();
            InitializeFirstChance(iocProvider);
            iocProvider.RegisterSingleton(CreateViewPresenter());
            var app = new TApplication();
            app.LoadPlugins(iocProvider.Resolve<IMvxPluginManager>());
            app.Initialize();
            InitializeLastChance(iocProvider);
        }
    }
}

namespace MvvmCross.Platforms.Android.Views
{
    /// <summary>The app's application class: Android makes it before any activity, and it names the
    /// app's setup.</summary>
    public abstract class MvxAndroidApplication<TMvxAndroidSetup, TApplication> : Application
        where TMvxAndroidSetup : Core.MvxAndroidSetup<TApplication>, new()
        where TApplication : MvxApplication, new()
    {
        protected MvxAndroidApplication(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            Core.MvxAndroidSetup.RegisterSetupType<TMvxAndroidSetup>();
        }
    }
}
