/*
 * Placeholder engine used when no compatible or saved engine is found. It drives no hardware, so
 * Start, Stop and Dispose do nothing, but the inherited Initialize still enables listener
 * registration.
 */
namespace LordaVo.ScanEngine;

public sealed class ScanEngineUnknown : ScanEngineBase
{
	public const string SCAN_ENGINE_UNKNOWN_ID = "scanegine_unknown";

    public override string Id => SCAN_ENGINE_UNKNOWN_ID;

    public override string Name => "Unknown Scan Engine";

    public override string Description => "Unknown Scan Engine";

    public override void Start() 
    { 
        // Do nothing	
    }
    public override void Stop() 
    { 
        // Do nothing	
    }
    public override void Dispose()
    {
        // Do nothing
    }
}
