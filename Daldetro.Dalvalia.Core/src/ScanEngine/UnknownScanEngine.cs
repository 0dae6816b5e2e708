/*
 * Fallback engine with no device: it has no serial, and its start and stop do nothing.
 */
namespace Daldetro.Dalvalia.Core.ScanEngine
{
    public sealed class UnknownScanEngine : ScanEngineBase
    {
        public override string Name => "Unknown Scan Engine";
        public override string Serial => null;
        public override void Start() { }
        public override void Stop() { }
    }
}
