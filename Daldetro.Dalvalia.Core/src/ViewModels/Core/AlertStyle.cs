/*
 * Two alert appearances; Primary is first, so it is the default.
 */
namespace Daldetro.Dalvalia.Core.ViewModels.Core;

public enum AlertStyle
{
    Primary,
    Error
}
