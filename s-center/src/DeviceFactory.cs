/*
 * Upper-cases the device string and wraps it in a new Device.
 */
namespace welranix.s_center
{
    public class DeviceFactory
    {
        public static Device GetDevice(string device)
        {
            device = device.ToUpper();
            return new Device(device);
        }
    }
}
