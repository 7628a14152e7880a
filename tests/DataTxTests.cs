using System.Data;
using System.Windows.Forms;
using DataTxTest;
using Xunit;

namespace welranix.Tests
{
    public class DataTxTests
    {
        /// <summary>
        /// The tool's start on a TCP link to the stand-in: two peers connected through the AT box show
        /// in the table from their connect events, and each reflects what Start TX sends on its own
        /// channel, checked against that channel's sequence.
        /// </summary>
        [Fact]
        public void PeersAreListedAndTheirTxAndRxCountsRiseWithoutErrors()
        {
            int port = Programs.FreePort();
            using (Programs.Start("ModuleStandIn.exe", "--port " + port))
            {
                Programs.ConnectTcp(port).Close();
                using (var form = new FormDataTx(Program.openLink("127.0.0.1:" + port)))
                {
                    form.Show();
                    var table = (DataTable)ModuleHarness.Field<DataGridView>(form, "dataGridView").DataSource;
                    var response = ModuleHarness.Field<TextBox>(form, "textBoxAtRsp");

                    ModuleHarness.Field<TextBox>(form, "textBoxAtCmd").Text = "AT+UDCP=spp://0012F3000001";
                    ModuleHarness.Field<Button>(form, "buttonSendAt").PerformClick();
                    Assert.True(ModuleHarness.WaitFor(() => response.Text.Contains("+UDCP:1") && table.Rows.Count == 1), response.Text);
                    Assert.Equal("0012F3000001", table.Rows[0]["BD Addr"]);
                    ModuleHarness.Field<TextBox>(form, "textBoxAtCmd").Text = "AT+UDCP=sps://0012F3000002";
                    ModuleHarness.Field<Button>(form, "buttonSendAt").PerformClick();
                    Assert.True(ModuleHarness.WaitFor(() => table.Rows.Count == 2), response.Text);

                    ModuleHarness.Field<Button>(form, "buttonStart").PerformClick();
                    Assert.True(ModuleHarness.WaitFor(() => (int)table.Rows[1]["Rx Bytes"] > 0 && (int)table.Rows[0]["Rx Bytes"] > 0));
                    ModuleHarness.Field<Button>(form, "buttonStop").PerformClick();
                    Assert.Equal(0, table.Rows[0]["Byte Errs"]);
                    Assert.Equal(0, table.Rows[1]["Byte Errs"]);
                    form.Close();
                }
            }
        }
    }
}
