/*
 * Extends the MvvmCross recycler adapter so that bound rows get alternating background colours
 * before the base binding runs.
 */
using System;
using Android.Runtime;
using AndroidX.RecyclerView.Widget;
using MvvmCross.DroidX.RecyclerView;
using MvvmCross.Platforms.Android.Binding.BindingContext;

namespace Daldetro.Dalvalia.Droid.Controls
{
    public class AlternateColorRecyclerAdapter : MvxRecyclerAdapter
    {       
        public AlternateColorRecyclerAdapter(IMvxAndroidBindingContext bindingContext) : base(bindingContext)
        {
        }
        
        public AlternateColorRecyclerAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            // Even positions (0, 2, 4) get carrot_100 and odd positions (1, 3) get carrot_300.
            // Both branches set a colour, so a recycled row never keeps the colour of its previous
            // position.
            if (position % 2 != 1 )
            {
                holder.ItemView.SetBackgroundResource(Resource.Color.carrot_100);
            }
            else
            {
                holder.ItemView.SetBackgroundResource(Resource.Color.carrot_300);
            }
            base.OnBindViewHolder(holder, position);
        }
    }
}
