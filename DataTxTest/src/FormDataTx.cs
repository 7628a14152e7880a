using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace DataTxTest
{
    /// <summary>
    /// Shows EdmThroughput's table of peers, refreshed on a timer, and lets the user start and stop
    /// sending, clear the counters and send an AT command over the link.
    /// </summary>
    partial class FormDataTx : Form
    {
        /// <summary>
        /// Peers that the table holds.
        /// </summary>
        private const int N_PEERS = 8;

        /// <summary>
        /// Largest value of the 12-bit length field.
        /// </summary>
        private const int MAX_LENGTH = 0xfff;

        /// <summary>
        /// Largest data payload: the length also counts the 2-byte type and the channel byte.
        /// </summary>
        private const int MAX_DATA_LEN = MAX_LENGTH - 3;

        /// <summary>
        /// Bit rate interval in ms.
        /// </summary>
        private const int RATE_PERIOD = 1000;

        private Stream link;
        private EdmThroughput edmThroughput;

        public FormDataTx(Stream link)
        {
            InitializeComponent();

            this.link = link;
            this.edmThroughput = new EdmThroughput(N_PEERS, MAX_LENGTH + EdmPacket.HEADER_SIZE + EdmPacket.TAIL_SIZE);
            this.dataGridView.DataSource = edmThroughput.configureDataSet(new DataSet());
            this.edmThroughput.atCmdRspEvent = atCmdRsp;
        }

        /// <summary>
        /// Starts reading once the window exists, so an AT answer can always be shown.
        /// </summary>
        private void FormDataTx_Load(object sender, EventArgs e)
        {
            edmThroughput.start(link, RATE_PERIOD);
            timerUpdate.Enabled = true;
        }

        private void FormDataTx_FormClosed(object sender, FormClosedEventArgs e)
        {
            timerUpdate.Enabled = false;
            edmThroughput.stop();
            link.Close();
        }

        private void timerUpdate_Tick(object sender, EventArgs e)
        {
            edmThroughput.updateDataSet();
        }

        /// <summary>
        /// Sends to every connected peer in turn; without one, says so. Start stays off while
        /// sending, as a second start would interleave a second chain of writes.
        /// </summary>
        private void buttonStart_Click(object sender, EventArgs e)
        {
            try
            {
                edmThroughput.startTx(false, MAX_DATA_LEN, false);
                buttonStart.Enabled = false;
            }
            catch (Exception ex)
            {
                textBoxAtRsp.AppendText(ex.Message + Environment.NewLine);
            }
        }

        private void buttonStop_Click(object sender, EventArgs e)
        {
            edmThroughput.stopTx();
            buttonStart.Enabled = true;
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            edmThroughput.clear();
        }

        private void buttonSendAt_Click(object sender, EventArgs e)
        {
            if (edmThroughput.sendEdmAtCmd(textBoxAtCmd.Text) == false)
            {
                textBoxAtRsp.AppendText("An earlier AT command is still pending" + Environment.NewLine);
            }
        }

        /// <summary>
        /// Called on a read thread; shows the answer on the window's thread.
        /// </summary>
        private void atCmdRsp(String atCmdRsp)
        {
            BeginInvoke((Action)(() => textBoxAtRsp.AppendText(atCmdRsp)));
        }
    }
}
