// Stand-in for AndroidX's RecyclerView (androidx.recyclerview.widget.RecyclerView, its Adapter and
// ViewHolder): a list that binds rows from its adapter as they scroll into view. Android calls the
// adapter; a row's views live in Android's view system, so reading one throws
// JavaVmUnavailableException. An adapter made in C# is a plain object.
using Android.Runtime;
using Android.Views;
using Java.Interop;

namespace AndroidX.RecyclerView.Widget;

public class RecyclerView : ViewGroup
{
    protected RecyclerView(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }

    public abstract class Adapter : Java.Lang.Object
    {
        protected Adapter()
        {
        }

        protected Adapter(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>Shows the item at <paramref name="position"/> in the row of <paramref name="holder"/>.</summary>
        public abstract void OnBindViewHolder(ViewHolder holder, int position);
    }

    public abstract class ViewHolder : Java.Lang.Object
    {
        protected ViewHolder(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>The row's root view.</summary>
        public View ItemView => throw JavaVm.Unavailable();
    }
}
