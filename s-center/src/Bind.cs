/*
 * Represents one binding of a stream to two channels and reads it from a "+UDBIND:" response line.
 * Two binds form a pair when each one's first channel is the other's second channel, and
 * BindingManager uses this to list stream pairs.
 */
using System;

namespace welranix.s_center
{
    public class Bind : IEquatable<Bind>
    {
        private const string BindCommand = "+UDBIND:";

        private readonly int stream;
        private readonly int firstChannel;
        private readonly int secondChannel;

        public Bind(int stream, int firstChannel, int secondChannel)
        {
            this.stream = stream;
            this.firstChannel = firstChannel;
            this.secondChannel = secondChannel;
        }

        public int Stream { get { return stream; } }

        public int FirstChannel { get { return firstChannel; } }

        public int SecondChannel { get { return secondChannel; } }

        public bool IsPairedWith(Bind other)
        {
            if (other == null)
            {
                return false;
            }

            // Pairing crosses the channels and ignores the streams: (1,2,3) and (4,3,2) are
            // paired, but (1,2,3) and (4,2,3) are not.
            return firstChannel == other.secondChannel && secondChannel == other.firstChannel;
        }

        public bool Equals(Bind other)
        {
            if (other == null)
            {
                return false;
            }

            return stream == other.stream && firstChannel == other.firstChannel && secondChannel == other.secondChannel;
        }

        /// <summary>
        /// Returns null instead of throwing for null input, a line without the marker, fewer than
        /// three fields, or a field that is not an integer.
        /// </summary>
        public static Bind Parse(string bind)
        {
            if (bind == null)
            {
                return null;
            }
            bind = bind.ToUpper();
            if (!bind.Contains(BindCommand))
            {
                return null;
            }

            // For "+UDBIND:1,2,3" this leaves "1,2,3"; any fields after the third are ignored.
            bind = bind.Substring(BindCommand.Length);
            var sources = bind.Split(new[] { ',' });
            if (sources.Length < 3)
            {
                return null;
            }
            
            try
            {
                var sourceStream = int.Parse(sources[0]);
                var sourceChannel1 = int.Parse(sources[1]);
                var sourceChannel2 = int.Parse(sources[2]);
                return new Bind(sourceStream, sourceChannel1, sourceChannel2);
            }
            catch
            {
                return null;
            }            
        }

        public string PairedString(Bind other)
        {
            if(!IsPairedWith(other))
            {
                return null;
            }

            // Binds on streams 1 and 4 give "1 <=> 4"; null means the two binds are not paired.
            return $"{stream} <=> {other.stream}";
        }
    }
}
