/*
 * Android-specific base for the scan engines. It adds nothing to ScanEngineBase.
 */
namespace LordaVo.ScanEngine.Android;

public abstract class AndroidScanEngineBase : ScanEngineBase
{
}
