using System;
using System.IO;

namespace jalvoTec
{
    /// <summary>
    /// A read-only view of a stream that reports how much of it has been read, as a fraction from 0 to
    /// 1 of its length, while it is read (the streamed document upload shows it).
    /// </summary>
    public class ProgressStream : Stream
    {
        private readonly Stream _inner;
        private readonly IProgress<double> _progress;
        private long _read;

        public ProgressStream(Stream inner, IProgress<double> progress)
        {
            _inner = inner ?? throw new ArgumentNullException(nameof(inner));
            _progress = progress;
        }

        public override bool CanRead => true;
        public override bool CanSeek => false;
        public override bool CanWrite => false;
        public override long Length => _inner.Length;
        public override long Position { get => _read; set => throw new NotSupportedException(); }

        public override int Read(byte[] buffer, int offset, int count)
        {
            int n = _inner.Read(buffer, offset, count);
            _read += n;
            long length = _inner.CanSeek ? _inner.Length : 0;
            _progress?.Report(n == 0 ? 1d : length > 0 ? Math.Min(1d, (double)_read / length) : 0d);
            return n;
        }

        public override void Flush() { }
        public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();
        public override void SetLength(long value) => throw new NotSupportedException();
        public override void Write(byte[] buffer, int offset, int count) => throw new NotSupportedException();
    }
}
