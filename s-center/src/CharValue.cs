/*
 * Turns a characteristic value, held as hex digits, into readable text. The decoder is picked by
 * the 16-bit form of the UUID. Depending on that UUID, the bytes are read as ASCII, as
 * little-endian 16-bit fields, as a measurement with a mantissa and an exponent, as one hex
 * number, or as a scaled signed byte. Any UUID without a case, and any exception thrown while
 * decoding, ends in the raw hex string.
 */
using System;
using System.Text;

namespace welranix.s_center
{
    public class CharValue
    {
        public HexValue hexValue;

        public Uuid uuid;

        public CharValue()
        { }

        public CharValue(Uuid uuid, string hexString)
        {
            this.uuid = uuid;
            hexValue = new HexValue(hexString);
        }

        public string GetValueAsString()
        {
            try
            {
                // Everything after this point runs inside the try, so a null uuid or an
                // undecodable value both end in the raw-hex fallback.
                UInt16 uuidAsUint16 = (UInt16)uuid.GetUuidAsUint16();
                switch (uuidAsUint16)
                {
                    //Device Name
                    case 0x2a00:
                        {
                            // GetString decodes the bytes as ASCII text.
                            return hexValue.GetString();
                        }
                    case 0x2a3d:
                        {
                            return hexValue.GetString();
                        }

                    //Peripheral Preferred Connection Parameters
                    case 0x2a04:
                        {
                            // Four little-endian 16-bit fields at byte offsets 0, 2, 4 and 6. The
                            // value needs at least 8 bytes, or GetByte throws and the raw hex is
                            // returned. For example, "06000c000000c800" gives MinConnInt=6
                            // MaxConnInt=12 SlaveLatency=0 SupervisionTmo=200.
                            UInt16 intervalMin = hexValue.GetUint16LittleEndian(0);
                            UInt16 intervalMax = hexValue.GetUint16LittleEndian(2);
                            UInt16 latency = hexValue.GetUint16LittleEndian(4);
                            UInt16 timeout = hexValue.GetUint16LittleEndian(6);

                            return String.Format("MinConnInt={0} MaxConnInt={1} SlaveLatency={2} SupervisionTmo={3}", intervalMin, intervalMax, latency, timeout);
                        }

                    //Apparenc
                    case 0x2a01:
                        {
                            // Only the first two bytes are read, low byte first, e.g. "4000" gives
                            // "64".
                            return hexValue.GetUint16LittleEndian(0).ToString();
                        }

                    //Reconnection Address
                    case 0x2a03:
                        {
                            return hexValue.hexString;
                        }

                    // These descriptor UUIDs, and the System ID case below, are shown as their raw
                    // hex digits with no decoding.
                    case (UInt16)Uuid.Uuids.CHAR_EXT_PROP:
                        {
                            return hexValue.hexString;
                        }

                    case (UInt16)Uuid.Uuids.CHAR_USER_DESC:
                        {
                            return hexValue.GetString();
                        }

                    case (UInt16)Uuid.Uuids.CHAR_FORMAT:
                        {
                            return hexValue.hexString;
                        }

                    case (UInt16)Uuid.Uuids.CLIENT_CHAR_CONFIG:
                        {
                            return hexValue.hexString;
                        }

                    case (UInt16)Uuid.Uuids.SERVER_CHAR_CONFIG:
                        {
                            return hexValue.hexString;
                        }

                    case (UInt16)Uuid.Uuids.CHAR_AGGR_FORMAT:
                        {
                            return hexValue.hexString;
                        }

                    //System ID
                    case 10787:
                        {
                            return hexValue.hexString;
                        }

                    //Model Number String, Serial Number String, Firmware Revision String, Hardware Revision String, Software Revision String, Manufacturer Name String
                    case 10788:
                    // These six consecutive UUIDs share the ASCII decoding.
                    case 10789:
                    case 10790:
                    case 10791:
                    case 10792:
                    case 10793:
                        {
                            return hexValue.GetString();
                        }

                    //Temperature Measurement
                    case 10780:
                        {
                            // 10780 is 0x2A1C. Byte 0 holds flags, bytes 1 to 3 hold a signed
                            // 24-bit little-endian mantissa and byte 4 a signed base-10 exponent.
                            // The value needs at least 5 bytes.
                            byte[] tempBytes = HexValue.ConvertFromHexToBytes(hexValue.hexString);
                            // Casting byte 3 to sbyte before the shift sign-extends the 24-bit
                            // mantissa, so 0xFF in byte 3 makes it negative.
                            int mantissa = tempBytes[1] | (tempBytes[2] << 8) | ((sbyte)tempBytes[3] << 16);
                            // Example: "006e0100ff" gives mantissa 0x00016e = 366 and exponent -1,
                            // so 36.6, and since flag bit 0 is clear the result is "36.6 °C".
                            float measurement = (float)(mantissa * Math.Pow(10, (sbyte)tempBytes[4]));
                            // The "0.0" format rounds to one decimal and uses the current
                            // culture's decimal separator.
                            string temperatureString = string.Format("{0}",measurement.ToString("0.0"));
                            // Bit 0 of the flags byte selects the unit, and exactly one of the two
                            // tests matches.
                            if((hexValue.GetByte(0) & 0x01) == 0x01)
                            {
                                temperatureString += " °F";
                            }
                            if ((hexValue.GetByte(0) & 0x01) == 0x00)
                            {
                                temperatureString += " °C";
                            }
                                
                            return temperatureString;
                        }


                    //Current temperature
                    case (UInt16)Uuid.Uuids.CHAR_CB_CURRENT_TEMP:
                        {
                            // The whole hex string is parsed as a single number, so "16" gives "22
                            // °C".
                            return (System.Int32.Parse(hexValue.hexString, System.Globalization.NumberStyles.HexNumber).ToString()) + " °C";
                        }

                    //Battery Level
                    case 10777:
                        {
                            // The whole hex string is parsed as one number, e.g. "64" gives
                            // "100%".
                            return (System.Int32.Parse(hexValue.hexString, System.Globalization.NumberStyles.HexNumber).ToString()) + "%";
                        }


                    //Accelerometer X
                    case (UInt16)Uuid.Uuids.CHAR_CB_ACC_X:
                        {
                            // The hex is read as a signed byte and scaled by 2/256. For example,
                            // "40" gives 0.5G and "c0" gives -0.5G. More than two hex digits
                            // overflow, and the raw hex is returned.
                            return string.Format("{0:0.0}G", (double)(Convert.ToSByte(hexValue.hexString, 16) * 2) / 256.0);
                        }

                    //Accelerometer Y
                    case (UInt16)Uuid.Uuids.CHAR_CB_ACC_Y:
                        {
                            // The same signed-byte scaling as the X axis.
                            return string.Format("{0:0.0}G", (double)(Convert.ToSByte(hexValue.hexString, 16) * 2) / 256.0);
                        }

                    //Accelerometer Z
                    case (UInt16)Uuid.Uuids.CHAR_CB_ACC_Z:
                        {
                            // The same signed-byte scaling as the X axis.
                            return string.Format("{0:0.0}G", (double)(Convert.ToSByte(hexValue.hexString, 16) * 2) / 256.0);
                        }
                }
            }
            catch (Exception ex)
            { }

            // This is reached for unlisted UUIDs and after any caught exception.
            return hexValue.hexString;
        }

    }
}
