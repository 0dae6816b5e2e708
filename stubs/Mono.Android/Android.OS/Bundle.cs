// Stand-in for Android's Bundle (android.os.Bundle), the saved state handed to a screen as it is
// made again, and IBinder (android.os.IBinder), the token of a window.
using Android.Runtime;
using Java.Interop;

namespace Android.OS;

public sealed class Bundle : Java.Lang.Object
{
}

public interface IBinder : IJavaObject, IJavaPeerable
{
}
