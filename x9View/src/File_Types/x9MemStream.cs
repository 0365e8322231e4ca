using System.IO;

namespace File_Types
{
	/// <summary>
	/// A file read whole into memory, so the file itself is not held open.
	/// </summary>
	public class x9MemStream : MemoryStream
	{
		public x9MemStream(string filename)
			: base(File.ReadAllBytes(filename), false)
		{
		}
	}
}
