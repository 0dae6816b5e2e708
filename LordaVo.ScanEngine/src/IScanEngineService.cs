/*
 * Selects, holds and persists the active scan engine and its settings across app runs.
 */
using System.Threading.Tasks;

namespace LordaVo.ScanEngine
{
    public interface IScanEngineService
    {
        Task<IScanEngine> ResolveCurrentScanEngine();
        IScanEngine? CurrentScanEngine { get; }
        /// <summary>
        /// Passing false for storeInPreferences keeps the choice in memory only.
        /// </summary>
        void SetCurrentScanEngine(IScanEngine scanEngine, bool storeInPreferences = true);
		void SetCurrentScanEngineSettings(ScanEngineSettings settings);
		void ClearSettings();
    }
}
