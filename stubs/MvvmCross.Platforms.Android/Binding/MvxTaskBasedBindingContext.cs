// Stand-in for MvvmCross's task-based binding context, which the Android head's linker list names
// so that a trimmer keeps its constructor and Dispose. It holds no bindings here.
namespace MvvmCross.Binding.BindingContext;

public class MvxTaskBasedBindingContext : IDisposable
{
    public void Dispose()
    {
    }
}
