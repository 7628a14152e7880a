/*
 * Formats byte counts with binary units and bit rates with decimal units as short readable
 * strings.
 */
using System;

namespace welranix.s_center
{
    public class Converter
    {
        public static string FileSize(double byteCount)
        {
            // 1 GB = 1 073 741 824 Bytes 
            // 1 MB = 1 048 576 Bytes
            // 1 KB = 1024 Bytes  
            string size = "0 Bytes";
            if (byteCount >= 1073741824.0)
            {
                // "##.##" shows up to two decimals without trailing zeros: 1536 gives "1.5 KB" and
                // 1048576 gives "1 MB".
                size = String.Format("{0:##.##}", byteCount / 1073741824.0) + " GB";
            }
            else if (byteCount >= 1048576.0)
            {
                size = String.Format("{0:##.##}", byteCount / 1048576.0) + " MB";
            }
            else if (byteCount >= 1024.0)
            {
                size = String.Format("{0:##.##}", byteCount / 1024.0) + " KB";
            }
            else if (byteCount > 0 && byteCount < 1024.0)
            {
                // Counts under 1024 print unscaled, for example "512 Bytes".
                size = byteCount.ToString() + " Bytes";
            }
            // Zero, negative or NaN counts match no branch and keep "0 Bytes".
            return size;
        }

        // transferRateInBitsPerSecond

        public static string TransferRate(double bitRate)
        {
            // 1 Gb = 1 000 000 000 bits
            // 1 Mb = 1 000 000 bits
            // 1 kb = 1000 bits
            string size = "0 bps";
            // The thresholds are powers of 1000, unlike the 1024 steps in FileSize.
            if (bitRate >= 1000000000.0)
            {
                // "##.00" always prints two decimals, so 1500 gives "1.50 kbps".
                size = String.Format("{0:##.00}", bitRate / 1000000000.0) + " Gbps";
            }
            else if (bitRate >= 1000000.0)
            {
                size = String.Format("{0:##.00}", bitRate / 1000000.0) + " Mbps";
            }
            else if (bitRate >= 1000.0)
            {
                size = String.Format("{0:##.00}", bitRate / 1000.0) + " kbps";
            }
            else if (bitRate > 0 && bitRate < 1000.0)
            {
                size = bitRate.ToString() + " bps";
            }
            // Zero, negative or NaN rates match no branch and keep "0 bps".
            return size;
        }
    }
}
