/*
 * Shows a fixed-size About dialog that fills its product labels and title from the Info class and
 * lets the user open contact, repository and license links. Each web link handler passes the link
 * label's own displayed text to VisitWebSite, so the text set in InitializeComponent is also the
 * address that gets opened; the email link builds a mailto address instead. Launch failures from
 * Process.Start are caught and reported in a message box rather than passed on. The close button
 * is also the form's cancel button, so Escape closes the dialog too.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace welranix.s_center
{
    public class AboutBox : Form
    {
        #region Private Data

        // ------------------------------------------------------------------
        // MEMBER VARIABLES
        // ------------------------------------------------------------------

        // Controls
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label labelCopyright;
        private System.Windows.Forms.Label labelProductName;
        private System.Windows.Forms.Label labelVersion;
        private System.Windows.Forms.GroupBox groupBoxProductInfo;
        private System.Windows.Forms.GroupBox groupBoxContactInfo;
        private System.Windows.Forms.Label labelEmail;
        private System.Windows.Forms.Label labelWeb;
        /// <summary>
        /// Its Text is both what the user sees and the address opened on click, as with every
        /// LinkLabel on this form.
        /// </summary>
        private System.Windows.Forms.LinkLabel linkLabelWeb;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.PictureBox pictureBoxLogo;
        private System.Windows.Forms.LinkLabel linkLabelNrfUtilRepo;
        private System.Windows.Forms.RichTextBox richTextBoxNrfUtilLicense;
        private System.Windows.Forms.GroupBox groupBoxLicenseInfo;
        private System.Windows.Forms.LinkLabel linkLabelEmail;
        private System.Windows.Forms.TabControl tabControlThirdParty;
        private System.Windows.Forms.TabPage tabPageNrfUtil;
        private System.Windows.Forms.TabPage tabPageNewtMgr;
        private System.Windows.Forms.RichTextBox richTextBoxNewtMgrLicense;
        private System.Windows.Forms.LinkLabel linkLabelNewtMgrRepo;
        private System.Windows.Forms.TabPage tabPageStLink;
        private System.Windows.Forms.LinkLabel linkLabelStLicense;
        private System.Windows.Forms.Label labelStFullLicense;
        private System.Windows.Forms.LinkLabel linkLabelStLinkPage;
        // ------------------------------------------------------------------
        #endregion

        #region Constructors

        public AboutBox()
        {
            // Must run first: the labels assigned below are created inside InitializeComponent and
            // are null before it. The designer placeholder texts are then replaced with values
            // from Info.
            InitializeComponent();
            labelProductName.Text = Info.Product;
            // With Version "1.2" and Build "345" this reads "Version: 1.2-345".
            labelVersion.Text = "Version: " + Info.Version + "-" + Info.Build;
            labelCopyright.Text = Info.CopyRight + " " + Info.Company;
        }
        #endregion

        #region Eventhandlers

        private void AboutBox_Load(object sender, EventArgs e)
        {
            // Runs on Load and overrides the designer title "About"; unlike the version label, it
            // leaves out the build.
            Text = "About " + Info.Product + " " + Info.Version;
        }

        private void linkLabelWeb_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        { VisitWebSite(linkLabelWeb.Text); }

        private void linkLabelEmail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Opens the mail handler with a prefilled subject built from the product, version
                // and build, in the same "version-build" form as the version label.
                Process.Start("mailto:" + linkLabelEmail.Text + "?subject=Problem with " + Info.Product + " "
                    + Info.Version + "-" + Info.Build);
            }
            catch
            {
                // The bare catch sends any failure to start the mail handler here instead of to
                // the caller.
                MessageBox.Show("Unable to launch email client", "Error");
            }
        }
        private void linkLabelNrfRepo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        { VisitWebSite(linkLabelNrfUtilRepo.Text); }
        private void linkLabelNewtMgrRepo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        { VisitWebSite(linkLabelNewtMgrRepo.Text); }
        private void linkLabelStLicense_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        { VisitWebSite(linkLabelStLicense.Text); }

        private void linkLabelStLinkPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        { VisitWebSite(linkLabelStLinkPage.Text); }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            // The button's DialogResult of Cancel also ends a modal ShowDialog call with that
            // result.
            Close();
        }

        // Utility methods
        private void VisitWebSite(string url)
        {
            // Process.Start with a bare URL relies on the system's handler for that address; any
            // exception shows one generic error box and leaves the dialog open.
            try
            { Process.Start(url); }
            catch
            { MessageBox.Show("Unable to launch browser", "Error"); }
        }

        #endregion

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose; base.Dispose runs in
            // both cases so the form's own resources are freed.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutBox));
            this.labelCopyright = new System.Windows.Forms.Label();
            this.labelProductName = new System.Windows.Forms.Label();
            this.labelVersion = new System.Windows.Forms.Label();
            this.groupBoxProductInfo = new System.Windows.Forms.GroupBox();
            this.groupBoxContactInfo = new System.Windows.Forms.GroupBox();
            this.linkLabelWeb = new System.Windows.Forms.LinkLabel();
            this.labelEmail = new System.Windows.Forms.Label();
            this.linkLabelEmail = new System.Windows.Forms.LinkLabel();
            this.labelWeb = new System.Windows.Forms.Label();
            this.linkLabelNrfUtilRepo = new System.Windows.Forms.LinkLabel();
            this.buttonClose = new System.Windows.Forms.Button();
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.richTextBoxNrfUtilLicense = new System.Windows.Forms.RichTextBox();
            this.groupBoxLicenseInfo = new System.Windows.Forms.GroupBox();
            this.tabControlThirdParty = new System.Windows.Forms.TabControl();
            this.tabPageNrfUtil = new System.Windows.Forms.TabPage();
            this.tabPageNewtMgr = new System.Windows.Forms.TabPage();
            this.richTextBoxNewtMgrLicense = new System.Windows.Forms.RichTextBox();
            this.linkLabelNewtMgrRepo = new System.Windows.Forms.LinkLabel();
            this.tabPageStLink = new System.Windows.Forms.TabPage();
            this.linkLabelStLinkPage = new System.Windows.Forms.LinkLabel();
            this.labelStFullLicense = new System.Windows.Forms.Label();
            this.linkLabelStLicense = new System.Windows.Forms.LinkLabel();
            this.groupBoxProductInfo.SuspendLayout();
            this.groupBoxContactInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
            this.groupBoxLicenseInfo.SuspendLayout();
            this.tabControlThirdParty.SuspendLayout();
            this.tabPageNrfUtil.SuspendLayout();
            this.tabPageNewtMgr.SuspendLayout();
            this.tabPageStLink.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelCopyright
            // 
            this.labelCopyright.AutoSize = true;
            this.labelCopyright.Location = new System.Drawing.Point(6, 40);
            this.labelCopyright.Margin = new System.Windows.Forms.Padding(3);
            this.labelCopyright.Name = "labelCopyright";
            this.labelCopyright.Size = new System.Drawing.Size(79, 13);
            this.labelCopyright.TabIndex = 1;
            this.labelCopyright.Text = "CopyrightInfo";
            // 
            // labelProductName
            // 
            this.labelProductName.AutoSize = true;
            this.labelProductName.Location = new System.Drawing.Point(6, 21);
            this.labelProductName.Margin = new System.Windows.Forms.Padding(3);
            this.labelProductName.Name = "labelProductName";
            this.labelProductName.Size = new System.Drawing.Size(76, 13);
            this.labelProductName.TabIndex = 2;
            this.labelProductName.Text = "ProductName";
            // 
            // labelVersion
            // 
            this.labelVersion.AutoSize = true;
            this.labelVersion.Location = new System.Drawing.Point(6, 59);
            this.labelVersion.Margin = new System.Windows.Forms.Padding(3);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(85, 13);
            this.labelVersion.TabIndex = 3;
            this.labelVersion.Text = "ProductVersion";
            // 
            // groupBoxProductInfo
            // 
            this.groupBoxProductInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxProductInfo.Controls.Add(this.labelVersion);
            this.groupBoxProductInfo.Controls.Add(this.labelCopyright);
            this.groupBoxProductInfo.Controls.Add(this.labelProductName);
            this.groupBoxProductInfo.Location = new System.Drawing.Point(12, 111);
            this.groupBoxProductInfo.Name = "groupBoxProductInfo";
            this.groupBoxProductInfo.Size = new System.Drawing.Size(560, 84);
            this.groupBoxProductInfo.TabIndex = 5;
            this.groupBoxProductInfo.TabStop = false;
            this.groupBoxProductInfo.Text = "Product Info";
            // 
            // groupBoxContactInfo
            // 
            this.groupBoxContactInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxContactInfo.Controls.Add(this.linkLabelWeb);
            this.groupBoxContactInfo.Controls.Add(this.labelEmail);
            this.groupBoxContactInfo.Controls.Add(this.linkLabelEmail);
            this.groupBoxContactInfo.Controls.Add(this.labelWeb);
            this.groupBoxContactInfo.Location = new System.Drawing.Point(12, 201);
            this.groupBoxContactInfo.Name = "groupBoxContactInfo";
            this.groupBoxContactInfo.Size = new System.Drawing.Size(560, 65);
            this.groupBoxContactInfo.TabIndex = 6;
            this.groupBoxContactInfo.TabStop = false;
            this.groupBoxContactInfo.Text = "Contact Info";
            // 
            // linkLabelWeb
            // 
            this.linkLabelWeb.AutoSize = true;
            this.linkLabelWeb.Location = new System.Drawing.Point(49, 21);
            this.linkLabelWeb.Name = "linkLabelWeb";
            this.linkLabelWeb.Size = new System.Drawing.Size(132, 13);
            this.linkLabelWeb.TabIndex = 2;
            this.linkLabelWeb.TabStop = true;
            this.linkLabelWeb.Text = "https://www.vendor.example";
            this.linkLabelWeb.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelWeb_LinkClicked);
            // 
            // labelEmail
            // 
            this.labelEmail.AutoSize = true;
            this.labelEmail.Location = new System.Drawing.Point(6, 40);
            this.labelEmail.Margin = new System.Windows.Forms.Padding(3);
            this.labelEmail.Name = "labelEmail";
            this.labelEmail.Size = new System.Drawing.Size(37, 13);
            this.labelEmail.TabIndex = 1;
            this.labelEmail.Text = "Email:";
            // 
            // linkLabelEmail
            // 
            this.linkLabelEmail.AutoSize = true;
            this.linkLabelEmail.Location = new System.Drawing.Point(49, 40);
            this.linkLabelEmail.Name = "linkLabelEmail";
            this.linkLabelEmail.Size = new System.Drawing.Size(116, 13);
            this.linkLabelEmail.TabIndex = 3;
            this.linkLabelEmail.TabStop = true;
            this.linkLabelEmail.Text = "support@vendor.example";
            this.linkLabelEmail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelEmail_LinkClicked);
            // 
            // labelWeb
            // 
            this.labelWeb.AutoSize = true;
            this.labelWeb.Location = new System.Drawing.Point(6, 21);
            this.labelWeb.Margin = new System.Windows.Forms.Padding(3);
            this.labelWeb.Name = "labelWeb";
            this.labelWeb.Size = new System.Drawing.Size(34, 13);
            this.labelWeb.TabIndex = 0;
            this.labelWeb.Text = "Web:";
            // 
            // linkLabelNrfUtilRepo
            // 
            this.linkLabelNrfUtilRepo.AutoSize = true;
            this.linkLabelNrfUtilRepo.Location = new System.Drawing.Point(6, 6);
            this.linkLabelNrfUtilRepo.Margin = new System.Windows.Forms.Padding(3);
            this.linkLabelNrfUtilRepo.Name = "linkLabelNrfUtilRepo";
            this.linkLabelNrfUtilRepo.Size = new System.Drawing.Size(271, 13);
            this.linkLabelNrfUtilRepo.TabIndex = 4;
            this.linkLabelNrfUtilRepo.TabStop = true;
            this.linkLabelNrfUtilRepo.Text = "https://github.com/NordicSemiconductor/pc-nrfutil";
            this.linkLabelNrfUtilRepo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelNrfRepo_LinkClicked);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Location = new System.Drawing.Point(497, 526);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 7;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // pictureBoxLogo
            // 
            this.pictureBoxLogo.Image = global::welranix.s_center.Properties.Resources.WelranixLogo;
            this.pictureBoxLogo.Location = new System.Drawing.Point(235, 34);
            this.pictureBoxLogo.Margin = new System.Windows.Forms.Padding(3, 25, 3, 25);
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.Size = new System.Drawing.Size(130, 49);
            this.pictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxLogo.TabIndex = 0;
            this.pictureBoxLogo.TabStop = false;
            // 
            // richTextBoxNrfUtilLicense
            // 
            this.richTextBoxNrfUtilLicense.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBoxNrfUtilLicense.Location = new System.Drawing.Point(6, 25);
            this.richTextBoxNrfUtilLicense.Name = "richTextBoxNrfUtilLicense";
            this.richTextBoxNrfUtilLicense.Size = new System.Drawing.Size(528, 164);
            this.richTextBoxNrfUtilLicense.TabIndex = 8;
            this.richTextBoxNrfUtilLicense.Text = resources.GetString("richTextBoxNrfUtilLicense.Text");
            // 
            // groupBoxLicenseInfo
            // 
            this.groupBoxLicenseInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxLicenseInfo.Controls.Add(this.tabControlThirdParty);
            this.groupBoxLicenseInfo.Location = new System.Drawing.Point(12, 272);
            this.groupBoxLicenseInfo.Name = "groupBoxLicenseInfo";
            this.groupBoxLicenseInfo.Size = new System.Drawing.Size(560, 248);
            this.groupBoxLicenseInfo.TabIndex = 9;
            this.groupBoxLicenseInfo.TabStop = false;
            this.groupBoxLicenseInfo.Text = "Third Party Licenses";
            // 
            // tabControlThirdParty
            // 
            this.tabControlThirdParty.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlThirdParty.Controls.Add(this.tabPageNrfUtil);
            this.tabControlThirdParty.Controls.Add(this.tabPageNewtMgr);
            this.tabControlThirdParty.Controls.Add(this.tabPageStLink);
            this.tabControlThirdParty.Location = new System.Drawing.Point(6, 21);
            this.tabControlThirdParty.Name = "tabControlThirdParty";
            this.tabControlThirdParty.SelectedIndex = 0;
            this.tabControlThirdParty.Size = new System.Drawing.Size(548, 221);
            this.tabControlThirdParty.TabIndex = 0;
            // 
            // tabPageNrfUtil
            // 
            this.tabPageNrfUtil.Controls.Add(this.richTextBoxNrfUtilLicense);
            this.tabPageNrfUtil.Controls.Add(this.linkLabelNrfUtilRepo);
            this.tabPageNrfUtil.Location = new System.Drawing.Point(4, 22);
            this.tabPageNrfUtil.Name = "tabPageNrfUtil";
            this.tabPageNrfUtil.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageNrfUtil.Size = new System.Drawing.Size(540, 195);
            this.tabPageNrfUtil.TabIndex = 0;
            this.tabPageNrfUtil.Text = "nrfutil";
            this.tabPageNrfUtil.UseVisualStyleBackColor = true;
            // 
            // tabPageNewtMgr
            // 
            this.tabPageNewtMgr.Controls.Add(this.richTextBoxNewtMgrLicense);
            this.tabPageNewtMgr.Controls.Add(this.linkLabelNewtMgrRepo);
            this.tabPageNewtMgr.Location = new System.Drawing.Point(4, 22);
            this.tabPageNewtMgr.Name = "tabPageNewtMgr";
            this.tabPageNewtMgr.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageNewtMgr.Size = new System.Drawing.Size(540, 195);
            this.tabPageNewtMgr.TabIndex = 1;
            this.tabPageNewtMgr.Text = "newtmgr";
            this.tabPageNewtMgr.UseVisualStyleBackColor = true;
            // 
            // richTextBoxNewtMgrLicense
            // 
            this.richTextBoxNewtMgrLicense.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBoxNewtMgrLicense.Location = new System.Drawing.Point(6, 25);
            this.richTextBoxNewtMgrLicense.Name = "richTextBoxNewtMgrLicense";
            this.richTextBoxNewtMgrLicense.Size = new System.Drawing.Size(528, 164);
            this.richTextBoxNewtMgrLicense.TabIndex = 1;
            this.richTextBoxNewtMgrLicense.Text = resources.GetString("richTextBoxNewtMgrLicense.Text");
            // 
            // linkLabelNewtMgrRepo
            // 
            this.linkLabelNewtMgrRepo.AutoSize = true;
            this.linkLabelNewtMgrRepo.Location = new System.Drawing.Point(6, 6);
            this.linkLabelNewtMgrRepo.Margin = new System.Windows.Forms.Padding(3);
            this.linkLabelNewtMgrRepo.Name = "linkLabelNewtMgrRepo";
            this.linkLabelNewtMgrRepo.Size = new System.Drawing.Size(239, 13);
            this.linkLabelNewtMgrRepo.TabIndex = 0;
            this.linkLabelNewtMgrRepo.TabStop = true;
            this.linkLabelNewtMgrRepo.Text = "https://github.com/apache/mynewt-newtmgr";
            this.linkLabelNewtMgrRepo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelNewtMgrRepo_LinkClicked);
            // 
            // tabPageStLink
            // 
            this.tabPageStLink.Controls.Add(this.linkLabelStLicense);
            this.tabPageStLink.Controls.Add(this.labelStFullLicense);
            this.tabPageStLink.Controls.Add(this.linkLabelStLinkPage);
            this.tabPageStLink.Location = new System.Drawing.Point(4, 22);
            this.tabPageStLink.Name = "tabPageStLink";
            this.tabPageStLink.Size = new System.Drawing.Size(540, 195);
            this.tabPageStLink.TabIndex = 2;
            this.tabPageStLink.Text = "ST-Link";
            this.tabPageStLink.UseVisualStyleBackColor = true;
            // 
            // linkLabelStLinkPage
            // 
            this.linkLabelStLinkPage.AutoSize = true;
            this.linkLabelStLinkPage.Location = new System.Drawing.Point(6, 6);
            this.linkLabelStLinkPage.Name = "linkLabelStLinkPage";
            this.linkLabelStLinkPage.Size = new System.Drawing.Size(320, 13);
            this.linkLabelStLinkPage.TabIndex = 0;
            this.linkLabelStLinkPage.TabStop = true;
            this.linkLabelStLinkPage.Text = "https://www.st.com/en/development-tools/stsw-link009.html";
            this.linkLabelStLinkPage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelStLinkPage_LinkClicked);
            // 
            // labelStFullLicense
            // 
            this.labelStFullLicense.AutoSize = true;
            this.labelStFullLicense.Location = new System.Drawing.Point(6, 25);
            this.labelStFullLicense.Name = "labelStFullLicense";
            this.labelStFullLicense.Size = new System.Drawing.Size(139, 13);
            this.labelStFullLicense.TabIndex = 1;
            this.labelStFullLicense.Text = "Complete ST-Link License:";
            // 
            // linkLabelStLicense
            // 
            this.linkLabelStLicense.AutoSize = true;
            this.linkLabelStLicense.Location = new System.Drawing.Point(151, 25);
            this.linkLabelStLicense.Name = "linkLabelStLicense";
            this.linkLabelStLicense.Size = new System.Drawing.Size(361, 13);
            this.linkLabelStLicense.TabIndex = 2;
            this.linkLabelStLicense.TabStop = true;
            this.linkLabelStLicense.Text = "https://www.st.com/resource/en/license_agreement/dm00217720.pdf";
            this.linkLabelStLicense.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelStLicense_LinkClicked);
            // 
            // AboutBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(584, 561);
            this.Controls.Add(this.groupBoxLicenseInfo);
            this.Controls.Add(this.pictureBoxLogo);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.groupBoxContactInfo);
            this.Controls.Add(this.groupBoxProductInfo);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutBox";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About";
            this.Load += new System.EventHandler(this.AboutBox_Load);
            this.groupBoxProductInfo.ResumeLayout(false);
            this.groupBoxProductInfo.PerformLayout();
            this.groupBoxContactInfo.ResumeLayout(false);
            this.groupBoxContactInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
            this.groupBoxLicenseInfo.ResumeLayout(false);
            this.tabControlThirdParty.ResumeLayout(false);
            this.tabPageNrfUtil.ResumeLayout(false);
            this.tabPageNrfUtil.PerformLayout();
            this.tabPageNewtMgr.ResumeLayout(false);
            this.tabPageNewtMgr.PerformLayout();
            this.tabPageStLink.ResumeLayout(false);
            this.tabPageStLink.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
