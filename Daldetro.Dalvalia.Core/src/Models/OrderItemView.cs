/*
 * List-item view model for one OrderItem. Quantity changes from the input field or from the plus
 * and minus commands write to the item and upsert it into the order cache. The edit and selection
 * flags control how the row is shown.
 */
using Daldetro.Dalvalia.Core.Services.Interfaces;
using Daldetro.Dalvalia.Core.ViewModels;
using MvvmCross.Commands;
using MvvmCross.Base;

namespace Daldetro.Dalvalia.Core.Models;

public class OrderItemView : BaseViewModel, ISelectableView
{
    readonly IOrderCacheService _orderCacheService;

    public OrderItemView(OrderItem orderItem, IOrderCacheService orderCacheService)
    {
        OrderItem = orderItem;
        _orderCacheService = orderCacheService;
    }

    public OrderItem OrderItem { get; set; }
    public override string Title => OrderItem?.Item?.Description;

    /// <summary>
    /// OrderItem must be non-null here, unlike in Title, which tolerates nulls. Every set stores
    /// the item through the cache before raising the change notification.
    /// </summary>
    public int QuantityInput
    {
        get => OrderItem.Quantity;
        set
        {
            OrderItem.Quantity = value;
            _orderCacheService.UpsertOrderItem(OrderItem);
            RaisePropertyChanged(() => QuantityInput);
        }
    }

    public MvxAsyncCommand AddQuantityCommand => new(async () =>
    {
        QuantityInput += 1;

        _orderCacheService.UpsertOrderItem(OrderItem);
        await RaisePropertyChanged(() => OrderItem);
    });
    /// <summary>
    /// Does nothing at zero, so this command can't make the quantity negative.
    /// </summary>
    public MvxAsyncCommand SubtractQuantityCommand => new(async () =>
    {
        if (QuantityInput > 0)
        {
            QuantityInput -= 1;
            await RaisePropertyChanged(() => OrderItem);
        }
    });

    private bool showInput;
    public bool ShowInput
    {
        get => showInput;
        set { SetProperty(ref showInput, value); }
    }
    public MvxCommand EnterEditModeCommand => new MvxCommand(() => ShowInput = true);
    public MvxCommand ExitEditModeCommand => new MvxCommand(() => ShowInput = false);

    private bool isSelected;
    public bool IsSelected
    {
        get => isSelected;
        set { SetProperty(ref isSelected, value); }
    }
    
    private bool isInSelectionMode;
    public bool IsInSelectionMode
    {
        get => isInSelectionMode;
        set { SetProperty(ref isInSelectionMode, value); }
    }

    /// <summary>
    /// Entering selection mode closes any open quantity input. Leaving it also clears the
    /// selection.
    /// </summary>
    public void EnterSelectionMode()
    {
        ShowInput = false;
        IsInSelectionMode = true;
    }

    public void ExitSelectionMode()
    {
        IsInSelectionMode = false;
        IsSelected = false;
    }
}
