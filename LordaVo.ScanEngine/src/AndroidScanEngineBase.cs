/*
 * Gives Android scan engines their serial: the device's Android ID, read from the secure settings
 * through the application's content resolver.
 */
using Android.App;
using ContentResolver = Android.Content.ContentResolver;
using Secure = Android.Provider.Settings.Secure;

namespace LordaVo.ScanEngine
{
  public abstract class AndroidScanEngineBase : ScanEngineBase
  {
    public override string Serial
    {
      get
      {
        try
        {
          ContentResolver resolver = Application.Context.ContentResolver;
          string? serial = Secure.GetString(resolver, Secure.AndroidId);
          return serial;
        }
        catch (System.Exception)
        {
          // Any failure while reading yields null instead of propagating.
          return null;
        }
      }
    }
  }
}
