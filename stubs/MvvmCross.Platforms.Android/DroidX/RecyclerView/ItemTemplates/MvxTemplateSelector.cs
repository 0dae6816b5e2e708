// Stand-in for MvvmCross's row template selector for the bindable RecyclerView: it gives each item
// a view type and each view type its row layout.
namespace MvvmCross.DroidX.RecyclerView.ItemTemplates;

public abstract class MvxTemplateSelector<TItem>
    where TItem : class
{
    /// <summary>The row layout of the view type <paramref name="fromViewType"/>.</summary>
    public abstract int GetItemLayoutId(int fromViewType);

    /// <summary>The view type of <paramref name="forItemObject"/>.</summary>
    protected abstract int SelectItemViewType(TItem forItemObject);
}
