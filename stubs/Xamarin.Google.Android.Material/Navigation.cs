// Stand-in for Material's navigation bars (com.google.android.material.navigation.NavigationBarView,
// bottomnavigation.BottomNavigationView) and badge (badge.BadgeDrawable).
// They live in Android's view system: each call on one throws JavaVmUnavailableException.
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Google.Android.Material.Badge;
using Java.Interop;

namespace Google.Android.Material.Navigation
{
    /// <summary>A bar of menu items, one of them selected.</summary>
    public class NavigationBarView : FrameLayout
    {
        protected NavigationBarView(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>The menu id of the selected item; setting it selects that item as a tap would.</summary>
        public int SelectedItemId
        {
            get => throw JavaVm.Unavailable();
            set => throw JavaVm.Unavailable();
        }

        /// <summary>The badge of the item with menu id <paramref name="menuItemId"/>, made on first use.</summary>
        public BadgeDrawable GetOrCreateBadge(int menuItemId) => throw JavaVm.Unavailable();
    }
}

namespace Google.Android.Material.BottomNavigation
{
    public class BottomNavigationView : Google.Android.Material.Navigation.NavigationBarView
    {
        protected BottomNavigationView(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public void SetOnNavigationItemSelectedListener(IOnNavigationItemSelectedListener? listener) =>
            throw JavaVm.Unavailable();

        public interface IOnNavigationItemSelectedListener : IJavaObject, IJavaPeerable
        {
            /// <summary>True to show the item as selected.</summary>
            bool OnNavigationItemSelected(IMenuItem item);
        }
    }
}

namespace Google.Android.Material.Badge
{
    /// <summary>The count shown on a navigation item.</summary>
    public class BadgeDrawable : Drawable
    {
        private BadgeDrawable()
        {
        }

        public Color BackgroundColor
        {
            set => throw JavaVm.Unavailable();
        }

        public int Number
        {
            set => throw JavaVm.Unavailable();
        }

        public void ClearNumber() => throw JavaVm.Unavailable();

        public void SetVisible(bool visible) => throw JavaVm.Unavailable();
    }
}
