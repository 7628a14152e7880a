using System;
using System.IO.Ports;

namespace welranix.s_center
{
    /// <summary>
    /// Software update: the Flash dialog on the link's COM port.
    /// </summary>
    public partial class FormMain
    {
        /// <summary>
        /// Opens the Software Update dialog (AT+UFWUPD) on the port and baud rate of the COM link,
        /// or of the start-up settings when no port is open. The flash tool opens the port itself,
        /// so an open port is closed while the dialog is up and opened again after it.
        /// </summary>
        private void buttonFlashDevice_Click(object sender, EventArgs e)
        {
            bool reopen = serialType == SerialTypes.Com && serialPort != null && serialPort.IsOpen;
            flash.SerialPort = serialPort ?? new SerialPort(initFile.comPort, ParseIntOr(initFile.baudRate, 115200));
            if (reopen)
            {
                Disconnect();
            }

            flash.ShowDialog(this);

            if (reopen)
            {
                Connect(false);
                UartStatus();
            }
        }
    }
}
