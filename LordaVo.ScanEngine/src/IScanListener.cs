namespace LordaVo.ScanEngine;

public interface IScanListener
{
    void OnScan(IScan scan);
}
