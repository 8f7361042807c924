namespace TorviRio
{
	/// <summary>
	/// Reports progress of a split or join as a percentage from 0 to 100; 100 means done.
	/// </summary>
	public delegate void ProgressNotifyHandler(int percent);
}
