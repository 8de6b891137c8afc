/*
 * Wraps two kinds of screen element handles, a picture element and a text element, as the display
 * interfaces the rest of the app uses. Each property reaches the handle through ProxyObject and a
 * typed getter, so nothing is cached except the last assigned picture stream. Setting Bitmap runs
 * a conversion chain. GetBytesFromBitmap checks the headers of an uncompressed 24- or 32-bit
 * Windows bitmap and reads its pixel rows top row first. ConvertRGBtoA1 then packs those rows into
 * one bit per pixel for the element.
 */
using System;
using System.IO;
using System.Linq;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.TotalStation.Wrapper;
using Brimeto.Brasatec.Interfaces.Display;


namespace App.Calibration
{
	internal class DisplayBitmapElement : DisplayElementAdapter, IDisplayElementBitmap
	{
		public DisplayBitmapElement (IDisplayElementProxy elementProxy) : base(elementProxy, DisplayElementType.Bitmap)
		{
		}
		#region IDisplayElementBitmap members

		public Point Start {
			get {
				var startPoint = IDisplayElementProxy.getDisplayElementBitmap (ProxyObject).getStartPoint ();
				return new Point (startPoint.X, startPoint.Y);
			}
			set {
				var startPoint = IDisplayElementProxy.getDisplayElementBitmap (ProxyObject).getStartPoint ();
				startPoint.X = value.X;
				startPoint.Y = value.Y;
				IDisplayElementProxy.getDisplayElementBitmap (ProxyObject).setStartPoint (startPoint);
			}
		}

		public int MaxBitmapWidth {
			get {
				return IDisplayElementProxy.getDisplayElementBitmap (ProxyObject).getMaxBitmapWidth ();
			}
		}

		public int MaxBitmapHeight {
			get {
				return IDisplayElementProxy.getDisplayElementBitmap (ProxyObject).getMaxBitmapHeight ();
			}
		}

		private System.IO.Stream stream;
		public System.IO.Stream Bitmap {
			get {
				return stream;
			}
			set {
				// Pixels with a grey level below 127 become set bits, and the size limits come
				// from the element, so an oversized picture throws before anything is sent. The
				// stream is stored only after setStream, so a failed conversion leaves the getter
				// returning the previous stream. A null value skips conversion and passes null on.
				var bitmap = BitmapArrayConverter (value, 127, MaxBitmapWidth, MaxBitmapHeight);
				IDisplayElementProxy.getDisplayElementBitmap (ProxyObject).setStream (bitmap);
				this.stream = value;
			}
		}

		/// <summary>
		/// Bitmap converter from input bitmap stream to one bit per pixel arrays
		/// </summary>
		/// <param name="stream">Input bitmap stream.</param>
		/// <param name="maxWidth">Max width of destination array.</param>
		/// <param name="maxHeight">Max height of destination array.</param>
		/// <param name="threshold">Bright threshold of black and white pixel.</param>
		/// Return byte array bitmap buffer one bit per pixel style
		private static byte[] BitmapArrayConverter(System.IO.Stream stream, int threshold, int maxWidth, int maxHeight)
		{
			// A null stream yields null rather than an exception, and any error from reading or
			// converting reaches the caller unchanged.
			if (stream != null)
			{
				try {
					int width, height, pitch;
					int depth;
					byte[] bitmap = GetBytesFromBitmap(stream, maxHeight, maxWidth, out width, out height, out pitch, out depth);
					return ConvertRGBtoA1(bitmap, width, height, pitch, depth, threshold);
				}
				catch
				{
					throw;
				}
			}

			return null;
		}

		/// <summary>
		/// Getting windows bitmap source buffer and information
		/// </summary>
		/// <param name="stream">Input bitmap data.</param>
		/// <param name="maxHeight">Max bitmap height.</param>
		/// <param name="maxWidth">Max bitmap width.</param>
		/// <param name="width">Output pixel width of bitmap.</param>
		/// <param name="height">Output pixel height of bitmap.</param>
		/// <param name="pitch">Output length of one row in the bitmap data buffer.</param>
		/// <param name="depth">Output bitmap data buffer color format.</param>
		static byte[] GetBytesFromBitmap(Stream stream, int maxHeight, int maxWidth, out int width, out int height, out int pitch, out int depth)
		{
			// Returns the pixel rows in top-to-bottom order, each padded to pitch bytes, and
			// reports size and bits per pixel through the out parameters. The stream must be
			// seekable because Position is set twice.
			byte[] bmpFileHeaderArray, buffer;
			try
			{
				// Argument missing
				if (stream == null)
					throw new ArgumentException("Bitmap is null", "Bitmap");

				// Rewind stream to read the headers
				stream.Position = 0;

				// Read windows bitmap headers
				bmpFileHeaderArray = new byte[54];
				// Read as much as short length information from head
				if (stream.Read(bmpFileHeaderArray, 0, bmpFileHeaderArray.Length) != bmpFileHeaderArray.Length)
					throw new ArgumentException("Bitmap format is not supported", "Bitmap");

				// Offset of bitmap data buffer from head
				int offset = BitConverter.ToInt32(bmpFileHeaderArray, 10);
				// Bitmap header file should be valid
				if (offset != bmpFileHeaderArray.Length)
					throw new ArgumentException("Bitmap format is not supported", "Bitmap");

				// Fields are read at their fixed positions in the bitmap headers. Requiring the
				// pixel data to start right after the 54 header bytes rules out files with a color
				// table or a larger info header.
				width = BitConverter.ToInt32(bmpFileHeaderArray, 18);
				depth = BitConverter.ToInt16(bmpFileHeaderArray, 28);
				height = BitConverter.ToInt32(bmpFileHeaderArray, 22);
				// A negative height marks rows stored top first, and its absolute value is the row
				// count.
				bool top_down = (height < 0);
				int compression = BitConverter.ToInt32(bmpFileHeaderArray, 30);

				height = Math.Abs(height);
				// Rows are padded to a multiple of 4 bytes. For width 10 at 24 bits, 240 bits plus
				// 31 rounds down to 256, giving a pitch of 32 bytes.
				pitch = ((width * depth + 31) & ~31) >> 3;

				// Wait, this app doesn't know about anything except 24-bit and 32-bit bitmaps
				if (depth != 24 && depth != 32)
					throw new ArgumentException("Bitmap format is not supported", "Bitmap");

				// Then, bitmap should not be comressed
				if (compression != 0)
					throw new ArgumentException("Bitmap format is not supported", "Bitmap");

				if (height > maxHeight)
					throw new ArgumentOutOfRangeException("Bitmap", string.Format("Height value must not be greater than {0}.", maxHeight));
				if (width > maxWidth)
					throw new ArgumentOutOfRangeException("Bitmap", string.Format("Width value must not be greater than {0}.", maxWidth));

				// Rewind stream and read bitmap buffer
				stream.Position = 0;
				// The buffer holds everything after the header, which is more than height times
				// pitch if the file has trailing bytes.
				int length = (int)stream.Length - offset;
				BoundedStreamReader srcReadStream = new BoundedStreamReader(stream, offset, length);
				buffer = new byte[length];
				if (top_down)
				{
					srcReadStream.Read(buffer, 0, length);
				}
				else
				{
					// Bottom-up files store the last screen row first, so rows are read in file
					// order into slots running from the end of the buffer back to zero, which
					// leaves the top row at index 0. For height 3 and pitch 32 the slots are 64,
					// 32 and 0.
					int i = (height - 1) * pitch;

					while (i >= 0)
					{
						srcReadStream.Read(buffer, i, pitch);
						i -= pitch;
					}
				}
			}
			catch
			{
				width = 0;
				height = 0;
				depth = 0;
				pitch = 0;

				throw;
			}
			return buffer;
		}

		/// <summary>
		/// Convert windows bitmap compatible byte arrays to output bitmap buffer
		/// </summary>
		/// <param name="source">input windows bitmap data.</param>
		/// <param name="width">width of input bitmap (pixel).</param>
		/// <param name="height">height of input bitmap (pixel.</param>
		/// <param name="pitch">Size of pixel length in bitmap data buffer.</param>
		/// <param name="depth">bitmap's color depth.</param>
		/// <param name="threshold">Threshold value to determine of output data.</param>
		/// Return byte array A1 format bitmap buffer
		private static byte[] ConvertRGBtoA1(byte[] source, int width, int height, int pitch, int depth, int threshold)
		{
			// output array's stride length
			int destinationStrideLength = (height + 7) / 8;
			// output data buffer
			byte[] destination = new byte[width * destinationStrideLength];

			// Start address of the first row in the source buffer
			int rowStart = 0;
			if (pitch < 0)
				rowStart = -pitch * (height - 1);

			// Each output byte holds eight vertically stacked pixels of one column: source row y
			// sets bit y mod 8 in byte (y / 8) * width + x. For width 4 and height 10 the output
			// is 8 bytes, and a dark pixel at x 2, y 9 sets bit value 2 in byte 6.
			int destinationRowIndex = 0;
			int pixelIndex = 0;

			byte pixel = 1;

			int greyColor = 0;
			while (pixelIndex < height)
			{
				// Point at the current pixel being converted
				int bitmapIndex = rowStart;
				for (int destinationIndex = 0; destinationIndex < width; destinationIndex++)
				{
					// Blue, green and red bytes are weighted 117, 601 and 306. The weights add up
					// to 1024, so the shift by 10 gives a grey level from 0 to 255. Pure red gives
					// 255 * 306 >> 10 = 76, which is below 127 and so prints dark.
					greyColor = (source[bitmapIndex + 2] * 306 + source[bitmapIndex + 1] * 601 + source[bitmapIndex] * 117) >> 10;
					if (greyColor < threshold)
						destination[destinationRowIndex + destinationIndex] |= pixel;
					bitmapIndex += depth / 8;
				}

				// Scan top to bottom
				rowStart += pitch;
				// After the eighth row of a band, the next band starts width bytes further on and
				// the mask restarts at bit 0.
				if (pixel == 128)
				{
					destinationRowIndex += width;
					pixel = 1;
				}
				else
				{
					pixel <<= 1;
				}

				// Make next pixel
				pixelIndex++;
			}
			return destination;
		}

		#endregion
	}

	internal class DisplayTextElement : DisplayElementAdapter, IDisplayElementText
	{
		public DisplayTextElement (IDisplayElementProxy elementProxy) : base(elementProxy, DisplayElementType.Text)
		{

		}
		#region IDisplayElementText members


		public Point Start {
			get {
				// Start has no setter here, so a text element's position can only be read through
				// this wrapper.
				PointProxy proxy = IDisplayElementProxy.getDisplayElementText (ProxyObject).getStartPoint ();
				return new Point (proxy.X, proxy.Y);
			}
		}

		public string Text {
			get {
				return IDisplayElementProxy.getDisplayElementText (ProxyObject).getText ();
			}
			set {
				IDisplayElementProxy.getDisplayElementText (ProxyObject).setText (value);
			}
		}
		#endregion
	}
}
