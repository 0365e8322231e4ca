/*
 * Base for streams that read or write record files in three formats. The static Open reads the
 * first four bytes and passes them to each listed type's static IsRecognized through reflection.
 * It then builds the first type that matches, handing it the stream it already opened. Create
 * builds a writing stream for a chosen type. The Standard setter refuses unlicensed standards.
 * Close nulls the stream, so Close and Dispose can repeat, and Open reopens Path.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using x9View;
using x9View.Fields;

namespace File_Types
{
	public abstract class x9Stream : IDisposable
	{
		#region Fields (3) 

		/// <summary>
		/// Open tries these in order and the first match wins. Each name must be a File_Types class
		/// with a public static IsRecognized(byte[]) and a (string, Standard, Stream) constructor.
		/// </summary>
		private static string[] s_streamTypes = new string[] { "x9_936_Stream", "x9_937_Stream", "x9_CSV_Stream" };
		private x9View.Standard m_standard;
		protected Stream m_fs;

		#endregion Fields 

		#region Properties (5) 

		public abstract x9StreamType Type { get; }
		protected x9StreamOptions Options { get; set; }
		public string Path { get; private set; }
		public x9View.ByteOrder ByteOrder { get; protected set; }
		public x9View.CodePage CodePage { get; protected set; }
		public long Length { get { return m_fs.Length; } }
		public x9View.Standard Standard
		{
			get { return m_standard; }
			protected set
			{
				// A null standard skips the license check and is stored as null.
				if (value != null && !value.IsLicensed)
					throw new x9View.InvalidLicenseException("Use of \"" + value.Description + "\" requires a license. Contact MelsaRia to purchase an updated license.");

				m_standard = value;
			}
		}

		#endregion Properties 

		#region Constructors (2) 

		public x9Stream(string filename, x9View.Standard standard, Stream fs)
		{
			m_fs = fs;
			Standard = standard;
			// Open has already consumed four bytes for detection, so the shared stream is rewound
			// before the subclass parses it.
			m_fs.Position = 0;
			Path = filename;
			CodePage = x9View.CodePage.ASCII;
			ByteOrder = x9View.ByteOrder.Little;
			Options = x9StreamOptions.None;
		}

		public x9Stream(string filename, x9View.Standard standard, x9StreamOptions options, x9View.ByteOrder byteOrder, x9View.CodePage codePage)
		{
			Standard = standard;
			Options = options;
			ByteOrder = byteOrder;
			CodePage = codePage;
			Path = filename;
			// Writing creates or truncates the file and holds it exclusively until Close.
			m_fs = new FileStream(filename, FileMode.Create, FileAccess.Write, FileShare.None, 8, System.IO.FileOptions.SequentialScan);
		}

		#endregion Constructors 

		#region Methods (11) 

		public void Dispose()
		{
			Close();
		}

		public void Close()
		{
			// Nulling the field makes a second Close or Dispose a no-op. Length and Position then
			// fail until Open assigns a new stream.
			if (m_fs != null)
			{
				m_fs.Close();
				m_fs = null;
			}
		}

		public virtual long Position
		{
			get { return m_fs.Position; }
			set { m_fs.Position = value; }
		}

		public static x9Stream Create(string filename, x9View.Standard standard, x9StreamType type, x9StreamOptions options, x9View.ByteOrder byteOrder, x9View.CodePage codePage)
		{
			switch (type)
			{
				case x9StreamType.e936:
					return new x9_936_Stream(filename, standard, options, codePage);

				case x9StreamType.e937:
					return new x9_937_Stream(filename, standard, options, byteOrder, codePage);

				case x9StreamType.eCSV:
					return new x9_CSV_Stream(filename, standard, options);
			}

			// An unlisted type gives null rather than an exception.
			return null;
		}

		public void Move(string dst)
		{
			// File.Move fails when the destination exists, so any file there is removed first.
			File.Delete(dst);
			File.Move(Path, dst);
			Path = dst;
		}

		public void Open()
		{
			// On a server host the file is read through x9MemStream instead of a FileStream.
			if (x9View.Host.IsServer)
				m_fs = new x9MemStream(Path);
			else
				m_fs = new FileStream(Path, FileMode.Open, FileAccess.Read, FileShare.Read, 8, System.IO.FileOptions.SequentialScan);
		}

		public static x9Stream Open(string filename, x9View.Standard standard)
		{
			Stream fs;
			if (Host.IsServer)
				fs = new x9MemStream(filename);
			else
				fs = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.Read, 8, System.IO.FileOptions.SequentialScan);

			byte[] tmp = new byte[4];
			// The byte count is not checked. In a file shorter than four bytes the unread slots
			// stay zero when the recognizers see them.
			fs.Read(tmp, 0, 4);
			foreach (var name in s_streamTypes)
			{
				var t = System.Type.GetType("File_Types." + name, true);
				MethodInfo mi = t.GetMethod("IsRecognized", BindingFlags.Public | BindingFlags.Static);
				bool isRecognized = (bool)mi.Invoke(null, new object[] { tmp });
				if (isRecognized)
					return (x9Stream)Activator.CreateInstance(t, new object[] { filename, standard, fs });
			}

			throw new x9View.UnrecognizedFileTypeException("The viewer did not recognize the contents of the file.");
		}

		protected bool ShouldBeSaved(x9View.BaseRecord rec)
		{
			if (rec.IsDeleted)
				return false;

			return true;
		}

		/// <summary>
		/// The base places binary data in the stream's own file at every offset.
		/// </summary>
		public virtual string GetBinaryDataPath(long offset)
		{
			return Path;
		}

		#region Abstract Methods (8) 

		public abstract long ReadFields(FieldData[] fields, int start, int count);
		public abstract string ReadString(int cch);
		public abstract byte[] ReadData(int cb);
		public abstract void Read(fnProcessOpenedRecord fn);
		public abstract void Write(x9View.RecordArrayList records, fnProcessSavedRecord fn);
		public abstract void Skip(int cb);

		#endregion Abstract Methods 

		#endregion Methods 
	}
}
