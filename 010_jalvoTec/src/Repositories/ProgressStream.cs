using System;
using System.IO;

namespace jalvoTec.Repositories
{
    /// <summary>
    /// Written from its caller (EMDocumentRepository.AddStreamedAsync): a read-only view of a
    /// stream that reports, after each read, the fraction of it read so far (0 to 1) when its
    /// length is known.
    /// </summary>
    public class ProgressStream : Stream
    {
        private readonly Stream _inner;
        private readonly IProgress<double> _progress;
        private long _read;

        public ProgressStream(Stream inner, IProgress<double> progress)
        {
            _inner = inner;
            _progress = progress;
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            int n = _inner.Read(buffer, offset, count);
            _read += n;
            if (_progress != null && _inner.CanSeek && _inner.Length > 0)
                _progress.Report((double)_read / _inner.Length);
            return n;
        }

        public override bool CanRead => _inner.CanRead;
        public override bool CanSeek => _inner.CanSeek;
        public override bool CanWrite => false;
        public override long Length => _inner.Length;
        public override long Position { get => _inner.Position; set => _inner.Position = value; }
        public override void Flush() => _inner.Flush();
        public override long Seek(long offset, SeekOrigin origin) => _inner.Seek(offset, origin);
        public override void SetLength(long value) => throw new NotSupportedException();
        public override void Write(byte[] buffer, int offset, int count) => throw new NotSupportedException();
    }
}
