/*
 * Named Wi-Fi authentication modes with fixed values, plus an update event delegate.
 */
namespace welranix.s_center
{
    public enum WiFiAuthentication
    {
        Open = 0,
        WpaPsk = 1,
        Leap = 2,
        Peap = 3,
        EapTls = 4,
    }

    public delegate void BindUpdateHandler(object sender, System.EventArgs args);
}
