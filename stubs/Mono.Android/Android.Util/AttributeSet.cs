// Stand-in for Android's AttributeSet (android.util.AttributeSet): the attributes of a view in its
// layout, which Android hands to the view's constructor as it inflates the layout.
using Android.Runtime;
using Java.Interop;

namespace Android.Util;

public interface IAttributeSet : IJavaObject, IJavaPeerable
{
}
