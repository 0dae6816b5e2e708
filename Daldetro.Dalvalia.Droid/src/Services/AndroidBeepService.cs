using Android.Content;
using Android.Media;

using Daldetro.Dalvalia.Core.Services.Interfaces;

namespace Daldetro.Dalvalia.Droid.Services
{
    // Uses a MediaPlayer and not a SoundPool
    public class AndroidBeepService : IBeepService
    {
        /// <summary>
        /// One player is created once and reused, so each Beep replays the same loaded sound
        /// without reloading it.
        /// </summary>
        readonly MediaPlayer _mediaPlayer;

        public AndroidBeepService(Context context)
        {
            // copy the file in the Resource/raw folder
            _mediaPlayer = MediaPlayer.Create(context, Resource.Raw.beep2);
        }

        public void Beep()
        {
            // Start on a finished player replays it from the start; calling it mid-playback does
            // not restart or overlap the sound.
            _mediaPlayer.Start();
        }
    }
}
