/*
 * Exposes ResetFields with an optional resetAllFields flag that defaults to false.
 */
namespace Daldetro.Dalvalia.Core.ViewModels.Order.AddItem;

public interface IOrderAddItemViewModel
{
    void ResetFields(bool resetAllFields = false);
}
