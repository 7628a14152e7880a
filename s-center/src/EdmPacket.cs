using System;

namespace welranix.s_center
{
    using System.Text;

    /// <summary>
    /// The EDM packet. Used to construct an EDM packet, or parse
    /// an EdmPacket from raw data.
    /// </summary>
    public class EdmPacket {
        private const byte StartByte = 0xAA;
        private const byte StopByte = 0x55;
        /// <summary>
        /// The length field is 12 bits (0xFFF = 4095) and also counts the identifier and type
        /// bytes, which leaves 4093 for the payload.
        /// </summary>
        public const int MaxPayloadSize = 4093;
        public const byte EventType = 0x01;
        public const byte RequestType = 0x04;
        public const byte ConfirmationType = 0x05;
        public const byte CommandType = 0x06;
        public const short ConnectIdentifer = 0x10;
        public const short DisonnectIdentifer = 0x20;
        public const short DataIdentifier = 0x30;
        public const short AtIdentifier = 0x40;
        public const short ResendConnectEventsIdentifier = 0x50;
        public const short ApplePhoneIdentifier = 0x60;
        public const short StartIdentifier = 0x70;

        private byte[] payload;

        private EdmPacket() {
            this.payload = new byte[0];
        }

        public static EdmPacket Parse(ArrayBuffer<byte> buffer) {
            var length = ((buffer.Peek(1) & 0x0F) << 8) | buffer.Peek(2);
            // The stop byte follows the start byte, the two length bytes and length more bytes, so
            // it sits at length + 3.
            if (buffer.Peek(length + 3) != StopByte) {
                throw new EdmPacketParseException("Buffer does not contains a valid EDM packet");
            }

            // Whole frame: three header bytes, the length-counted bytes and the stop byte.
            var rawLength = length + 3 + 1;
            var raw = new byte[rawLength];

            for (var i = 0; i < rawLength; i++) {
                raw[i] = buffer.Poll();
            }

            return Parse(raw);
        }

        public static EdmPacket Parse(byte[] raw, int fromIndex = 0) {
            // minimum length possible is 6
            // start byte (1) + length (2) + identifier and type (2) + stop byte (1)

            if (raw[fromIndex] != StartByte) {
                throw new EdmPacketParseException(String.Format("Start byte {0} not found", StartByte));
            }

            int length = ((raw[fromIndex + 1] & 0x0F) << 8) | raw[fromIndex + 2];

            // The bounds check comes first, so a length reaching past the array throws the parse
            // exception rather than IndexOutOfRange.
            if (fromIndex + length+3 >= raw.Length || raw[fromIndex + length + 3] != StopByte) {
                throw new EdmPacketParseException(String.Format("Stop byte {0} not found", StopByte));
            }

            // Length includes the identifier and type bytes. A length below 2 gives a negative
            // array size and throws.
            byte[] payload = new byte[length - 2];
            for (int i = 0; i < payload.Length; i++) {
                payload[i] = raw[fromIndex + i + 5];
            }

            // Identifier is byte 3 plus the high nibble of byte 4, and Type is the low nibble. For
            // example, 0x44 reads as identifier 0x40 and type 0x04.
            return new EdmPacket {
                Identifier = (short)((raw[fromIndex + 3] << 8) | (raw[fromIndex + 4] & 0xF0)),
                Type = (byte)(raw[fromIndex + 4] & 0x0F),
                Payload = payload
            };
        }

        /// <summary>
        /// Construct a simple AT request packet from an AtCommand.
        /// </summary>
        public static EdmPacket AtRequest(AtCommand command) {
            return EdmPacket.AtRequest(Encoding.UTF8.GetBytes(command.ToString()));
        }

        /// <summary>
        /// Construct a simple AT request packet from a byte[] command.
        /// </summary>
        /// <param name="rawCommand">Command.</param>
        public static EdmPacket AtRequest(byte[] rawCommand) {
            return new EdmPacket {
                Identifier = EdmPacket.AtIdentifier,
                Type = EdmPacket.RequestType,
                Payload = rawCommand
            };
        }
        public static EdmPacket DataCommand(byte channel, byte[] data) {
            return DataCommand(channel, data, data.Length);
        }

        /// <summary>
        /// Channel goes in byte 0, followed by the first length bytes of data. Length may be
        /// shorter than data, but must be at most MaxPayloadSize - 1 (4092).
        /// </summary>
        public static EdmPacket DataCommand(byte channel, byte[] data, int length) {
            var payload = new byte[length + 1];
            for (int i = 0; i < length; i++) {
                payload[i + 1] = data[i];
            }

            payload[0] = channel;

            return new EdmPacket {
                Identifier = EdmPacket.DataIdentifier,
                Type = EdmPacket.CommandType,
                Payload = payload
            };
        }

        /// <summary>
        /// The payload stays empty from the constructor, so the frame is AA 00 02 00 56 55.
        /// </summary>
        public static EdmPacket ResendConnectEventsCommand()
        {
            return new EdmPacket()
            {
                Identifier = EdmPacket.ResendConnectEventsIdentifier,
                Type = EdmPacket.CommandType
            };
        }

        /// <summary>
        /// Counts the identifier and type bytes along with the payload.
        /// </summary>
        private short PayloadLength {
            get { return (short)(this.Payload.Length + 2); }
        }

        /// <summary>
        /// Gets or sets the payload of a packet. Note that the maximum payload 
        /// length is 4096 bytes, minus 2 byte for identifier and 1 for type.
        /// </summary>
        /// <value>A byte[] with a Length no greater than EdmPacket.MaxPayloadSize</value>
        public byte[] Payload {
            get {
                return this.payload;
            }
            set {
                if (value.Length > EdmPacket.MaxPayloadSize) {
                    throw new MaxPayloadLengthExceededException(EdmPacket.MaxPayloadSize, value.Length);
                }
                this.payload = value;
            }
        }

        /// <summary>
        /// Gets the identifier of the packet
        /// </summary>
        /// <value>The identifier</value>
        public short Identifier { get; private set; }
        public byte Type { get; private set; }

        /// <summary>
        /// Returns the EdmPacket as a formatted byte[] for transmission
        /// </summary>
        public byte[] ToBytes() {
            // Adds three header bytes and the stop byte. A 3-byte payload gives PayloadLength 5
            // and a 9-byte frame.
            byte[] raw = new byte[this.PayloadLength + 4];
            raw[0] = EdmPacket.StartByte;
            // Only 12 bits of length are sent; the high nibble of byte 1 is always zero.
            raw[1] = (byte)((this.PayloadLength >> 8) & 0x0F);
            raw[2] = (byte)(this.PayloadLength & 0xFF);

            raw[3] = (byte)((this.Identifier >> 8) & 0xFF);
            // Identifier and Type share byte 4. This holds only while the identifier's low nibble
            // is zero and Type is below 0x10, as with all constants above.
            raw[4] = (byte)((this.Identifier | this.Type) & 0xFF);

            raw[raw.Length - 1] = EdmPacket.StopByte;

            for (var i = 0; i < this.Payload.Length; i++) {
                raw[i + 5] = this.Payload[i];
            }
            return raw;
        }
    }

    /// <summary>
    /// Exception raised if constructing packet with too large payload length.
    /// </summary>
    public class MaxPayloadLengthExceededException : Exception {
        public MaxPayloadLengthExceededException(int maximum, int was) :
            base(
                String.Format(
                    "Maximum Payload.Length exceeded. Payload.Length can be no larger than {0}, but was {1}",
                    maximum, was)) {

        }
    }

    /// <summary>
    /// Exception raised if parsing EDM packet fails
    /// </summary>
    public class EdmPacketParseException : Exception {
        public EdmPacketParseException(string message)
            : base(String.Format("Error parsing raw data: {0}", message)) {

        }
    }
}
