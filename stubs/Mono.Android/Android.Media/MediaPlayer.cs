// Stand-in for Android's MediaPlayer (android.media.MediaPlayer): playing a sound needs Android's
// media service, so each call throws JavaVmUnavailableException.
using Android.Content;
using Java.Interop;

namespace Android.Media;

public class MediaPlayer : Java.Lang.Object
{
    private MediaPlayer()
    {
    }

    /// <summary>A player with the raw sound resource <paramref name="resid"/> loaded.</summary>
    public static MediaPlayer? Create(Context? context, int resid) => throw JavaVm.Unavailable();

    public void Start() => throw JavaVm.Unavailable();
}
