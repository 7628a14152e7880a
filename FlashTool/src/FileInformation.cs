/*
 * Declares a two-value exit status and a struct of string fields describing a file image: label,
 * version, address, size, id, permissions, signature file and CRC-32.
 */
using System;

namespace FlashTool
{
    internal enum ExitCode
    {
        Success,
        Error
    }

    public struct FileInformation
    {
        public string Label;
        public string Description;
        public string File;
        public string Version;
        public string Address;
        public string Size;
        public string Id;
        public string Permissions;
        public string SignatureFile;
        public string Crc32;
    }
}
