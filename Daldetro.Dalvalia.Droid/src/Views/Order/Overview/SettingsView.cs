/*
 * Portrait settings activity, kept out of the back stack by NoHistory. It shows its items in a
 * bound recycler list and publishes one popup anchor, so popups can be placed below the scan
 * engine settings button.
 */
using Android.App;
using Android.OS;
using Android.Content.PM;
using MvvmCross.DroidX.RecyclerView;
using Daldetro.Dalvalia.Droid.Services.PopupAnchor;
using System.Collections.Generic;
using Daldetro.Dalvalia.Core.ViewModels.Settings;

namespace Daldetro.Dalvalia.Droid.Views.Order.Overview
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, NoHistory = true)]
    public class SettingsView : BaseActivity<SettingsViewModel>
    {
        protected override int ActivityLayoutId
        {
            get { return Resource.Layout.view_settings; }
        }

        protected override Dictionary<string, ViewAnchor> ViewAnchors
        {
            get
            {
                return new Dictionary<string, ViewAnchor>
                {
                    { "edit_scanengine_button", new ViewAnchor(Resource.Id.ScanEngineSettingsButton) }
                };
            }
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            var recyclerView = FindViewById<MvxRecyclerView>(Resource.Id.settingsItemList);
            // Without settingsItemList the activity still opens, just with no adapter.
            if (recyclerView == null) { return; }

            recyclerView.Adapter = new MvxRecyclerAdapter(BindingContext);
        }

        protected override void OnDestroy()
        {
            // Detaching the adapter before base teardown stops the list from holding the binding
            // context.
            var recyclerView = FindViewById<MvxRecyclerView>(Resource.Id.settingsItemList);
            if (recyclerView != null)
            {
                recyclerView.Adapter = null;
            }
            base.OnDestroy();
        }
    }
}
