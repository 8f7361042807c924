using System;
using System.IO;

namespace TorviRio
{
	/// <summary>
	/// Joins the segments file.1, file.2, ... made by FileSplitter back into file.
	/// </summary>
	public class FileJoiner
	{
		public event ProgressNotifyHandler ProgressNotify;

		/// <summary>
		/// Takes the name of any one segment and writes the file from .1 onwards until the next
		/// number is missing, replacing the file if it is there. Sends 100 through
		/// ProgressNotify when done.
		/// </summary>
		public void JoinFile(string fileName)
		{
			int dot = fileName.LastIndexOf('.');
			uint number;
			if (dot < 0 || !uint.TryParse(fileName.Substring(dot + 1), out number))
				throw new ArgumentException("The file name ends in no segment number: " + fileName, "fileName");
			string baseName = fileName.Substring(0, dot);

			int count = 0;
			while (File.Exists(baseName + "." + (count + 1)))
				count++;
			if (count == 0)
				throw new FileNotFoundException("There is no first segment", baseName + ".1");

			using (FileStream output = File.Create(baseName))
			{
				for (int i = 1; i <= count; i++)
				{
					using (FileStream input = File.OpenRead(baseName + "." + i))
						input.CopyTo(output);
					if (i < count && ProgressNotify != null)
						ProgressNotify(i * 100 / count);
				}
			}
			if (ProgressNotify != null)
				ProgressNotify(100);
		}
	}
}
