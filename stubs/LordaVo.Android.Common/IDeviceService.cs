// Stand-in for LordaVo.Android.Common: the device service the platform registers.
namespace LordaVo.Android.Common.Services;

public interface IDeviceService
{
    string GetDeviceSerial();
}
