/*
 * Container screen for ordering that only supplies the "Bestellen" title and adds no state or
 * commands.
 */
using Daldetro.Dalvalia.Core.Domain.Models;
using Daldetro.Dalvalia.Core.Helpers;
using Daldetro.Dalvalia.Core.Models;
using Daldetro.Dalvalia.Core.ViewModels.Core;
using MvvmCross.Commands;

namespace Daldetro.Dalvalia.Core.ViewModels.Order;

public class OrderContainerViewModel : BaseViewModel
{
    public override string Title => "Bestellen";
}
