/*
 * Turns a characteristic property byte, given as decimal text, into a compact string with one
 * letter per set bit. The letters follow a fixed order from bit 0 to bit 7.
 */
namespace welranix.s_center
{
    public class GattProperties
    {
        /// <summary>
        /// Decimal text of a single byte, for example "18".
        /// </summary>
        public string properties;

        public GattProperties()
        { }

        public GattProperties(string properties)
        {
            this.properties = properties;
        }

        public string GetDesc()
        {
            string propertiesDesc = "";

            // byte.Parse accepts only decimal 0..255. Other text throws, and because nothing
            // catches it, the exception reaches CharRecord.GetStr.
            byte propertiesb = byte.Parse(this.properties);
            // Scanning bits 0 to 7 in order fixes the letter order B R V W N I A E. For example,
            // "10" (0x0A, bits 1 and 3) gives "RW", and "0" gives an empty string.
            for (int prop = 0; prop < 8; prop++)
            {
                if (((propertiesb >> prop) & 0x01) == 0x01)
                {
                    switch (prop)
                    {
                    //    0   Broadcast                         0x01
                        case 0:
                            propertiesDesc += "B";
                            break;

                    //    1   Read                              0x02
                        case 1:
                            propertiesDesc += "R";
                            break;

                    //    2   Write without Response            0x04
                        case 2:
                            propertiesDesc += "V";
                            break;

                    //    3   Write                             0x08
                        case 3:
                            propertiesDesc += "W";
                            break;

                    //    4   Notify                            0x10
                        case 4:
                            propertiesDesc += "N";
                            break;
                            
                    //    5   Indicate                          0x20
                        case 5:
                            propertiesDesc += "I";
                            break;

                    //    6   Authenticated Signed Writes       0x40
                        case 6:
                            propertiesDesc += "A";
                            break;

                    //    7   Extended Properties               0x80
                        case 7:
                            propertiesDesc += "E";
                            break;
                    }
                }
            }
            return propertiesDesc;
        }
    }
}
