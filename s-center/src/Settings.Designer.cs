using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace welranix.s_center
{
    partial class Settings
    {
        IContainer components = null;
        GroupBox groupBoxSettingsCtrlChars;
        TextBox textBoxLF;
        TextBox textBoxCR;
        Label label9;
        Label label11;
        Label label10;
        Label label8;
        Button buttonSettingsOk;
        Button buttonSettingsCancel;
        GroupBox groupBox2;
        TextBox textBoxEscapePreTime;
        TextBox textBoxEscapePostTime;
        TextBox textBoxEscapeChar;
        Label label7;
        Label label1;
        Label label2;
        TextBox textBoxBS;
        Label label4;
        Label label3;
        GroupBox groupBoxSettingsResultCode;
        RadioButton radioButtonSettingsResultCodeDisabled;
        RadioButton radioButtonSettingsResultCodeEnabled;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Settings));

            groupBoxSettingsCtrlChars = new GroupBox();
            textBoxBS = new TextBox();
            textBoxLF = new TextBox();
            label4 = new Label();
            textBoxCR = new TextBox();
            label3 = new Label();
            label9 = new Label();
            label11 = new Label();
            label10 = new Label();
            label8 = new Label();
            buttonSettingsOk = new Button();
            buttonSettingsCancel = new Button();
            groupBox2 = new GroupBox();
            textBoxEscapePreTime = new TextBox();
            textBoxEscapePostTime = new TextBox();
            textBoxEscapeChar = new TextBox();
            label1 = new Label();
            label2 = new Label();
            label7 = new Label();
            groupBoxSettingsResultCode = new GroupBox();
            radioButtonSettingsResultCodeDisabled = new RadioButton();
            radioButtonSettingsResultCodeEnabled = new RadioButton();

            groupBoxSettingsCtrlChars.SuspendLayout();
            groupBox2.SuspendLayout();
            groupBoxSettingsResultCode.SuspendLayout();
            SuspendLayout();

            groupBoxSettingsCtrlChars.Controls.Add(textBoxBS);
            groupBoxSettingsCtrlChars.Controls.Add(textBoxLF);
            groupBoxSettingsCtrlChars.Controls.Add(label4);
            groupBoxSettingsCtrlChars.Controls.Add(textBoxCR);
            groupBoxSettingsCtrlChars.Controls.Add(label3);
            groupBoxSettingsCtrlChars.Controls.Add(label9);
            groupBoxSettingsCtrlChars.Controls.Add(label11);
            groupBoxSettingsCtrlChars.Controls.Add(label10);
            groupBoxSettingsCtrlChars.Controls.Add(label8);
            groupBoxSettingsCtrlChars.Location = new Point(16, 114);
            groupBoxSettingsCtrlChars.Name = "groupBoxSettingsCtrlChars";
            groupBoxSettingsCtrlChars.Size = new Size(277, 140);
            groupBoxSettingsCtrlChars.TabIndex = 3;
            groupBoxSettingsCtrlChars.TabStop = false;
            groupBoxSettingsCtrlChars.Text = "Control Characters";

            textBoxBS.Location = new Point(122, 102);
            textBoxBS.Name = "textBoxBS";
            textBoxBS.Size = new Size(37, 22);
            textBoxBS.TabIndex = 2;
            textBoxBS.Text = "8";

            textBoxLF.Location = new Point(122, 64);
            textBoxLF.Name = "textBoxLF";
            textBoxLF.Size = new Size(37, 22);
            textBoxLF.TabIndex = 1;
            textBoxLF.Text = "10";

            label4.AutoSize = true;
            label4.Location = new Point(6, 105);
            label4.Name = "label4";
            label4.Size = new Size(104, 26);
            label4.TabIndex = 12;
            label4.Text = "Cmd Line Edit Char\r\n(Decimal)";

            textBoxCR.Location = new Point(122, 25);
            textBoxCR.Name = "textBoxCR";
            textBoxCR.Size = new Size(37, 22);
            textBoxCR.TabIndex = 0;
            textBoxCR.Text = "13";

            label3.AutoSize = true;
            label3.Location = new Point(165, 105);
            label3.Name = "label3";
            label3.Size = new Size(87, 13);
            label3.TabIndex = 9;
            label3.Text = "(Default BS = 8)";

            label9.AutoSize = true;
            label9.Location = new Point(6, 67);
            label9.Name = "label9";
            label9.Size = new Size(113, 26);
            label9.TabIndex = 12;
            label9.Text = "Rsp Formatting Char\r\n(Decimal)";

            label11.AutoSize = true;
            label11.Location = new Point(165, 67);
            label11.Name = "label11";
            label11.Size = new Size(91, 13);
            label11.TabIndex = 9;
            label11.Text = "(Default LF = 10)";

            label10.AutoSize = true;
            label10.Location = new Point(166, 28);
            label10.Name = "label10";
            label10.Size = new Size(94, 13);
            label10.TabIndex = 10;
            label10.Text = "(Default CR = 13)";

            label8.AutoSize = true;
            label8.Location = new Point(6, 28);
            label8.Name = "label8";
            label8.Size = new Size(119, 26);
            label8.TabIndex = 11;
            label8.Text = "Line Termination Char\r\n(Decimal)";

            buttonSettingsOk.Location = new Point(130, 352);
            buttonSettingsOk.Name = "buttonSettingsOk";
            buttonSettingsOk.Size = new Size(75, 23);
            buttonSettingsOk.TabIndex = 0;
            buttonSettingsOk.Text = "Ok";
            buttonSettingsOk.UseVisualStyleBackColor = true;
            buttonSettingsOk.Click += buttonSettingsOk_Click;

            buttonSettingsCancel.Location = new Point(217, 352);
            buttonSettingsCancel.Name = "buttonSettingsCancel";
            buttonSettingsCancel.Size = new Size(75, 23);
            buttonSettingsCancel.TabIndex = 1;
            buttonSettingsCancel.Text = "Cancel";
            buttonSettingsCancel.UseVisualStyleBackColor = true;
            buttonSettingsCancel.Click += buttonSettingsCancel_Click;

            groupBox2.Controls.Add(textBoxEscapePreTime);
            groupBox2.Controls.Add(textBoxEscapePostTime);
            groupBox2.Controls.Add(textBoxEscapeChar);
            groupBox2.Controls.Add(label1);
            groupBox2.Controls.Add(label2);
            groupBox2.Controls.Add(label7);
            groupBox2.Location = new Point(16, 20);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(277, 78);
            groupBox2.TabIndex = 2;
            groupBox2.TabStop = false;
            groupBox2.Text = "Escape Sequence";

            textBoxEscapePreTime.Location = new Point(68, 23);
            textBoxEscapePreTime.Name = "textBoxEscapePreTime";
            textBoxEscapePreTime.Size = new Size(41, 22);
            textBoxEscapePreTime.TabIndex = 0;
            textBoxEscapePreTime.Text = "1100";

            textBoxEscapePostTime.Location = new Point(68, 49);
            textBoxEscapePostTime.Name = "textBoxEscapePostTime";
            textBoxEscapePostTime.Size = new Size(41, 22);
            textBoxEscapePostTime.TabIndex = 1;
            textBoxEscapePostTime.Text = "1100";

            textBoxEscapeChar.Location = new Point(207, 23);
            textBoxEscapeChar.MaxLength = 3;
            textBoxEscapeChar.Name = "textBoxEscapeChar";
            textBoxEscapeChar.Size = new Size(30, 22);
            textBoxEscapeChar.TabIndex = 2;
            textBoxEscapeChar.Text = "47";

            label1.AutoSize = true;
            label1.Location = new Point(6, 53);
            label1.Name = "label1";
            label1.Size = new Size(55, 13);
            label1.TabIndex = 11;
            label1.Text = "Post Time";

            label2.AutoSize = true;
            label2.Location = new Point(129, 26);
            label2.Name = "label2";
            label2.Size = new Size(72, 26);
            label2.TabIndex = 11;
            label2.Text = "Esc Seq Char\r\n(Decimal)";

            label7.AutoSize = true;
            label7.Location = new Point(6, 26);
            label7.Name = "label7";
            label7.Size = new Size(49, 13);
            label7.TabIndex = 11;
            label7.Text = "Pre Time";

            groupBoxSettingsResultCode.Controls.Add(radioButtonSettingsResultCodeDisabled);
            groupBoxSettingsResultCode.Controls.Add(radioButtonSettingsResultCodeEnabled);
            groupBoxSettingsResultCode.Enabled = false;
            groupBoxSettingsResultCode.Location = new Point(16, 265);
            groupBoxSettingsResultCode.Name = "groupBoxSettingsResultCode";
            groupBoxSettingsResultCode.Size = new Size(276, 77);
            groupBoxSettingsResultCode.TabIndex = 4;
            groupBoxSettingsResultCode.TabStop = false;
            groupBoxSettingsResultCode.Text = "Result Code";

            radioButtonSettingsResultCodeDisabled.AutoSize = true;
            radioButtonSettingsResultCodeDisabled.Location = new Point(9, 48);
            radioButtonSettingsResultCodeDisabled.Name = "radioButtonSettingsResultCodeDisabled";
            radioButtonSettingsResultCodeDisabled.Size = new Size(70, 17);
            radioButtonSettingsResultCodeDisabled.TabIndex = 1;
            radioButtonSettingsResultCodeDisabled.Text = "Disabled";
            radioButtonSettingsResultCodeDisabled.UseVisualStyleBackColor = true;

            radioButtonSettingsResultCodeEnabled.AutoSize = true;
            radioButtonSettingsResultCodeEnabled.Location = new Point(9, 23);
            radioButtonSettingsResultCodeEnabled.Name = "radioButtonSettingsResultCodeEnabled";
            radioButtonSettingsResultCodeEnabled.Size = new Size(67, 17);
            radioButtonSettingsResultCodeEnabled.TabIndex = 0;
            radioButtonSettingsResultCodeEnabled.Text = "Enabled";
            radioButtonSettingsResultCodeEnabled.UseVisualStyleBackColor = true;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(310, 383);
            ControlBox = false;
            Controls.Add(groupBoxSettingsResultCode);
            Controls.Add(groupBox2);
            Controls.Add(buttonSettingsCancel);
            Controls.Add(buttonSettingsOk);
            Controls.Add(groupBoxSettingsCtrlChars);
            Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Settings";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Settings";
            Load += Settings_Load;
            KeyDown += Settings_KeyDown;
            groupBoxSettingsCtrlChars.ResumeLayout(false);
            groupBoxSettingsCtrlChars.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            groupBoxSettingsResultCode.ResumeLayout(false);
            groupBoxSettingsResultCode.PerformLayout();
            ResumeLayout(false);
        }
    }
}
