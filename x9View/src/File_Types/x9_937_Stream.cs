using System;
using System.IO;
using System.Text;
using x9View;
using x9View.Fields;

namespace File_Types
{
	/// <summary>
	/// The X9.37 file: each record is preceded by a 4-byte binary length (either byte order) that
	/// counts the record's bytes after it. Text is ASCII or EBCDIC; binary data is never converted.
	/// The records themselves are read and written field by field as in the 936 file.
	/// </summary>
	internal class x9_937_Stream : x9_936_Stream
	{
		#region Properties (1) 

		public override x9StreamType Type { get { return x9StreamType.e937; } }

		#endregion Properties 

		#region Constructors (2) 

		// read access
		public x9_937_Stream(string filename, x9View.Standard standard, System.IO.Stream fs)
			: base(filename, standard, fs)
		{
			// The first length is read in both orders; the one that fits in the file wins.
			byte[] prefix = new byte[4];
			m_fs.Read(prefix, 0, 4);
			long big = ((long)prefix[0] << 24) | ((long)prefix[1] << 16) | ((long)prefix[2] << 8) | prefix[3];
			ByteOrder = (big > 0 && big <= m_fs.Length - 4) ? x9View.ByteOrder.Big : x9View.ByteOrder.Little;

			// The first record type digit tells the code page, as in the 936 stream.
			int b = m_fs.ReadByte();
			CodePage = ((b & 0xF0) == 0xF0) ? x9View.CodePage.EBCDIC : x9View.CodePage.ASCII;
			Encoding = (CodePage == x9View.CodePage.EBCDIC) ? Encoding.GetEncoding(37) : null;

			m_fs.Position = 0;
		}

		// write access
		public x9_937_Stream(string filename, x9View.Standard standard, x9StreamOptions options, x9View.ByteOrder byteOrder, x9View.CodePage codePage)
			: base(filename, standard, options, codePage)
		{
			ByteOrder = byteOrder;
		}

		#endregion Constructors 

		#region Methods (5) 

		/// <summary>
		/// A record length in either byte order: the first record of a file is short, so one order
		/// gives a small positive value.
		/// </summary>
		public static bool IsRecognized(byte[] tmp)
		{
			uint big = ((uint)tmp[0] << 24) | ((uint)tmp[1] << 16) | ((uint)tmp[2] << 8) | tmp[3];
			uint little = ((uint)tmp[3] << 24) | ((uint)tmp[2] << 16) | ((uint)tmp[1] << 8) | tmp[0];
			return (big >= 2 && big <= 0xFFFF) || (little >= 2 && little <= 0xFFFF);
		}

		private int ReadLength()
		{
			byte[] prefix = new byte[4];
			m_fs.Read(prefix, 0, 4);
			if ((ByteOrder == x9View.ByteOrder.Big) == BitConverter.IsLittleEndian)
				Array.Reverse(prefix);
			return BitConverter.ToInt32(prefix, 0);
		}

		protected override int LengthPrefixSize { get { return 4; } }

		protected override void WriteLengthPrefix(int length)
		{
			byte[] prefix = BitConverter.GetBytes(length);
			if ((ByteOrder == x9View.ByteOrder.Big) == BitConverter.IsLittleEndian)
				Array.Reverse(prefix);
			m_fs.Write(prefix, 0, 4);
		}

		public override void Read(fnProcessOpenedRecord fn)
		{
			while (m_fs.Position + 4 <= m_fs.Length)
			{
				int length = ReadLength();
				long recStart = m_fs.Position;
				int actual = (int)Math.Max(0, Math.Min(length, m_fs.Length - recStart));

				// With no standard given, the file header tells it: its Standard Level (positions
				// 3-4) and Companion Document Version Indicator (position 80).
				if (Standard == null)
				{
					string header = ReadString(Math.Min(actual, 80));
					Standard = x9View.Standard.Get(header.Substring(2, 2), header.Length >= 80 ? header.Substring(79, 1) : "");
					m_fs.Position = recStart;
				}

				string recId = ReadString(2);
				BaseRecord r = Standard.GetRecord(recId, false);
				m_fs.Position = recStart;
				r.Parse(this, length, actual, null, recStart);

				// The length in the file decides where the next record starts.
				m_fs.Position = recStart + actual;

				fn(r);
			}
		}

		#endregion Methods 
	}
}
