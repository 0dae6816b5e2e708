using Android.App;
using Android.Content.PM;
using Daldetro.Dalvalia.Core.ViewModels;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace Daldetro.Dalvalia.Droid.Views
{
    /// <summary>
    /// The main menu: the employee's name and the menu entries, each of which runs its own command
    /// through MenuItemSelectedCommand.
    /// </summary>
    [MvxActivityPresentation]
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class MainMenuView : BaseActivity<MainMenuViewModel>
    {
        protected override int ActivityLayoutId => Resource.Layout.activity_main_menu;
    }
}
