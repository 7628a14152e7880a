/*
 * Delegate signatures for channel and stream binding events, both passing BindingEventArgs.
 */
namespace welranix.s_center
{
    public delegate void BindChannelHandler(object sender, BindingEventArgs args);

    public delegate void BindStreamsHandler(object sender, BindingEventArgs args);
}
