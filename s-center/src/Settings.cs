/*
 * Shows the string settings of a ToolboxInitFile in text boxes and radio buttons when the form
 * loads, and writes them back only when Ok is clicked. The ok flag tells the caller whether the
 * edits were accepted, and init is set once loading finishes.
 */
using System;
using System.Windows.Forms;

namespace welranix.s_center
{
    public partial class Settings : Form
    {
        /// <summary>
        /// Ok writes the edited strings into this object; Cancel and Escape leave it untouched.
        /// </summary>
        readonly ToolboxInitFile initFile;
        public bool init;
        public bool ok;

        public Settings(ToolboxInitFile initFile)
        {
            InitializeComponent();

            this.initFile = initFile;
        }

        void buttonSettingsOk_Click(object sender, EventArgs e)
        {
            ok = true;
            // Text is stored unparsed, so an entry such as "abc" reaches initFile as is.
            initFile.cR = textBoxCR.Text;
            initFile.lF = textBoxLF.Text;
            initFile.bS = textBoxBS.Text;
            initFile.escapeChar = textBoxEscapeChar.Text;
            initFile.escapePostTime = textBoxEscapePostTime.Text;
            initFile.escapePreTime = textBoxEscapePreTime.Text;

            // Any other state, including neither button checked, stores "Enabled".
            if (radioButtonSettingsResultCodeDisabled.Checked) initFile.resultCode = "Disabled";
            else initFile.resultCode = "Enabled";

            Close();
        }

        void buttonSettingsCancel_Click(object sender, EventArgs e)
        {
            ok = false;
            Close();
        }

        void Settings_Load(object sender, EventArgs e)
        {
            textBoxCR.Text = initFile.cR;
            textBoxLF.Text = initFile.lF;
            textBoxBS.Text = initFile.bS;
            textBoxEscapeChar.Text = initFile.escapeChar;
            textBoxEscapePreTime.Text = initFile.escapePreTime;
            textBoxEscapePostTime.Text = initFile.escapePostTime;

            // One button is always checked here, so Ok saves the loaded choice even though the
            // result-code group is disabled.
            if (!initFile.ResultCodeEnabled) radioButtonSettingsResultCodeDisabled.Checked = true;
            else radioButtonSettingsResultCodeEnabled.Checked = true;

            init = true;

            ActiveControl = buttonSettingsOk;
        }

        /// <summary>
        /// KeyPreview lets Escape reach here from any focused control; it acts like Cancel.
        /// </summary>
        void Settings_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                ok = false;
                Close();
            }
        }
    }
}
