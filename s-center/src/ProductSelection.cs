/*
 * Shows a fixed dialog where the user picks one product type, restoring the previous choice from
 * the init file on load and writing the new choice back to it on OK. Load and Escape both map
 * initFile.product strings to a radio button, and any unrecognised string falls to BT SPA. OK maps
 * the checked button back to a Product value and the same string. Escape puts the controls back to
 * the stored values and closes without changing Selected. Callers read Selected and HwSelected
 * after the dialog closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

namespace welranix.s_center
{
    public partial class ProductSelection : Form
    {
        /// <summary>
        /// Each constant is a distinct bit, so several products can share one int: BT_SPA | BT_IO
        /// gives 1 | 4 = 5.
        /// </summary>
        public const int BITMASK_BT_SPA = (1 << 0);
        public const int BITMASK_WLAN_SPA = (1 << 1);
        public const int BITMASK_BT_IO = (1 << 2);
        public const int BITMASK_BT_I2C = (1 << 3);
        public const int BITMASK_Z_SPA = (1 << 4);

        /// <summary>
        /// Shared settings object; the dialog reads product and showProduct from it and writes both
        /// back on OK.
        /// </summary>
        readonly ToolboxInitFile initFile;

        /// <summary>
        /// Set only by the WLAN branch of the OK handler or through HwSelected; choosing any other
        /// product leaves it as it was.
        /// </summary>
        ProductHardware hardware;
        Product product;

        public ProductSelection(ToolboxInitFile initFile)
        {
            InitializeComponent();
            this.initFile = initFile;
        }

        public Product Selected
        {
            set
            {
                this.product = value;
            }

            get
            {
                return this.product;
            }
        }

        public ProductHardware HwSelected
        {
            set
            {
                this.hardware = value;
            }

            get
            {
                return this.hardware;
            }
        }

        /// <summary>
        /// If the requested face is not installed, the created font reports a different Name, and
        /// that difference triggers the fallback.
        /// </summary>
        private void SetFont()
        {
          const string fontName = "Segoe UI";

          var font = new Font(fontName, 8.25f, FontStyle.Regular, GraphicsUnit.Point);

          if (font.Name == fontName)
          {
            Font = font;
          }
          else
          {
            Font = new Font("Microsoft Sans Serif;", 8.25f, FontStyle.Regular, GraphicsUnit.Point);
          }

        }

        /// <summary>
        /// Checks the buttons in a fixed order, and the final else catches BT SPA, so a product is
        /// stored even if no button is checked.
        /// </summary>
        private void buttonProductOk_Click(object sender, EventArgs e)
        {
            if (this.radioButtonProductWlanSpa.Checked)
            {
                this.product = Product.WLAN_SPA;
                this.hardware = ProductHardware.WLAN_NO_HARDWARE;
                initFile.product = "WLAN SPA";
            }
            else
            if (this.radioButtonProductZSpa.Checked)
            {
                this.product = Product.Z_SPA;
                initFile.product = "Z SPA";
            }
            else
            if (this.radioButtonProductBtIo.Checked)
            {
                this.product = Product.BT_IO;
                initFile.product = "BT IO";
            }
            else
            if (this.radioButtonProductBtI2c.Checked)
            {
                this.product = Product.BT_I2C;
                initFile.product = "BT I2C";
            }
            else
            {
                this.product = Product.BT_SPA;
                initFile.product = "BT SPA";
            }

            // Stored as text to match the Contains("true") test used when the dialog loads.
            if (this.checkBoxShowProduct.Checked)
                initFile.showProduct = "true";
            else
                initFile.showProduct = "false";

            this.Close();
        }

        private void ProductSelection_Load(object sender, EventArgs e)
        {
            // Substring test, so any stored value containing "true" ticks the box.
            if (initFile.showProduct.Contains("true"))
                checkBoxShowProduct.Checked = true;
            else
                checkBoxShowProduct.Checked = false;

            // Unknown or empty product strings select BT SPA, mirroring the final else of the OK
            // handler.
            switch (initFile.product)
            {
                case ("WLAN SPA"):
                    radioButtonProductWlanSpa.Checked = true;
                    break;
                case ("Z SPA"):
                    radioButtonProductZSpa.Checked = true;
                    break;
                case ("BT IO"):
                    radioButtonProductBtIo.Checked = true;
                    break;
                case ("BT I2C"):
                    radioButtonProductBtI2c.Checked = true;
                    break;
                default:
                    radioButtonProductBtSpa.Checked = true;
                    break;
            }

            // Focus starts on OK so Enter confirms the restored choice.
            this.ActiveControl = this.buttonProductOk;
        }

        /// <summary>
        /// WLAN_NO_HARDWARE is the value the OK handler assigns when WLAN SPA is chosen.
        /// </summary>
        public enum ProductHardware
        {
            WLAN_NO_HARDWARE = 0,                       // No hardware
            WLAN_OWSPA311g = 1,
            WLAN_OWS451 = 2
        }
        /// <summary>
        /// NONE is never produced by the OK handler.
        /// </summary>
        public enum Product
        {
            BT_SPA = 0,
            WLAN_SPA = 1,
            Z_SPA = 2,
            BT_IO = 3,
            BT_I2C = 4,
            NONE = 5,
        }

        /// <summary>
        /// Wired to every control and to the form, so Escape works wherever focus is; all other
        /// keys are ignored.
        /// </summary>
        private void buttonProductOk_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Restores the stored state instead of keeping unsaved clicks, and leaves initFile
                // unchanged.
                if (initFile.showProduct.Contains("true"))
                    checkBoxShowProduct.Checked = true;
                else
                    checkBoxShowProduct.Checked = false;

                switch (initFile.product)
                {
                    case ("WLAN SPA"):
                        radioButtonProductWlanSpa.Checked = true;
                        break;
                    case ("Z SPA"):
                        radioButtonProductZSpa.Checked = true;
                        break;
                    case ("BT IO"):
                        radioButtonProductBtIo.Checked = true;
                        break;
                    case ("BT I2C"):
                        radioButtonProductBtI2c.Checked = true;
                        break;
                    default:
                        radioButtonProductBtSpa.Checked = true;
                        break;
                }
                this.Close();
            }
        }
    }
}
