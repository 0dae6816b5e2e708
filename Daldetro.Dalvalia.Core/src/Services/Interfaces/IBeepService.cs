/*
 * Declares a single parameterless Beep call for a service to implement.
 */
namespace Daldetro.Dalvalia.Core.Services.Interfaces
{
    public interface IBeepService
    {
        void Beep();
    }
}
