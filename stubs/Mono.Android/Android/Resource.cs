// Stand-in for Android's framework resources (android.R): the ids the app names, with the numbers
// Android gives them.
namespace Android;

public sealed partial class Resource
{
    public sealed partial class Id
    {
        /// <summary>The frame that holds an activity's content view.</summary>
        public const int Content = 0x01020002;
    }
}
