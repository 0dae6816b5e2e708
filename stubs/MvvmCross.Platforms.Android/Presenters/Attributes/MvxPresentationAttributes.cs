// Stand-in for MvvmCross's Android presentation attributes, which tell the presenter how to show a
// view: as an activity, as a dialog fragment, or as a tab of an activity's view pager.
namespace MvvmCross.Platforms.Android.Presenters.Attributes;

[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
public class MvxActivityPresentationAttribute : Attribute
{
}

[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
public class MvxDialogFragmentPresentationAttribute : Attribute
{
}

[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
public class MvxTabLayoutPresentationAttribute : Attribute
{
    /// <summary>The id of the view pager, in the host activity's layout, that holds the tab.</summary>
    public int ViewPagerResourceId { get; set; }

    public string? Title { get; set; }

    public Type? ActivityHostViewModelType { get; set; }
}
