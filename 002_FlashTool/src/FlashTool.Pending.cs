using System;
using System.IO;

namespace FlashTool
{
    public class FlashTool
    {
        public FlashTool(TextWriter writer) { throw new NotImplementedException(); }

        public void Run(string[] args) { throw new NotImplementedException(); }
    }
}
