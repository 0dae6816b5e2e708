/*
 * Enumerations for the kinds of manual entry and the visual states a control can take.
 */
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace Daldetro.Dalvalia.Core.Models
{
    public enum ManualMode
    {
        Item,
        Department,
        Signing
    }

    public enum VisualStyle
    {
        Manual,
        Focussed,
        Selected,
        Error,
        Valid,
        Alert,
        Confirm
    }
}
