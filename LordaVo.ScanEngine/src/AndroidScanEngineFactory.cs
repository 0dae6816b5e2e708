namespace LordaVo.ScanEngine
{
  public static class AndroidScanEngineFactory
  {
    public static IScanEngine CreateScanEngine()
    {
      IScanEngine? engine;
      // Order matters: Velrara is probed first, then Zebra by manufacturer, and an unrecognized
      // device falls back to ScanEngineUnknown.
      if (ScanEngineVelrara.IsDeviceCompatible())
      {
        engine = new ScanEngineVelrara();
      }
      else if (ScanEngineZebra.IsDeviceCompatible())
      {
        engine = new ScanEngineZebra();
      }
      else
      {
        engine = new ScanEngineUnknown();
      }

      // Every engine is initialized here before it is returned.
      engine.Initialize();
      return engine;
    }
  }
}
