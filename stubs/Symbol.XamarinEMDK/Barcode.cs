// Stand-in for Zebra's EMDK barcode types (Symbol.XamarinEMDK.Barcode: BarcodeManager, Scanner and
// its event data). Only a running EMDK service hands these out, and none runs here, so no instance
// exists; their members say so if reached.
namespace Symbol.XamarinEMDK.Barcode;

public sealed class BarcodeManager : Java.Lang.Object
{
    private BarcodeManager()
    {
    }

    public enum DeviceIdentifier
    {
        Default,
    }

    public IList<ScannerInfo>? SupportedDevicesInfo => throw NoEmdkService.Exception();

    public Scanner? GetDevice(DeviceIdentifier deviceIdentifier) => throw NoEmdkService.Exception();
}

public sealed class ScannerInfo : Java.Lang.Object
{
    private ScannerInfo()
    {
    }
}

public sealed class Scanner : Java.Lang.Object
{
    private Scanner()
    {
    }

    public enum TriggerTypes
    {
        Hard,
    }

    public event EventHandler<DataEventArgs>? Data
    {
        add => throw NoEmdkService.Exception();
        remove => throw NoEmdkService.Exception();
    }

    public event EventHandler<StatusEventArgs>? Status
    {
        add => throw NoEmdkService.Exception();
        remove => throw NoEmdkService.Exception();
    }

    public bool IsEnabled => throw NoEmdkService.Exception();

    public bool IsReadPending => throw NoEmdkService.Exception();

    public TriggerTypes TriggerType
    {
        get => throw NoEmdkService.Exception();
        set => throw NoEmdkService.Exception();
    }

    public void Enable() => throw NoEmdkService.Exception();

    public void Disable() => throw NoEmdkService.Exception();

    public void Read() => throw NoEmdkService.Exception();

    public void Release() => throw NoEmdkService.Exception();

    public sealed class DataEventArgs : EventArgs
    {
        private DataEventArgs(ScanDataCollection p0)
        {
            P0 = p0;
        }

        public ScanDataCollection P0 { get; }
    }

    public sealed class StatusEventArgs : EventArgs
    {
        private StatusEventArgs(StatusData p0)
        {
            P0 = p0;
        }

        public StatusData P0 { get; }
    }
}

public enum ScannerResults
{
    Success,
    Failure,
}

public sealed class ScanDataCollection : Java.Lang.Object
{
    private ScanDataCollection()
    {
    }

    public ScannerResults Result => throw NoEmdkService.Exception();

    public IList<ScanData> GetScanData() => throw NoEmdkService.Exception();

    public sealed class ScanData : Java.Lang.Object
    {
        private ScanData()
        {
        }

        public string Data => throw NoEmdkService.Exception();
    }
}

public sealed class StatusData : Java.Lang.Object
{
    private StatusData()
    {
    }

    public enum ScannerStates
    {
        Idle,
    }

    public ScannerStates State => throw NoEmdkService.Exception();
}
