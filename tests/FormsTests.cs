/*
 * Constructs each form the program opens and disposes it, so any missing or unreadable resource
 * throws and fails the test. It also checks that ProductSelection's first container gives every
 * child a text, and that FormMain's resources hold the icon and a four-image list.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using welranix.s_center;
using Xunit;

namespace welranix.Tests
{
    public class FormsTests
    {
        /// <summary>
        /// Every form that the program opens constructs from its resources; ProductSelection lays itself out from them.
        /// </summary>
        [Fact]
        public void EveryFormThatTheProgramOpensConstructsFromItsResources()
        {
            var initFile = new ToolboxInitFile();
            var productSelection = new ProductSelection(initFile);
            Assert.All(productSelection.Controls[0].Controls.Cast<Control>(), c => Assert.NotEqual("", c.Text));
            foreach (Form form in new Form[] { new AboutBox(), new Settings(initFile), new Performance(), new Paint(),
                                               new Flash(initFile, new SerialPortDetector()), productSelection })
                form.Dispose();

            var resources = new ComponentResourceManager(typeof(FormMain));
            Assert.NotNull(resources.GetObject("$this.Icon"));
            // Setting ImageStream deserializes the stored strip; the count shows all four images
            // came back.
            Assert.Equal(4, new ImageList { ImageStream = (ImageListStreamer)resources.GetObject("imageListTypes.ImageStream") }.Images.Count);
        }
    }
}
