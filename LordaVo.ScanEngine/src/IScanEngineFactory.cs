namespace LordaVo.ScanEngine;

public interface IScanEngineFactory
{
    IScanEngine CreateScanEngine();
    IEnumerable<IScanEngine> GetAllCompatibleScanEngines();
}
