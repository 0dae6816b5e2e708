// Stand-in for Android's PreserveAttribute (Android.Runtime.PreserveAttribute): it tells the
// trimmer of Android's build to keep a type or member; nothing trims here.
namespace Android.Runtime;

[AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
public sealed class PreserveAttribute : Attribute
{
    /// <summary>Keep every member of the type.</summary>
    public bool AllMembers { get; set; }
}
