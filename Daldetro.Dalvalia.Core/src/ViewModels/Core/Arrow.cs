/*
 * Arrow directions; None is first, so an unset field holds None.
 */
namespace Daldetro.Dalvalia.Core.ViewModels.Core;

public enum Arrow
{
    None,
    Up,
    Down
}
