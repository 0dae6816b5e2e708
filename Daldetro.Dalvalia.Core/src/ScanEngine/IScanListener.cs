/*
 * Callback that a scan engine invokes with each scan it forwards.
 */
namespace Daldetro.Dalvalia.Core.ScanEngine
{
    public interface IScanListener
    {
        void OnScan(IScan scan);
    }
}
