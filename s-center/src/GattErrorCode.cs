/*
 * Wraps a GATT error code held as decimal text and maps it to the ErrorCode enum or to a short
 * English description. Parsing happens again on every call, because only the text is stored.
 */
using System;

namespace welranix.s_center
{
    public class GattErrorCode
    {
        /// <summary>
        /// Values 0x00 to 0x11 form one contiguous block, and 0x80, 0x81 and 0xC0 sit apart from
        /// it.
        /// </summary>
        public enum ErrorCode
        {
            OK = 0x00,
            INVALID_HANDLE = 0x01,
            READ_NOT_PERMITTED = 0x02,
            WRITE_NOT_PERMITTED = 0x03,
            INVALID_PDU = 0x04,
            INSUFFICIENT_AUTHENTICATION = 0x05,
            REQUEST_NOT_SUPPORTED = 0x06,
            INVALID_OFFSET = 0x07,
            INSUFFICIENT_AUTHORIZATION = 0x08,
            PREPARE_FULL_QUEUE = 0x09,
            ATTRIBUTE_NOT_FOUND = 0x0A,
            ATTRIBUTE_NOT_LONG = 0x0B,
            INSUFFICIENT_ENCRYPT_KEY_SIZE = 0x0C,
            INVALID_ATTRIBUTE_VALUE_LENGTH = 0x0D,
            UNLIKELY_ERROR = 0x0E,
            INSUFFICIENT_ENCRYPTION = 0x0F,
            UNSUPPORTED_GROUP_TPYE = 0x10,
            INSUFFICIENT_RESOURCES = 0x11,

            TRANSACTION_TIMEOUT = 0x80,
            DISCONNECTED = 0x81,
            RELIABLE_CHECK_FAILED = 0xC0,
        }

        /// <summary>
        /// The raw text is stored unvalidated, so a bad code is only detected when Get or GetDesc
        /// parses it.
        /// </summary>
        readonly string error;

        public GattErrorCode(string error)
        {
            this.error = error;
        }

        public ErrorCode Get()
        {
            // Non-decimal or out-of-range text throws here, with no catch. Any number from 0 to
            // 65535 is cast even without a matching member, e.g. "200" yields (ErrorCode)200.
            return (ErrorCode)UInt16.Parse(this.error);
        }

        public string GetDesc()
        {
            try
            {
                // A parse failure is swallowed by the catch below and falls through to the
                // unknown-code text.
                switch ((ErrorCode)UInt16.Parse(this.error))
                {
                    case ErrorCode.OK:
                        return "Ok";

                    case ErrorCode.INVALID_HANDLE:
                        return "Invalid handle";

                    case ErrorCode.READ_NOT_PERMITTED:
                        return "Read not permitted";

                    case ErrorCode.WRITE_NOT_PERMITTED:
                        return "Write not permitted";

                    case ErrorCode.INVALID_PDU:
                        return "Invalid PDU";

                    case ErrorCode.INSUFFICIENT_AUTHENTICATION:
                        return "Insufficient authentication";

                    case ErrorCode.REQUEST_NOT_SUPPORTED:
                        return "Request not supported";

                    case ErrorCode.INVALID_OFFSET:
                        return "Invalid offset";

                    case ErrorCode.INSUFFICIENT_AUTHORIZATION:
                        return "Insufficient authorization";

                    case ErrorCode.PREPARE_FULL_QUEUE:
                        return "Prepare full queue";

                    case ErrorCode.ATTRIBUTE_NOT_FOUND:
                        return "Attribute not found";

                    case ErrorCode.ATTRIBUTE_NOT_LONG:
                        return "Attribute not long";

                    case ErrorCode.INSUFFICIENT_ENCRYPT_KEY_SIZE:
                        return "Insufficient encrypt key size";

                    case ErrorCode.INVALID_ATTRIBUTE_VALUE_LENGTH:
                        return "Invalid Attribute value length";

                    case ErrorCode.UNLIKELY_ERROR:
                        return "Unlikely error";

                    case ErrorCode.INSUFFICIENT_ENCRYPTION:
                        return "Insufficient encryption";

                    case ErrorCode.UNSUPPORTED_GROUP_TPYE:
                        return "Unsupported group type";

                    case ErrorCode.INSUFFICIENT_RESOURCES:
                        return "Insufficient resources";

                    // TRANSACTION_TIMEOUT and RELIABLE_CHECK_FAILED have no case, so they fall
                    // through to the unknown text.
                    case ErrorCode.DISCONNECTED:
                        return "Disconnected";
                }
            }
            catch { }

            // For example, "128" (TRANSACTION_TIMEOUT) yields "<Unknown error code 128 >".
            return "<Unknown error code " + error + " >";
        }
    }
}
