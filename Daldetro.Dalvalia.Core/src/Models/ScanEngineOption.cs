/*
 * Wraps one scan engine as a list item whose title is the engine's Name.
 */
using Daldetro.Dalvalia.Core.ViewModels;
using LordaVo.ScanEngine;

namespace Daldetro.Dalvalia.Core.Models;

public class ScanEngineOption : BaseViewModel
{
    public ScanEngineOption(IScanEngine scanEngine)
    {
        ScanEngine = scanEngine;
    }

    public IScanEngine ScanEngine { get; }
    public override string Title => ScanEngine.Name;
}
