namespace Torlenex.Utils.ProgressReporting
{
	/// <summary>
	/// Reports how far an operation has come: <paramref name="bytesRead"/> of
	/// <paramref name="totalBytesToRead"/> (-1 when the total is not known).
	/// </summary>
	public delegate void ProgressChange(long bytesRead, long totalBytesToRead);
}
