/*
 * Chooses a scan engine for the device: a Velrara engine bound to the given Context if the device
 * reports a compatible scanner, otherwise null.
 */
using Android.Content;
using Daldetro.Dalvalia.Core.ScanEngine;

namespace Daldetro.Dalvalia.Droid.ScanEngine
{
    public static class AndroidScanEngineResolver
    {
        public static IScanEngine ResolveDeviceScanEngine(Context context)
        {
            if (VelraraScanEngine.IsDeviceCompatible())
            {
                return new VelraraScanEngine
                {
                    Context = context
                };
            }

            return null;
        }
    }
}
