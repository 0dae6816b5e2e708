/*
 * Clears the add-item fields; passing true resets all of them.
 */
namespace Daldetro.Dalvalia.Core.ViewModels.Main.AddItem
{
    public interface IAddItemViewModel
    {
        void ResetFields(bool resetAllFields = false);
    }
}
