/*
 * Plays one bundled raw sound through a MediaPlayer that is created once in the constructor and
 * started again on each Beep call.
 */
using Android.Content;
using Android.Media;
using Daldetro.Dalvalia.Core.Services;

namespace Daldetro.Dalvalia.Droid.BeepService
{
    public class AndroidBeepService : IBeepService
    {
        readonly MediaPlayer _mediaPlayer;

        public AndroidBeepService(Context context)
        {
            _mediaPlayer = MediaPlayer.Create(context, Resource.Raw.beep_error);
        }

        public void Beep()
        {
            _mediaPlayer.Start();
        }
    }
}
