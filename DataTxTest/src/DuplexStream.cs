/*
 * Wraps a stream so that BeginRead and BeginWrite each run the inner stream's blocking Read or
 * Write on its own task, letting a read and a write be pending together. The Task is the
 * IAsyncResult: EndRead and EndWrite cast it back and wait on it. A callback, if given, runs as a
 * continuation once the task finishes. Synchronous reads and writes, Flush, timeouts and disposal
 * pass straight to the inner stream, while seeking and length throw NotSupportedException.
 */
using System;
using System.IO;
using System.Threading.Tasks;

namespace DataTxTest
{
    /// <summary>
    /// Lets a read and a write be pending at once, as EdmThroughput and s-center's Data Pump keep
    /// them (s-center builds this file into its COM link). Mono's serial port stream keeps
    /// Stream's own BeginRead and BeginWrite, which wait for each other, so there a write would
    /// wait until the next byte arrives.
    /// </summary>
    class DuplexStream : Stream
    {
        private Stream inner;

        public DuplexStream(Stream inner)
        {
            this.inner = inner;
        }

        public override IAsyncResult BeginRead(byte[] buffer, int offset, int count, AsyncCallback callback, object state)
        {
            // Passing state to StartNew makes the task's AsyncState the caller's state, as
            // IAsyncResult requires. The read blocks a pool thread until the inner stream returns
            // bytes or its ReadTimeout expires.
            return started(Task<int>.Factory.StartNew(s => inner.Read(buffer, offset, count), state), callback);
        }

        public override int EndRead(IAsyncResult asyncResult)
        {
            // GetResult waits for the task and rethrows the inner stream's own exception, not an
            // AggregateException. The argument must be the task that BeginRead returned.
            return ((Task<int>)asyncResult).GetAwaiter().GetResult();
        }

        public override IAsyncResult BeginWrite(byte[] buffer, int offset, int count, AsyncCallback callback, object state)
        {
            // The write runs on a separate task from any pending read, so it doesn't wait for
            // incoming bytes.
            return started(Task.Factory.StartNew(s => inner.Write(buffer, offset, count), state), callback);
        }

        public override void EndWrite(IAsyncResult asyncResult)
        {
            ((Task)asyncResult).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Calls the callback with the task once it has finished.
        /// </summary>
        private static Task started(Task task, AsyncCallback callback)
        {
            if (callback != null)
            {
                // The callback receives the same task that the Begin method returns, so it can
                // pass it to EndRead or EndWrite. By then IsCompleted is already true.
                task.ContinueWith(t => callback(t));
            }
            return task;
        }

        public override bool CanRead
        {
            get
            {
                return inner.CanRead;
            }
        }

        public override bool CanSeek
        {
            get
            {
                // Always false, whatever the inner stream reports, to match Seek, Length and
                // Position, which all throw.
                return false;
            }
        }

        public override bool CanWrite
        {
            get
            {
                return inner.CanWrite;
            }
        }

        public override int ReadTimeout
        {
            get
            {
                return inner.ReadTimeout;
            }
            set
            {
                inner.ReadTimeout = value;
            }
        }

        public override int WriteTimeout
        {
            get
            {
                return inner.WriteTimeout;
            }
            set
            {
                inner.WriteTimeout = value;
            }
        }

        public override long Length
        {
            get
            {
                throw new NotSupportedException();
            }
        }

        public override long Position
        {
            get
            {
                throw new NotSupportedException();
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            return inner.Read(buffer, offset, count);
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            inner.Write(buffer, offset, count);
        }

        public override void Flush()
        {
            inner.Flush();
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            throw new NotSupportedException();
        }

        public override void SetLength(long value)
        {
            throw new NotSupportedException();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The wrapper owns the inner stream, so disposing of the wrapper also closes the
                // inner one.
                inner.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
