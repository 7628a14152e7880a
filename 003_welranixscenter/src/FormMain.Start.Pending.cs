using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace welranix.s_center
{
    public partial class FormMain
    {
        private void buttonEnableGUI_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void menuItemConsoleCopy_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void menuItemConsolePaste_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void menuItemConsoleClear_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void menuItemImportUser_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void menuItemExportUser_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void menuItemStartApp_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void menuItemExit_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void menuItemFileSettings_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void menuItem3_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonAtMode_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void escapeMenuItem_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void dsrMenuItem_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void textBoxAtCmd_KeyDown(object sender, KeyEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void ConsoleDeactivate()
        {
            throw new NotImplementedException();
        }

        private void ConsoleActivate()
        {
            throw new NotImplementedException();
        }

        private void UartStatus()
        {
            throw new NotImplementedException();
        }

        private void ReadComplete(int nBytes)
        {
            throw new NotImplementedException();
        }

        private void ThreadConsoleFcn()
        {
            throw new NotImplementedException();
        }

        private void OnRead(object o, byte[] bytes)
        {
            throw new NotImplementedException();
        }

        private void ClearConsole()
        {
            throw new NotImplementedException();
        }

        private void AtModeDtr()
        {
            throw new NotImplementedException();
        }

        private byte[] HexToData(string hex)
        {
            throw new NotImplementedException();
        }

        private string StringToHex(string text, bool withSpaces, bool withPrefix)
        {
            throw new NotImplementedException();
        }

        private void ClearMultilineTextBox(TextBox textBox)
        {
            throw new NotImplementedException();
        }

        private void buttonAtCmd_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonExportUserDefined_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonImportUserDefined_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private int ParseIntOr(string text, int defaultValue = 0, NumberStyles style = NumberStyles.Integer)
        {
            throw new NotImplementedException();
        }

        private bool IsHex(string text)
        {
            throw new NotImplementedException();
        }

        private void buttonReset_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonReset_MouseUp(object sender, MouseEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void timerStatusbar_Tick(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void FormMain_KeyDown(object sender, KeyEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void textBoxConsole_KeyPress(object sender, KeyPressEventArgs e)
        {
            throw new NotImplementedException();
        }
    }
}
