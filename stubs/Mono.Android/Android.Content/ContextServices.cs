// Stand-in for the parts of Android's Context (android.content.Context) that the views call, for
// the dialog interfaces (android.content.DialogInterface), the screen orientations of the manifest
// (android.content.pm.ActivityInfo), the app's resources (android.content.res.Resources) and the
// content resolver (android.content.ContentResolver). Colours, dimensions, system services and
// the resolver live in Java, so reading one throws JavaVmUnavailableException.
using Android.Runtime;
using Java.Interop;

namespace Android.Content
{
    public abstract partial class Context
    {
        public const string InputMethodService = "input_method";

        public int GetColor(int id) => throw JavaVm.Unavailable();

        public Java.Lang.Object? GetSystemService(string name) => throw JavaVm.Unavailable();

        public ContentResolver? ContentResolver => throw JavaVm.Unavailable();
    }

    /// <summary>The app's access to the system's content providers, such as its settings.</summary>
    public abstract class ContentResolver : Java.Lang.Object
    {
    }

    public interface IDialogInterface : IJavaObject, IJavaPeerable
    {
    }

    public interface IDialogInterfaceOnShowListener : IJavaObject, IJavaPeerable
    {
        void OnShow(IDialogInterface? dialog);
    }
}

namespace Android.Content.PM
{
    public enum ScreenOrientation
    {
        Portrait = 1,
    }
}

namespace Android.Content.Res
{
    public class Resources : Java.Lang.Object
    {
        /// <summary>A dimension resource in pixels for this screen.</summary>
        public float GetDimension(int id) => throw JavaVm.Unavailable();
    }
}
