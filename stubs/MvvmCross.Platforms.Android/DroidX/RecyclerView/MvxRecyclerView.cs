// Stand-in for MvvmCross's bindable RecyclerView and its adapter (MvxRecyclerView,
// MvxRecyclerAdapter). The row template and click command are plain properties; setting the list's
// adapter and binding a row reach Android's view system, so they throw JavaVmUnavailableException.
using System.Windows.Input;
using Android.Runtime;
using Java.Interop;
using MvvmCross.Platforms.Android.Binding.BindingContext;

namespace MvvmCross.DroidX.RecyclerView;

public class MvxRecyclerView : AndroidX.RecyclerView.Widget.RecyclerView
{
    protected MvxRecyclerView(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }

    public new MvxRecyclerAdapter? Adapter
    {
        get => throw JavaVm.Unavailable();
        set => throw JavaVm.Unavailable();
    }

    /// <summary>The layout of every row.</summary>
    public int ItemTemplateId { get; set; }

    /// <summary>Runs with the row's item when a row is tapped.</summary>
    public ICommand? ItemClick { get; set; }
}

public class MvxRecyclerAdapter : AndroidX.RecyclerView.Widget.RecyclerView.Adapter
{
    private readonly IMvxAndroidBindingContext? _bindingContext;

    public MvxRecyclerAdapter(IMvxAndroidBindingContext? bindingContext)
    {
        _bindingContext = bindingContext;
    }

    public MvxRecyclerAdapter(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }

    /// <summary>Binds the row's views to the item at <paramref name="position"/>.</summary>
    public override void OnBindViewHolder(AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder holder, int position) =>
        throw JavaVm.Unavailable();
}
