/*
 * List row view model for a department, with an item count and an optional action button.
 */
using Daldetro.Dalvalia.Core.Domain.Models;
using Daldetro.Dalvalia.Core.ViewModels;
using MvvmCross.Commands;

namespace Daldetro.Dalvalia.Core.Models;

public class DepartmentView : BaseViewModel
{
    public Department Department { get; set; }

    public int Count { get; set; }

    private string _countText
    {
        get
        {
            if (Count <= 0)
                return string.Empty;
            
            return $"({Count})";
        }
    }

    /// <summary>
    /// Trim removes the trailing space when the count text is empty. For example, "Bakery" with
    /// Count 3 gives "Bakery (3)", and with Count 0 gives just "Bakery". Department must be set
    /// before Title is read.
    /// </summary>
    public override string Title => (Department.Description + " " + _countText).Trim();
    
    public VisualStyle? ActionButtonStyle { get; set; }

    public MvxAsyncCommand ActionButtonCommand { get; set; }

    public string ActionButtonTitle { get; set; }
}
