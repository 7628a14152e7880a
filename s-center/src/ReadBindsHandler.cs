/*
 * Event delegate signature taking a sender and plain EventArgs, with no payload.
 */
using System;

namespace welranix.s_center
{
    public delegate void ReadBindsHandler(object sender, EventArgs args);
}
