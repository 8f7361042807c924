using System;
using System.IO;

namespace TorviRio
{
	/// <summary>
	/// Splits a file into segments beside it named file.1, file.2, ... Each holds SegmentSize
	/// bytes but the last. The source file stays.
	/// </summary>
	public class FileSplitter
	{
		public const long DefaultSize = 1024 * 1024;

		public event ProgressNotifyHandler ProgressNotify;

		public long SegmentSize { get; set; } = DefaultSize;

		/// <summary>
		/// Returns how many segments were written; sends 100 through ProgressNotify when done.
		/// </summary>
		public int SplitFile(string fileName)
		{
			if (SegmentSize < 1)
				throw new ArgumentOutOfRangeException("SegmentSize", SegmentSize, "Segment size must be at least one byte");

			int segments = 0;
			byte[] buffer = new byte[64 * 1024];
			using (FileStream input = File.OpenRead(fileName))
			{
				long length = input.Length;
				do
				{
					segments++;
					using (FileStream output = File.Create(fileName + "." + segments))
					{
						long left = Math.Min(SegmentSize, length - input.Position);
						while (left > 0)
						{
							int read = input.Read(buffer, 0, (int)Math.Min(buffer.Length, left));
							output.Write(buffer, 0, read);
							left -= read;
						}
					}
					if (input.Position < length && ProgressNotify != null)
						ProgressNotify((int)(input.Position * 100 / length));
				} while (input.Position < length);
			}
			if (ProgressNotify != null)
				ProgressNotify(100);
			return segments;
		}
	}
}
