namespace welranix.s_center
{
    partial class ProductSelection
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductSelection));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBoxShowProduct = new System.Windows.Forms.CheckBox();
            this.radioButtonProductZSpa = new System.Windows.Forms.RadioButton();
            this.radioButtonProductWlanSpa = new System.Windows.Forms.RadioButton();
            this.radioButtonProductBtI2c = new System.Windows.Forms.RadioButton();
            this.radioButtonProductBtIo = new System.Windows.Forms.RadioButton();
            this.radioButtonProductBtSpa = new System.Windows.Forms.RadioButton();
            this.buttonProductOk = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBoxShowProduct);
            this.groupBox1.Controls.Add(this.radioButtonProductZSpa);
            this.groupBox1.Controls.Add(this.radioButtonProductWlanSpa);
            this.groupBox1.Controls.Add(this.radioButtonProductBtI2c);
            this.groupBox1.Controls.Add(this.radioButtonProductBtIo);
            this.groupBox1.Controls.Add(this.radioButtonProductBtSpa);
            this.groupBox1.Controls.Add(this.buttonProductOk);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // checkBoxShowProduct
            // 
            resources.ApplyResources(this.checkBoxShowProduct, "checkBoxShowProduct");
            this.checkBoxShowProduct.Checked = true;
            this.checkBoxShowProduct.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxShowProduct.Name = "checkBoxShowProduct";
            this.checkBoxShowProduct.UseVisualStyleBackColor = true;
            this.checkBoxShowProduct.KeyDown += new System.Windows.Forms.KeyEventHandler(this.buttonProductOk_KeyDown);
            // 
            // radioButtonProductZSpa
            // 
            resources.ApplyResources(this.radioButtonProductZSpa, "radioButtonProductZSpa");
            this.radioButtonProductZSpa.Name = "radioButtonProductZSpa";
            this.radioButtonProductZSpa.TabStop = true;
            this.radioButtonProductZSpa.UseVisualStyleBackColor = true;
            this.radioButtonProductZSpa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.buttonProductOk_KeyDown);
            // 
            // radioButtonProductWlanSpa
            // 
            resources.ApplyResources(this.radioButtonProductWlanSpa, "radioButtonProductWlanSpa");
            this.radioButtonProductWlanSpa.Name = "radioButtonProductWlanSpa";
            this.radioButtonProductWlanSpa.TabStop = true;
            this.radioButtonProductWlanSpa.UseVisualStyleBackColor = true;
            this.radioButtonProductWlanSpa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.buttonProductOk_KeyDown);
            // 
            // radioButtonProductBtI2c
            // 
            resources.ApplyResources(this.radioButtonProductBtI2c, "radioButtonProductBtI2c");
            this.radioButtonProductBtI2c.Name = "radioButtonProductBtI2c";
            this.radioButtonProductBtI2c.TabStop = true;
            this.radioButtonProductBtI2c.UseVisualStyleBackColor = true;
            this.radioButtonProductBtI2c.KeyDown += new System.Windows.Forms.KeyEventHandler(this.buttonProductOk_KeyDown);
            // 
            // radioButtonProductBtIo
            // 
            resources.ApplyResources(this.radioButtonProductBtIo, "radioButtonProductBtIo");
            this.radioButtonProductBtIo.Name = "radioButtonProductBtIo";
            this.radioButtonProductBtIo.TabStop = true;
            this.radioButtonProductBtIo.UseVisualStyleBackColor = true;
            this.radioButtonProductBtIo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.buttonProductOk_KeyDown);
            // 
            // radioButtonProductBtSpa
            // 
            resources.ApplyResources(this.radioButtonProductBtSpa, "radioButtonProductBtSpa");
            this.radioButtonProductBtSpa.Name = "radioButtonProductBtSpa";
            this.radioButtonProductBtSpa.TabStop = true;
            this.radioButtonProductBtSpa.UseVisualStyleBackColor = true;
            this.radioButtonProductBtSpa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.buttonProductOk_KeyDown);
            // 
            // buttonProductOk
            // 
            this.buttonProductOk.BackColor = System.Drawing.Color.Transparent;
            this.buttonProductOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.buttonProductOk, "buttonProductOk");
            this.buttonProductOk.Name = "buttonProductOk";
            this.buttonProductOk.UseVisualStyleBackColor = false;
            this.buttonProductOk.Click += new System.EventHandler(this.buttonProductOk_Click);
            this.buttonProductOk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.buttonProductOk_KeyDown);
            // 
            // ProductSelection
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ControlBox = false;
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProductSelection";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.ProductSelection_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.buttonProductOk_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButtonProductWlanSpa;
        private System.Windows.Forms.RadioButton radioButtonProductBtIo;
        private System.Windows.Forms.RadioButton radioButtonProductBtSpa;
        private System.Windows.Forms.Button buttonProductOk;
        private System.Windows.Forms.RadioButton radioButtonProductBtI2c;
        private System.Windows.Forms.RadioButton radioButtonProductZSpa;
        private System.Windows.Forms.CheckBox checkBoxShowProduct;




    }
}
