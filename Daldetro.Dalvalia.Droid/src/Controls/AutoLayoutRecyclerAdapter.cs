using System;
using Android.Runtime;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using MvvmCross.DroidX.RecyclerView;
using MvvmCross.Platforms.Android.Binding.BindingContext;

namespace Daldetro.Dalvalia.Droid.Controls
{
    /// <summary>
    /// Lets every row take the height of its own content. Lists that mix row layouts, such as
    /// department headers and order items, would otherwise keep the height a recycled row had
    /// before.
    /// </summary>
    public class AutoLayoutRecyclerAdapter : MvxRecyclerAdapter
    {
        public AutoLayoutRecyclerAdapter(IMvxAndroidBindingContext bindingContext) : base(bindingContext)
        {
        }

        /// <summary>
        /// Android needs this JNI constructor to re-create the managed wrapper around an existing
        /// Java object.
        /// </summary>
        public AutoLayoutRecyclerAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            // The row is bound first, so its height is measured again with the bound content.
            base.OnBindViewHolder(holder, position);

            var layoutParameters = holder.ItemView.LayoutParameters;
            if (layoutParameters != null && layoutParameters.Height != ViewGroup.LayoutParams.WrapContent)
            {
                layoutParameters.Height = ViewGroup.LayoutParams.WrapContent;
                // Assigning the parameters again makes the row lay itself out anew.
                holder.ItemView.LayoutParameters = layoutParameters;
            }
        }
    }
}
