/*
 * Shows a dialog whose menu is a bound recycler list. The view model's configuration picks the row
 * layout, and row clicks go to the view model's item command. The adapter and the click binding
 * are cleared again when the view is torn down.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using System.Collections.Generic;
using Daldetro.Dalvalia.Core.ViewModels.Core;
using Daldetro.Dalvalia.Droid.Views._Base;
using MvvmCross.DroidX.RecyclerView;

namespace Daldetro.Dalvalia.Droid.Views.Core
{
    [MvxDialogFragmentPresentation]
    public class MenuDialogView : BaseDialogFragment<MenuDialogViewModel>
    {
        protected override int FragmentLayoutId => Resource.Layout.dialogfragment_menu;

        /// <summary>
        /// Maps each MenuItemLayout value to a row layout resource. A configured value with no
        /// entry here makes the lookup in OnCreateView throw KeyNotFoundException.
        /// </summary>
        private Dictionary <MenuItemLayout, int> MenuItemLayouts = new Dictionary<MenuItemLayout, int>()
        {
            { MenuItemLayout.StatusLayout, Resource.Layout.item_menu_header},
            { MenuItemLayout.MenuItemNoImage, Resource.Layout.item_menu_default}
        };

        public override View OnCreateView(
            LayoutInflater inflater,
            ViewGroup container,
            Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);

            if (view != null)
            {
                var recyclerViewMenu = view.FindViewById<MvxRecyclerView>(Resource.Id.recycler_menu);
                if (recyclerViewMenu != null)
                {
                    // The adapter is built on this fragment's BindingContext, so the rows bind in
                    // the dialog's binding context. ItemTemplateId then picks the layout each row
                    // inflates.
                    recyclerViewMenu.Adapter = new MvxRecyclerAdapter(BindingContext);
                    recyclerViewMenu.ItemTemplateId = MenuItemLayouts[ViewModel.Config.MenuItemLayout];
                    recyclerViewMenu.ItemClick = ViewModel.ItemClickCommand;
                };
            }
            return view;
        }

        public override void OnDestroyView()
        {

            var recyclerViewMenu = View?.FindViewById<MvxRecyclerView>(Resource.Id.recycler_menu);
            if (recyclerViewMenu != null)
            {
                // Clearing ItemClick and Adapter before the base call drops the list's references
                // to the command and the binding context while the view is still reachable through
                // View.
                recyclerViewMenu.ItemClick = null;
                recyclerViewMenu.Adapter = null;
            }

            base.OnDestroyView();
        }
    }
}
