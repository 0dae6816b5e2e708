// Stand-in for Zebra's EMDK manager (Symbol.XamarinEMDK.EMDKManager, EMDKResults). No EMDK service
// runs here, so GetEMDKManager answers as on a device without one: a failed result, and the
// listener is never opened. No EMDKManager is ever handed out.
using Android.Content;
using Android.Runtime;
using Java.Interop;

namespace Symbol.XamarinEMDK;

public sealed class EMDKManager : Java.Lang.Object
{
    private EMDKManager()
    {
    }

    public interface IEMDKListener : IJavaObject, IJavaPeerable
    {
        void OnOpened(EMDKManager? emdkManager);
        void OnClosed();
    }

    public enum FEATURE_TYPE
    {
        Barcode,
    }

    public static EMDKResults GetEMDKManager(Context? context, IEMDKListener? listener) =>
        new(EMDKResults.STATUS_CODE.Failure, "No EMDK service runs on this device.");

    public Java.Lang.Object? GetInstance(FEATURE_TYPE feature) => throw NoEmdkService.Exception();

    public void Release(FEATURE_TYPE feature) => throw NoEmdkService.Exception();
}

public sealed class EMDKResults : Java.Lang.Object
{
    internal EMDKResults(STATUS_CODE statusCode, string extendedStatusMessage)
    {
        StatusCode = statusCode;
        ExtendedStatusMessage = extendedStatusMessage;
    }

    public enum STATUS_CODE
    {
        Success,
        Failure,
    }

    public STATUS_CODE StatusCode { get; }

    public string ExtendedStatusMessage { get; }
}

internal static class NoEmdkService
{
    /// <summary>For members of objects that only a running EMDK service hands out.</summary>
    public static InvalidOperationException Exception() => new("No EMDK service runs on this device.");
}
