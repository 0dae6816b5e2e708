// Stand-in for Android's Build, Looper and Handler (android.os). This machine plays the device: its
// manufacturer is the setting ANDROID_BUILD_MANUFACTURER (an environment variable; "unknown" when
// unset, as Android reports an unknown value). No Android main loop runs in this process, so there
// is no main Looper; a Handler, which posts to a Looper's Java message queue, needs a Java VM.
using Java.Interop;

namespace Android.OS
{
    public static class Build
    {
        public const string ManufacturerSetting = "ANDROID_BUILD_MANUFACTURER";

        public static string Manufacturer => Environment.GetEnvironmentVariable(ManufacturerSetting) ?? "unknown";

        public static class VERSION
        {
            /// <summary>The API level the stand-in answers as.</summary>
            public static BuildVersionCodes SdkInt => BuildVersionCodes.Tiramisu;
        }
    }

    public enum BuildVersionCodes
    {
        M = 23,
        Tiramisu = 33,
    }

    public sealed class Looper : Java.Lang.Object
    {
        private Looper()
        {
        }

        public static Looper? MainLooper => null;

        public bool IsCurrentThread => throw JavaVm.Unavailable();
    }

    public class Handler : Java.Lang.Object
    {
        public Handler(Looper looper) => throw JavaVm.Unavailable("new Handler(Looper)");

        public Looper? Looper => throw JavaVm.Unavailable();

        public bool Post(Action action) => throw JavaVm.Unavailable();
    }
}
