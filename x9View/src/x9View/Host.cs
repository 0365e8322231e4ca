namespace x9View
{
	/// <summary>
	/// Where the code runs. On a server, files are read whole into memory (x9MemStream) instead of
	/// being held open; nothing sets it here, so files are read from disk.
	/// </summary>
	public static class Host
	{
		public static bool IsServer { get; set; }
	}
}
