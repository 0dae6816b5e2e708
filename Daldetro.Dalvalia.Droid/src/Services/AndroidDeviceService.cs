using Android.Content;
using Android.Provider;
using LordaVo.Android.Common.Services;

namespace Daldetro.Dalvalia.Droid.Services
{
    /// <summary>
    /// The device's serial as the backend knows it: Android's secure id, which stays the same for
    /// this app on this device until a factory reset.
    /// </summary>
    public class AndroidDeviceService : IDeviceService
    {
        private readonly Context _context;

        public AndroidDeviceService(Context context)
        {
            _context = context;
        }

        public string GetDeviceSerial()
        {
            return Settings.Secure.GetString(_context.ContentResolver, Settings.Secure.AndroidId);
        }
    }
}
