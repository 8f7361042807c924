/*
 * Round-trips a random file through FileSplitter and FileJoiner and checks the size checks in
 * each.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using TorviRio;
using Xunit;

namespace Tests
{
	public class TorviRioTests : IDisposable
	{
		/// <summary>
		/// xUnit builds a new instance per test and calls Dispose after it, so each test gets its
		/// own empty folder.
		/// </summary>
		private readonly string m_Folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		private readonly string m_File;

		public TorviRioTests()
		{
			Directory.CreateDirectory(m_Folder);
			m_File = Path.Combine(m_Folder, "data.bin");
		}

		public void Dispose()
		{
			Directory.Delete(m_Folder, true);
		}

		[Fact]
		public void SplitSegmentsJoinBackToTheSameBytes()
		{
			// 3172 bytes at 1024 per segment make three full segments and one of 100.
			byte[] data = new byte[3 * 1024 + 100];
			new Random(7).NextBytes(data);
			File.WriteAllBytes(m_File, data);
			List<int> splitProgress = new List<int>();
			List<int> joinProgress = new List<int>();

			FileSplitter splitter = new FileSplitter();
			splitter.ProgressNotify += splitProgress.Add;
			splitter.SegmentSize = 1024;
			Assert.Equal(4, splitter.SplitFile(m_File));
			Assert.Equal(new long[] { 1024, 1024, 1024, 100 },
				Enumerable.Range(1, 4).Select(i => new FileInfo(m_File + "." + i).Length));
			Assert.False(File.Exists(m_File + ".5"));

			// Deleting the source makes the join rebuild it only from the segments.
			File.Delete(m_File);
			FileJoiner joiner = new FileJoiner();
			joiner.ProgressNotify += joinProgress.Add;
			// Any segment name works; the joiner still starts from .1.
			joiner.JoinFile(m_File + ".2");
			Assert.Equal(data, File.ReadAllBytes(m_File));

			foreach (List<int> progress in new[] { splitProgress, joinProgress })
			{
				Assert.All(progress, p => Assert.InRange(p, 0, 100));
				Assert.Equal(100, progress.Last());
			}
		}

		[Fact]
		public void ZeroSegmentSizeOrNameWithoutNumberThrows()
		{
			File.WriteAllBytes(m_File, new byte[10]);

			FileSplitter splitter = new FileSplitter();
			splitter.SegmentSize = 0;
			Assert.Throws<ArgumentOutOfRangeException>(() => splitter.SplitFile(m_File));

			// "bin" after the last dot is no number, so the joiner rejects the name.
			Assert.Throws<ArgumentException>(() => new FileJoiner().JoinFile(m_File));
		}
	}
}
