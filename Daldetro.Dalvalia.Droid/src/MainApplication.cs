using System;
using Acr.UserDialogs;
using Android.App;
using Android.Runtime;
using Daldetro.Dalvalia.Core;
using MvvmCross.Platforms.Android.Views;

namespace Daldetro.Dalvalia.Droid
{
    /// <summary>
    /// The application class Android makes before the first activity; it names the Setup that
    /// SplashActivity runs.
    /// </summary>
    [Application]
    public class MainApplication : MvxAndroidApplication<Setup, App>
    {
        public MainApplication(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override void OnCreate()
        {
            base.OnCreate();
            // The dialogs need the application before Setup registers UserDialogs.Instance.
            UserDialogs.Init(this);
        }
    }
}
