using System;
using System.IO;

namespace App.Calibration
{
	/// <summary>
	/// Reads a window of a stream: length bytes from offset on, one read after the other.
	/// </summary>
	internal class BoundedStreamReader
	{
		private readonly Stream stream;
		private readonly long start;
		private readonly long length;
		private long position;

		public BoundedStreamReader(Stream stream, long offset, long length)
		{
			this.stream = stream;
			this.start = offset;
			this.length = length;
		}

		public int Read(byte[] buffer, int offset, int count)
		{
			count = (int)Math.Min(count, length - position);
			int total = 0;
			stream.Position = start + position;
			while (total < count)
			{
				int read = stream.Read(buffer, offset + total, count - total);
				if (read == 0) break;
				total += read;
			}
			position += total;
			return total;
		}
	}
}
