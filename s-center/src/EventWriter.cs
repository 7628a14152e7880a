/*
 * Routes strings written through this TextWriter to DataWritten subscribers and reports UTF-8 as
 * its encoding.
 */
using System;
using System.Text;
using System.IO;

namespace welranix.s_center
{

    public class EventWriter : TextWriter
    { 
        public override Encoding Encoding
        {
            get { return UTF8Encoding.UTF8; }
        }

        public event EventHandler<DataWrittenEventArgs> DataWritten;

        public override void Write(string value)
        {
            OnDataWritten(new DataWrittenEventArgs(value));
        }

        public override void WriteLine(string value)
        {
            // Raises the same event as Write and adds no line break, so handlers cannot tell the
            // two calls apart.
            OnDataWritten(new DataWrittenEventArgs(value));
        }

        protected virtual void OnDataWritten(DataWrittenEventArgs args) {
            // The delegate is copied first, so a handler removed between the null check and the
            // call cannot cause a null invocation.
            var eh = DataWritten;
            if (eh != null)
            {
                eh(this, args);
            }
        }
    }

    public class DataWrittenEventArgs : EventArgs
    {
        readonly string data;


        public DataWrittenEventArgs(string data)
        {
            this.data = data;
        }

        public string Data
        {
            get { return this.data; }
        }
    }
}
