/*
 * Maps recycler items to row layouts. DepartmentView items become department header rows, and
 * every other item, null included, becomes an order item row. SelectItemViewType turns an item
 * into an enum value, and GetItemLayoutId maps that value back to a layout.
 */
using MvvmCross.DroidX.RecyclerView;
using MvvmCross.DroidX.RecyclerView.ItemTemplates;
using Daldetro.Dalvalia.Core.Models;
using System;
using Daldetro.Dalvalia.Core.ViewModels.Order.Overview;

namespace Daldetro.Dalvalia.Droid.Views.Order.Overview
{
    public class OrderTemplateSelector : MvxTemplateSelector<object>
    {
        private enum OrderTemplate
        {
            /// <summary>
            /// These values double as the view type ints: order_header is 0 and order_item is 1.
            /// </summary>
            order_header, order_item
        }

        public override int GetItemLayoutId(int fromViewType)
        {
            switch ((OrderTemplate)fromViewType)
            {
                case OrderTemplate.order_header:
                    return Resource.Layout.rowitem_order_department;
                case OrderTemplate.order_item:
                    return Resource.Layout.rowitem_order_item;
                default:
                    throw new ArgumentException(nameof(fromViewType));
            }
        }

        protected override int SelectItemViewType(object item)
        {
            OrderTemplate template = OrderTemplate.order_item;
            if (item is DepartmentView)
            {
                template = OrderTemplate.order_header;
            }
            return (int)template;
        }
    }
}
