using System;
using System.Threading;
using System.Windows.Forms;

namespace TorviRio
{
	/// <summary>
	/// Controller methods interface with the processor and the UI.
	/// Processor is launched in a background thread.
	/// Error handling performed to a limited degree, results are
	/// presented in a messagebox via the worker method
	/// UI is signaled when the process is completed, or if an exception
	/// is thrown.
	///
	/// </summary>
	public class Controller
	{
		/// <summary>
		/// Any value other than these two makes ProcessRequest do nothing, so no progress arrives
		/// and the form stays disabled.
		/// </summary>
		public enum RequestType {FileSplit,FileJoin};
		private System.Windows.Forms.ContainerControl	m_sender =null;
		private System.Delegate		m_senderDelegate    = null;

		public Controller(Form owner,System.Delegate senderDelegate)
		{
			m_sender = owner;
			m_senderDelegate = senderDelegate;
		}

		/// <summary>
		/// Returns at once while the work runs on a pool thread. FileSplit expects a file name and
		/// a long segment size in parmList; FileJoin expects only a file name.
		/// </summary>
		public void ProcessRequest(RequestType req, params object[] parmList)
		{
			if (req == RequestType.FileSplit)
			{
				// fire off the work in the background
				ThreadPool.QueueUserWorkItem(
					new WaitCallback(FileSplitterWorker),
					   parmList
					  );
			}
			else
			if (req == RequestType.FileJoin)
			{
				// fire off the work in the background
				ThreadPool.QueueUserWorkItem(
					new WaitCallback(FileJoinWorker),
					 parmList
					 );
			}
		}
		private void FileSplitterWorker(object state)
		{
			// On any failure the catch sends 100, so the form is enabled again before the error
			// box shows.
			try
			{
				object[] args = (object[])state;
				string fname = (string)args[0];
				// The argument must be a boxed long; a boxed int fails this cast and is reported
				// as a split failure.
				long segSize = (long)args[1];

				FileSplitter splitter = new FileSplitter();
				// communicate back to form with notification handler
				splitter.ProgressNotify+=new ProgressNotifyHandler(this.NotifyHandler);
				splitter.SegmentSize = segSize;
				int seg = splitter.SplitFile( fname );

				MessageBox.Show( m_sender,
					"Segments Created: "+seg,
					"Done",
					MessageBoxButtons.OK,
					MessageBoxIcon.Asterisk);
			}
			catch(Exception ex)
			{
				// Update the UI in the worker thread if an exception is thrown
				NotifyHandler(100);
				MessageBox.Show( m_sender,
					"Failed on Split of file"+ex.ToString(),
					"Error",
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
			}
		}
		private void FileJoinWorker(object state)
		{
			try
			{
				object[] args = (object[])state;
				string fname = (string)args[0];

				FileJoiner joiner = new FileJoiner();
				// communicate back to form with notification handler
				joiner.ProgressNotify+=new ProgressNotifyHandler(this.NotifyHandler);
				joiner.JoinFile(fname);

				MessageBox.Show( m_sender,
					"Done joining file ",
					"Done",
					MessageBoxButtons.OK,
					MessageBoxIcon.Asterisk);
			}
			catch(Exception ex)
			{
				// Update the UI in the worker thread if an exception is thrown
				NotifyHandler(100);
				MessageBox.Show( m_sender,
					"Failed on Join of file"+ex.ToString(),
					"Error",
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
			}
		}
		private void NotifyHandler(int percent)
		{		// calls back into the Form's ProgressBar handler on the UI thread
			// Does not wait for the form; values reach the UI thread in the order sent. The
			// delegate must take a single int.
			m_sender.BeginInvoke( m_senderDelegate, new object[]{ percent } );
		}
	} // end class
}
