using System.Threading.Tasks;

namespace LordaVo.ScanEngine
{
    public interface IScanEngineService
    {
        Task<IScanEngine> ResolveCurrentScanEngine();
        IScanEngine? CurrentScanEngine { get; }
        void SetCurrentScanEngine(IScanEngine scanEngine, bool storeInPreferences = true);
		void SetCurrentScanEngineSettings(ScanEngineSettings settings);
		void ClearSettings();
    }
}
