// Stand-in for MvvmCross (core): the property injector, which fills an object's properties from the
// IoC container. The Android head's linker list names its constructor; this container injects
// through constructors only.
namespace MvvmCross.IoC;

public class MvxPropertyInjector
{
}
