/*
 * Picks the recycler row layout for the order list through an int view type: DepartmentView items
 * get the header layout and everything else gets the item layout.
 */
using System;
using Daldetro.Dalvalia.Core.Models;
using MvvmCross.DroidX.RecyclerView.ItemTemplates;

namespace Daldetro.Dalvalia.Droid.Views.Main.Order
{
    public class OrderTemplateSelector : MvxTemplateSelector<object>
    {
        private enum OrderTemplate
        {
            order_header,
            order_item
        }

        /// <summary>
        /// Maps a view type back to a layout. Only 0 (header) and 1 (item) are valid, and any other
        /// value throws.
        /// </summary>
        public override int GetItemLayoutId(int fromViewType)
        {
            var templateEnumValue = (OrderTemplate) fromViewType;
            switch (templateEnumValue)
            {
                case OrderTemplate.order_header:
                    return Resource.Layout.order_header;
                case OrderTemplate.order_item:
                    return Resource.Layout.order_item;
                default:
                    throw new ArgumentException("fromViewType");
            }
        }

        protected override int SelectItemViewType(object item)
        {
            // Starts from the item type, so null or any non-DepartmentView object is shown as an
            // order item.
            OrderTemplate type = OrderTemplate.order_item;

            if (item is DepartmentView)
            {
                type = OrderTemplate.order_header;
            }

            return (int) type;
        }
    }
}
