/*
 * Abstraction for sounding a beep, with no arguments or result.
 */
namespace Daldetro.Dalvalia.Core.Services
{
    public interface IBeepService
    {
        void Beep();
    }
}
