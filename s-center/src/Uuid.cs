/*
 * Names a Bluetooth Low Energy UUID held as text, and exposes its 16-bit value to callers such as
 * CharValue that format attribute values. The public uuid field is the only state. It is set by
 * the constructor or assigned directly, and must be non-null before either method runs.
 * GetUuidAsUint16 parses the decimal short form and casts it to the Uuids enum. GetDesc first
 * splits on string length, then maps short values through one large UInt16 switch and long values
 * through an exact string switch. Values that no case knows come back as "Unknown" text, but parse
 * failures are not caught.
 */
using System;
using System.Collections.Generic;

namespace welranix.s_center
{
    /// <summary>
    /// Wraps one Bluetooth Low Energy UUID as text. It accepts two forms: a 16-bit value written as
    /// a decimal number, and a 128-bit value written as 32 hex digits with no dashes. The 16-bit
    /// form has at most five digits because 65535 is the largest. GetDesc picks the form by the
    /// length of the string, not by its content.
    /// </summary>
    public class Uuid
    {
        /// <summary>
        /// Named 16-bit values that other classes switch on. The underlying type is int, so casting
        /// any UInt16 to Uuids succeeds even when no member has that value. GetDesc and CharValue
        /// cast back to UInt16 before comparing.
        /// </summary>
        public enum Uuids
        {
            /// <summary>
            /// Service values start at 0x1800, which arrives in decimal as "6144". Members are not
            /// contiguous: 0x1808 has none, so GetDesc matches that code by its literal.
            /// </summary>
            SERVICE_GENERIC_ACCESS = 0x1800,
            SERVICE_GENERIC_ATTRIBUTE = 0x1801,
            SERVICE_IMMEDIATE_ALERT = 0x1802,
            SERVICE_LINK_LOSS = 0x1803,
            SERVICE_TX_POWER = 0x1804,
            SERVICE_CURRENT_TIME = 0x1805,
            SERVICE_REFERENCE_TIME_UPDATE = 0x1806,
            SERVICE_NEXT_DST_CHANGE = 0x1807,
            /// <summary>
            /// Members jump from 0x1807 to 0x1809. If a member for 0x1808 is added, the literal
            /// 0x1808 label in GetDesc must be replaced by that member in the same change.
            /// </summary>
            SERVICE_HEALTH_THERMOMETER = 0x1809,
            SERVICE_DEVICE_INFORMATION = 0x180A,
            SERVICE_NETWORK_AVAILABILITY = 0x180B,
            SERVICE_WATCHDOG = 0x180C,
            SERVICE_HEART_RATE = 0x180D,
            SERVICE_PHONE_ALERT_STATUS = 0x180E,
            /// <summary>
            /// In the decimal short form this is "6159" (6144 + 15). GetDesc names it "Battery
            /// Service".
            /// </summary>
            SERVICE_BATTERY_SERVICE = 0x180F,
            SERVICE_BLOOD_PRESSURE = 0x1810,
            SERVICE_ALERT_NOTIFICATION = 0x1811,
            SERVICE_HUMAN_INTERFACE_DEVICE = 0x1812,
            /// <summary>
            /// This is the last member of the 0x18xx block. The codes 0x1814 to 0x1825 exist only
            /// as literal labels in GetDesc.
            /// </summary>
            SERVICE_SCAN_PARAMETER = 0x1813,
            /// <summary>
            /// The 0xffa0, 0xffd0 and 0xffe0 ranges hold vendor service values. Their
            /// characteristics below take the following codes in the same range, for example the
            /// 0xffe0 service and the 0xffe1 current temperature.
            /// </summary>
            SERVICE_CB_ACCELEROMETER = 0xffa0,
            /// <summary>
            /// GetDesc names this service, but CharValue has no case for the LED characteristics
            /// that follow it. Their values are therefore shown as raw hex.
            /// </summary>
            SERVICE_CB_LED = 0xffd0,
            /// <summary>
            /// In decimal this is "65504". Its characteristic CHAR_CB_CURRENT_TEMP is the next code
            /// up, 65505.
            /// </summary>
            SERVICE_CB_TEMP = 0xffe0,

            /// <summary>
            /// Declaration types. GetDesc has no case for these or for the descriptor types below,
            /// so they print as unknown.
            /// </summary>
            PRIMARY_SERVICE_DECL = 0x2800,
            /// <summary>
            /// These declaration members are not referenced in the shown code. They only reserve
            /// names for the 0x2800 block.
            /// </summary>
            SECONDARY_SERVICE_DECL = 0x2801,
            INCLUDE_DECL = 0x2802,
            /// <summary>
            /// In decimal this is "10243" (10240 + 3). GetDesc's default case prints it as "Unknown
            /// 2803 ".
            /// </summary>
            CHAR_DECL = 0x2803,

            /// <summary>
            /// CharValue formats the values of these descriptor types, but GetDesc has no text for
            /// them. A descriptor record therefore shows as "Unknown 2902 " and so on.
            /// </summary>
            CHAR_EXT_PROP = 0x2900,
            /// <summary>
            /// This is the only descriptor whose value CharValue decodes as text. Every other
            /// descriptor member listed here is shown as raw hex.
            /// </summary>
            CHAR_USER_DESC = 0x2901,
            /// <summary>
            /// Trace of the default case in GetDesc: "10498" parses to 0x2902, matches no label,
            /// and is formatted with {0:X}, giving "Unknown 2902 ".
            /// </summary>
            CLIENT_CHAR_CONFIG = 0x2902,
            SERVER_CHAR_CONFIG = 0x2903,
            CHAR_FORMAT = 0x2904,
            CHAR_AGGR_FORMAT = 0x2905,

            /// <summary>
            /// In decimal this is "65505". CharValue parses the whole value as one hex number and
            /// appends " °C". GetDesc names it "welranix Current Temperature".
            /// </summary>
            CHAR_CB_CURRENT_TEMP = 0xffe1,
            /// <summary>
            /// In decimal this is 65443, which is 0xffa0 + 3. The codes 0xffa1 and 0xffa2 have
            /// neither a member nor a GetDesc case, so they print as unknown.
            /// </summary>
            CHAR_CB_ACC_X = 0xffa3,
            CHAR_CB_ACC_Y = 0xffa4,
            CHAR_CB_ACC_Z = 0xffa5,
            /// <summary>
            /// The three LED members are used only as GetDesc labels. No value formatting exists
            /// for them in the shown code.
            /// </summary>
            CHAR_CB_LED_RED = 0xffd1,
            CHAR_CB_LED_GREEN = 0xffd2,
            CHAR_CB_LED_BLUE = 0xffd3,
        }

        /// <summary>
        /// Kept exactly as received. The short form is decimal, so Generic Access is stored as
        /// "6144", not "1800".
        /// </summary>
        public string uuid;

        /// <summary>
        /// Leaves uuid null. Until it is assigned, GetUuidAsUint16 throws ArgumentNullException
        /// from UInt16.Parse and GetDesc throws on the Length check.
        /// </summary>
        public Uuid()
        { }

        /// <summary>
        /// The string is stored without validation or normalisation. A lower-case or dashed 128-bit
        /// string is kept as given and later falls to the unknown text in GetDesc.
        /// </summary>
        public Uuid(string uuid)
        {
            this.uuid = uuid;
        }

        /// <summary>
        /// Parses only the decimal short form. The 32-digit form throws here: FormatException when
        /// it holds hex letters, OverflowException when it is all digits. CharValue catches either
        /// one.
        /// </summary>
        public Uuids GetUuidAsUint16()
        {
            // The cast does not check membership. For example, "10780" gives 0x2A1C, which has no
            // member, yet the call succeeds and CharValue matches it by its decimal label. An
            // empty string throws FormatException.
            return (Uuids)UInt16.Parse(this.uuid);
        }

        /// <summary>
        /// Returns a readable name, or "Unknown &lt;value&gt; " with a trailing space when no case
        /// matches. A null uuid throws on Length. A short uuid that is not a decimal number in the
        /// UInt16 range throws from UInt16.Parse. Neither is caught here.
        /// </summary>
        public string GetDesc()
        {

            // Five characters is the boundary because the widest decimal UInt16 has five digits.
            // Anything longer is treated as a 128-bit UUID string.
            if (this.uuid.Length <= 5)
            {
                // The text is read as decimal even when it looks like hex. "1800" becomes 0x708
                // and prints "Unknown 708 ", not "Generic Access". An empty string throws
                // FormatException and "99999" throws OverflowException.
                Uuids uuids = (Uuids)UInt16.Parse(this.uuid);

                // Switching on the UInt16 value lets plain hex literals and enum members sit in
                // one switch. Each value may appear only once. If a Uuids member is added for a
                // code already matched by a literal and used as a label, the case is duplicated
                // and the code fails to compile.
                switch ((UInt16)uuids)
                {
                    // Trace: "6144" parses to 0x1800, which matches this label and returns
                    // "Generic Access".
                    case (UInt16)Uuids.SERVICE_GENERIC_ACCESS:
                        return "Generic Access";

                    case (UInt16)Uuids.SERVICE_GENERIC_ATTRIBUTE:
                        return "Generic Attribute";

                    case (UInt16)Uuids.SERVICE_IMMEDIATE_ALERT:
                        return "Immediate Alert";

                    case (UInt16)Uuids.SERVICE_LINK_LOSS:
                        return "Link Loss";

                    case (UInt16)Uuids.SERVICE_TX_POWER:
                        return "Tx Power";

                    case (UInt16)Uuids.SERVICE_CURRENT_TIME:
                        return "Current Time Service";

                    case (UInt16)Uuids.SERVICE_REFERENCE_TIME_UPDATE:
                        return "Reference Time Update Service";

                    case (UInt16)Uuids.SERVICE_NEXT_DST_CHANGE:
                        return "Next DST Change Service";

                    // Codes without a Uuids member are matched by their literal hex value.
                    case 0x1808:
                        // Trace: "6152" is 0x1808, which has no member but matches this literal
                        // and returns "Glucose".
                        return "Glucose";

                    case (UInt16)Uuids.SERVICE_HEALTH_THERMOMETER:
                        return "Health Thermometer";

                    case (UInt16)Uuids.SERVICE_DEVICE_INFORMATION:
                        return "Device Information";

                    case (UInt16)Uuids.SERVICE_HEART_RATE:
                        return "Heart Rate";

                    case (UInt16)Uuids.SERVICE_PHONE_ALERT_STATUS:
                        return "Phone Alert Status Service";

                    case (UInt16)Uuids.SERVICE_BATTERY_SERVICE:
                        return "Battery Service";

                    case (UInt16)Uuids.SERVICE_BLOOD_PRESSURE:
                        return "Blood Pressure";

                    case (UInt16)Uuids.SERVICE_ALERT_NOTIFICATION:
                        return "Alert Notification Service";

                    case (UInt16)Uuids.SERVICE_HUMAN_INTERFACE_DEVICE:
                        return "Human Interface Device";

                    case (UInt16)Uuids.SERVICE_SCAN_PARAMETER:
                        return "Scan Parameters";

                    // The literals from 0x1814 to 0x1825 skip 0x1817. So "6167" (0x1817) reaches
                    // the default case and prints "Unknown 1817 ".
                    case 0x1814:
                        return "Running Speed and Cadence";

                    case 0x1815:
                        return "Automation IO";

                    case 0x1816:
                        return "Cycling Speed and Cadence";

                    case 0x1818:
                        return "Cycling Power";

                    case 0x1819:
                        return "Location and Navigation";

                    case 0x181A:
                        return "Environmental Sensing";

                    case 0x181B:
                        return "Body Composition";

                    case 0x181C:
                        return "User Data";

                    case 0x181D:
                        return "Weight Scale";

                    case 0x181E:
                        return "Bond Management";

                    case 0x181F:
                        return "Continuous Glucose Monitoring";

                    case 0x1820:
                        return "Internet Protocol Support";

                    case 0x1821:
                        return "Indoor Positioning";

                    case 0x1822:
                        return "Pulse Oximeter";

                    case 0x1823:
                        return "HTTP Proxy";

                    case 0x1824:
                        return "Transport Discovery";

                    case 0x1825:
                        return "Object Transfer";

                    // The 0xffxx labels are vendor-specific 16-bit values. They mix enum members
                    // with literals for codes that have no member.
                    case (UInt16)Uuids.SERVICE_CB_ACCELEROMETER:
                        // Trace: "65440" is 0xffa0 and gets this name. The vendor accelerometer
                        // characteristics follow at 0xffa3 to 0xffa6.
                        return "welranix Accelerometer";

                    // 0xffb0 and its characteristics 0xffb3 to 0xffb6 have no Uuids member. They
                    // are named only here, and CharValue shows their values as raw hex.
                    case 0xffb0:
                        return "welranix Gyro";

                    case (UInt16)Uuids.SERVICE_CB_LED:
                        return "welranix LED";

                    case (UInt16)Uuids.SERVICE_CB_TEMP:
                        return "welranix Temperature";

                    // Characteristic types start at 0x2a00. Service and characteristic values
                    // share one switch because the two ranges do not overlap here.
                    case 0x2a00:
                        // Trace: "10752" is 0x2a00 and returns "Device Name". CharValue decodes
                        // the same value as a string.
                        return "Device Name";

                    case 0x2a01:
                        return "Appearance";

                    case 0x2a02:
                        return "Peripheral Privacy Flag";

                    case 0x2a03:
                        return "Reconnection Address";

                    case 0x2a04:
                        return "Peripheral Preferred Connection Parameters";

                    case 0x2a05:
                        return "Service Changed";

                    case 0x2a06:
                        return "Alert Level";

                    case 0x2a07:
                        return "Tx Power Level";

                    case 0x2a08:
                        return "Date Time";

                    case 0x2a09:
                        return "Day of Week";

                    case 0x2a0a:
                        return "Day Date Time";

                    // 0x2a0b has no label. "10763" therefore prints "Unknown 2A0B ". Upper-case
                    // hex is used here even though the labels are written in lower case.
                    case 0x2a0c:
                        return "Exact Time 256";

                    case 0x2a0d:
                        return "DST Offset";

                    case 0x2a0e:
                        return "Time Zone";

                    case 0x2a0f:
                        return "Local Time Information";

                    case 0x2a11:
                        return "Time with DST";

                    case 0x2a12:
                        return "Time Accuracy";

                    case 0x2a13:
                        return "Time Source";

                    case 0x2a14:
                        return "Reference Time Information";

                    case 0x2a16:
                        return "Time Update Control Point";

                    case 0x2a17:
                        return "Time Update State";

                    case 0x2a18:
                        return "Glucose Measurement";

                    case 0x2a19:
                        // CharValue matches this characteristic by the decimal label 10777 and
                        // appends "%" to the parsed number.
                        return "Battery Level";

                    case 0x2a1c:
                        return "Temperature Measurement";

                    case 0x2a1d:
                        return "Temperature Type";

                    case 0x2a1e:
                        return "Intermediate Temperature";

                    case 0x2a21:
                        return "Measurement Interval";

                    case 0x2a22:
                        return "Boot Keyboard Input Report";

                    case 0x2a23:
                        // CharValue matches this by the decimal label 10787 and keeps its value as
                        // raw hex.
                        return "System ID";

                    case 0x2a24:
                        // The six labels from 0x2a24 to 0x2a29 correspond to CharValue's decimal
                        // labels 10788 to 10793, all of which it decodes as text.
                        return "Model Number String";

                    case 0x2a25:
                        return "Serial Number String";

                    case 0x2a26:
                        return "Firmware Revision String";

                    case 0x2a27:
                        return "Hardware Revision String";

                    case 0x2a28:
                        return "Software Revision String";

                    case 0x2a29:
                        return "Manufacturer Name String";

                    case 0x2a2a:
                        return "IEEE 11073-20601 Regulatory Certification Data List";

                    case 0x2a2b:
                        return "Current Time";

                    case 0x2a2c:
                        return "Magnetic Declination";

                    case 0x2a31:
                        return "Scan Refresh";

                    case 0x2a32:
                        return "Boot Keyboard Output Report";

                    case 0x2a33:
                        return "Boot Mouse Input Report";

                    case 0x2a34:
                        return "Glucose Measurement Context";

                    case 0x2a35:
                        return "Blood Pressure Measurement";

                    case 0x2a36:
                        return "Intermediate Cuff Pressure";

                    case 0x2a37:
                        return "Heart Rate Measurement";

                    case 0x2a38:
                        return "Body Sensor Location";

                    case 0x2a39:
                        return "Heart Rate Control Point";

                    case 0x2a3f:
                        // The codes 0x2a3a to 0x2a3e have no label. CharValue decodes 0x2a3d
                        // (10813) as text, yet its name here prints as "Unknown 2A3D ".
                        return "Alert Status";

                    case 0x2a40:
                        return "Ringer Control Point";

                    case 0x2a41:
                        return "Ringer Setting";

                    case 0x2a42:
                        return "Alert Category ID Bit Mask";

                    case 0x2a43:
                        return "Alert Category ID";

                    case 0x2a44:
                        return "Alert Notification Control Point";

                    case 0x2a45:
                        return "Unread Alert Status";

                    case 0x2a46:
                        return "New Alert";

                    case 0x2a47:
                        return "Supported New Alert Category";

                    case 0x2a48:
                        return "Supported Unread Alert Category";

                    case 0x2a49:
                        return "Blood Pressure Feature";

                    case 0x2a4a:
                        return "HID Information";

                    case 0x2a4b:
                        return "Report Map";

                    case 0x2a4c:
                        return "HID Control Point";

                    case 0x2a4d:
                        return "Report";

                    case 0x2a4e:
                        return "Protocol Mode";

                    case 0x2a4f:
                        return "Scan Interval Window";

                    case 0x2a50:
                        return "PnP ID";

                    case 0x2a51:
                        return "Glucose Feature";

                    case 0x2a52:
                        return "Record Access Control Point";

                    case 0x2a53:
                        return "RSC Measurement";

                    case 0x2a54:
                        return "RSC Feature";

                    case 0x2a55:
                        return "SC Control Point";

                    case 0x2a56:
                        // The codes 0x2a57, 0x2a59, 0x2a61 and 0x2a62 are skipped in this sequence
                        // and fall to the default case like any other unlisted value.
                        return "Digital";

                    case 0x2a58:
                        return "Analog";

                    case 0x2a5a:
                        return "Aggregate";

                    case 0x2a5b:
                        return "CSC Measurement";

                    case 0x2a5c:
                        return "CSC Feature";

                    case 0x2a5d:
                        return "Sensor Location";

                    case 0x2a5e:
                        return "PLX Spot-Check Measurement";

                    case 0x2a5f:
                        return "PLX Continuous Measurement";

                    case 0x2a60:
                        return "PLX Features";

                    case 0x2a63:
                        return "Cycling Power Measurement";

                    case 0x2a64:
                        return "Cycling Power Vector";

                    case 0x2a65:
                        return "Cycling Power Feature";

                    case 0x2a66:
                        return "Cycling Power Control Point";

                    case 0x2a67:
                        return "Location and Speed";

                    case 0x2a68:
                        return "Navigation";

                    case 0x2a69:
                        return "Position Quality";

                    case 0x2a6a:
                        return "LN Feature";

                    case 0x2a6b:
                        return "LN Control Point";

                    case 0x2a6c:
                        return "Elevation";

                    case 0x2a6d:
                        return "Pressure";

                    case 0x2a6e:
                        return "Temperature";

                    case 0x2a6f:
                        return "Humidity";

                    case 0x2a70:
                        return "True Wind Speed";

                    case 0x2a71:
                        return "True Wind Direction";

                    case 0x2a72:
                        return "Apparent Wind Speed";

                    case 0x2a73:
                        return "Apparent Wind Direction";

                    case 0x2a74:
                        return "Gust Factor";

                    case 0x2a75:
                        return "Pollen Concentration";

                    case 0x2a76:
                        return "UV Index";

                    case 0x2a77:
                        return "Irradiance";

                    case 0x2a78:
                        return "Rainfall";

                    case 0x2a79:
                        return "Wind Chill";

                    case 0x2a7a:
                        return "Heat Index";

                    case 0x2a7b:
                        return "Dew Point";

                    case 0x2a7d:
                        return "Descriptor Value Changed";

                    case 0x2a7e:
                        return "Aerobic Heart Rate Lower Limit";

                    case 0x2a7f:
                        return "Aerobic Threshold";

                    case 0x2a80:
                        return "Age";

                    case 0x2a81:
                        return "Anaerobic Heart Rate Lower Limit";

                    case 0x2a82:
                        return "Anaerobic Heart Rate Upper Limit";

                    case 0x2a83:
                        return "Anaerobic Threshold";

                    case 0x2a84:
                        return "Aerobic Heart Rate Upper Limit";

                    case 0x2a85:
                        return "Date of Birth";

                    case 0x2a86:
                        return "Date of Threshold Assessment";

                    case 0x2a87:
                        return "Email Address";

                    case 0x2a88:
                        return "Fat Burn Heart Rate Lower Limit";

                    case 0x2a89:
                        return "Fat Burn Heart Rate Upper Limit";

                    case 0x2a8a:
                        return "First Name";

                    case 0x2a8b:
                        return "Five Zone Heart Rate Limits";

                    case 0x2a8c:
                        return "Gender";

                    case 0x2a8d:
                        return "Heart Rate Max";

                    case 0x2a8e:
                        return "Height";

                    case 0x2a8f:
                        return "Hip Circumference";

                    case 0x2a90:
                        return "Last Name";

                    case 0x2a91:
                        return "Maximum Recommended Heart Rate";

                    case 0x2a92:
                        return "Resting Heart Rate";

                    case 0x2a93:
                        return "Sport Type for Aerobic and Anaerobic Thresholds";

                    case 0x2a94:
                        return "Three Zone Heart Rate Limits";

                    case 0x2a95:
                        return "Two Zone Heart Rate Limit";

                    case 0x2a96:
                        return "VO2 Max";

                    case 0x2a97:
                        return "Waist Circumference";

                    case 0x2a98:
                        return "Weight";

                    case 0x2a99:
                        return "Database Change Increment";

                    case 0x2a9a:
                        return "User Index";

                    case 0x2a9b:
                        return "Body Composition Feature";

                    case 0x2a9c:
                        return "Body Composition Measurement";

                    case 0x2a9d:
                        return "Weight Measurement";

                    case 0x2a9e:
                        return "Weight Scale Feature";

                    case 0x2a9f:
                        return "User Control Point";

                    case 0x2aa0:
                        return "Magnetic Flux Density - 2D";

                    case 0x2aa1:
                        return "Magnetic Flux Density - 3D";

                    case 0x2aa2:
                        return "Language";

                    case 0x2aa3:
                        return "Barometric Pressure Trend";

                    case 0x2aa4:
                        return "Bond Management Control Point";

                    case 0x2aa5:
                        return "Bond Management Feature";

                    case 0x2aa6:
                        return "Central Address Resolution";

                    case 0x2aa7:
                        return "CGM Measurement";

                    case 0x2aa8:
                        return "CGM Feature";

                    case 0x2aa9:
                        return "CGM Status";

                    case 0x2aaa:
                        return "CGM Session Start Time";

                    case 0x2aab:
                        return "CGM Session Run Time";

                    case 0x2aac:
                        return "CGM Specific Ops Control Point";

                    case 0x2aad:
                        return "Indoor Positioning Configuration";

                    case 0x2aae:
                        return "Latitude";

                    case 0x2aaf:
                        return "Longitude";

                    case 0x2ab0:
                        return "Local North Coordinate";

                    case 0x2ab1:
                        return "Local East Coordinate";

                    case 0x2ab2:
                        return "Floor Number";

                    case 0x2ab3:
                        return "Altitude";

                    case 0x2ab4:
                        return "Uncertainty";

                    case 0x2ab5:
                        return "Location Name";

                    case 0x2ab6:
                        return "URI";

                    case 0x2ab7:
                        return "HTTP Headers";

                    case 0x2ab8:
                        return "HTTP Status Code";

                    case 0x2ab9:
                        return "HTTP Entity Body";

                    case 0x2aba:
                        return "HTTP Control Point";

                    case 0x2abb:
                        return "HTTPS Security";

                    case 0x2abc:
                        return "TDS Control Point";

                    case 0x2abd:
                        return "OTS Feature";

                    case 0x2abe:
                        return "Object Name";

                    case 0x2abf:
                        return "Object Type";

                    case 0x2ac0:
                        return "Object Size";

                    case 0x2ac1:
                        return "Object First-Created";

                    case 0x2ac2:
                        return "Object Last-Modified";

                    case 0x2ac3:
                        return "Object ID";

                    case 0x2ac4:
                        return "Object Properties";

                    case 0x2ac5:
                        return "Object Action Control Point";

                    case 0x2ac6:
                        return "Object List Control Point";

                    case 0x2ac7:
                        return "Object List Filter";

                    case 0x2ac8:
                        return "Object Changed";

                    case (UInt16)Uuids.CHAR_CB_CURRENT_TEMP:
                        // The vendor characteristic labels come after the 0x2a range. Label order
                        // does not affect matching, because each value can match only one case.
                        return "welranix Current Temperature";

                    case (UInt16)Uuids.CHAR_CB_ACC_X:
                        return "welranix Accelerometer X";

                    case (UInt16)Uuids.CHAR_CB_ACC_Y:
                        return "welranix Accelerometer Y";

                    case (UInt16)Uuids.CHAR_CB_ACC_Z:
                        return "welranix Accelerometer Z";

                    case 0xffa6:
                        // 0xffa6 has no member and no CharValue case, so its value is shown as raw
                        // hex rather than in G units like the X, Y and Z axes.
                        return "welranix Accelerometer XYZ";

                    case 0xffb3:
                        return "welranix Gyro X";

                    case 0xffb4:
                        return "welranix Gyro Y";

                    case 0xffb5:
                        return "welranix Gyro Z";

                    case 0xffb6:
                        return "welranix Gyro XYZ";

                    case (UInt16)Uuids.CHAR_CB_LED_RED:
                        return "welranix LED Red";

                    case (UInt16)Uuids.CHAR_CB_LED_GREEN:
                        return "welranix LED Green";

                    case (UInt16)Uuids.CHAR_CB_LED_BLUE:
                        return "welranix LED Blue";

                    // The decimal value is printed as upper-case hex so the text matches the 0x
                    // notation of the cases, e.g. "65535" gives "Unknown FFFF ".
                    default:
                        if (this.uuid.Length > 5)
                        {
                            return String.Format("Unknown {0} ", this.uuid);
                        }
                        // Convert.ToInt32 parses the same string again. It succeeds here because
                        // UInt16.Parse has already accepted it. Trace: "65000" gives 0xFDE8 and
                        // prints "Unknown FDE8 ".
                        return String.Format("Unknown {0:X} ", Convert.ToInt32(this.uuid));
                }
            }
            else
            {
                // A string switch compares ordinally. The 128-bit form must be upper-case hex
                // without dashes or braces to match.
                switch (uuid)
                {
                    // Only exact 32-character strings match these labels. The first three share
                    // every character except the last two, so one changed digit selects a
                    // different name or none.
                    case "2456E1B926E28F83E744F34F01E9D701":
                        return "welranix Serial Port Service";

                    case "2456E1B926E28F83E744F34F01E9D703":
                        return "welranix Serial Port FIFO Characteristic";

                    case "2456E1B926E28F83E744F34F01E9D704":
                        return "welranix Serial Port Flowcontrol Characteristic";

                    // The next four labels are matched the same way. A value written with dashes
                    // or lower-case letters misses all of them.
                    case "7905F431B5CE4E99A40F4B1E122D00D0":
                        return "ANCS Notification Center Service";

                    case "9FBF120D630142D98C5825E699A21DBD":
                        return "ANCS Notification Source";

                    case "69D1D8F345E149A898219BBDFDAAD9D9":
                        return "ANCS Control Point";

                    case "22EAC6E924D64BB5BE44B36ACE7C7BFB":
                        return "ANCS Data Source";

                    // Unmatched 128-bit values are echoed unchanged.
                    default:
                        // Long strings are echoed as stored, with no hex conversion, and keep the
                        // same trailing space as the short-form unknown text.
                        return String.Format("Unknown {0} ", this.uuid);
                }
            }
        }
    }
}
