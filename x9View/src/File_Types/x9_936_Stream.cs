using System;
using System.IO;
using System.Text;
using x9View;
using x9View.Fields;

namespace File_Types
{
	internal class x9_936_Stream : x9Stream
	{
		#region Properties (2) 

		public string Header { get; set; }
		protected Encoding Encoding { get; set; }
		public override x9StreamType Type { get { return x9StreamType.e936; } }

		#endregion Properties 

		#region Constructors (2) 

		// read access
		public x9_936_Stream(string filename, x9View.Standard standard, System.IO.Stream fs)
			: base(filename, standard, fs)
		{
			// check for x9.36-2003 CRLF-delimited file format with optional Header
			long startPos = m_fs.Position;
			// Reads five bytes through the current encoding, which is still null here, so the
			// header marker is only matched in ASCII.
			string sId = ReadString(5);

			if (sId == "$$ADD") // open our version of the file with header info
			{
				string strHdr = sId;
				int b0 = m_fs.ReadByte();
				while (b0 != '\r' && b0 != -1)
				{
					strHdr += ((char)b0).ToString();
					b0 = m_fs.ReadByte();
				}

				// Consumes the byte after the carriage return, expected to be the line feed, so
				// record data starts on the next byte.
				m_fs.ReadByte();

				Header = strHdr;
			}
			else // no header, rewind to the start
			{
				m_fs.Position = startPos;
			}

			// detect the code page from the first byte of the length field
			byte b = (byte)m_fs.ReadByte();
			// Record lengths begin with a digit; EBCDIC digits are 0xF0 to 0xF9 while ASCII digits
			// are 0x30 to 0x39, so a high nibble of F selects EBCDIC.
			CodePage = ((b & 0xF0) == 0xF0) ? x9View.CodePage.EBCDIC : x9View.CodePage.ASCII;
			if (CodePage == x9View.CodePage.EBCDIC)
				Encoding = Encoding.GetEncoding(37);

			// Steps back over the sniffed byte so reading starts at the first record.
			fs.Position -= 1;
		}

		// write access
		public x9_936_Stream(string filename, x9View.Standard standard, x9StreamOptions options, x9View.CodePage codePage)
			 : base(filename, standard, options, x9View.ByteOrder.Big, codePage)
		{
			if (CodePage == x9View.CodePage.EBCDIC)
				Encoding = Encoding.GetEncoding(37);
		}

		#endregion Constructors 

		#region Methods (7) 

		public static bool IsRecognized(byte[] tmp)
		{
			// IsRecognized only looks at the first two bytes for digits; four bytes are needed for
			// the header marker, so tmp must hold at least four.
			if (tmp[0] >= 0xF0 && tmp[0] <= 0xF9 && tmp[1] >= 0xF0 && tmp[1] <= 0xF9) // vaguely looks like EBCDIC
				return true;

			if (tmp[0] >= 0x30 && tmp[0] <= 0x39 && tmp[1] >= 0x30 && tmp[1] <= 0x39) // vaguely looks like ASCII
				return true;

			if (tmp[0] == '$' && tmp[1] == '$' && tmp[2] == 'A' && tmp[3] == 'D') // looks like ammended header
				return true;

			return false;
		}

		public override void Skip(int cb)
		{
			m_fs.Position += cb;
		}

		public override void Write(x9View.RecordArrayList records, fnProcessSavedRecord fn)
		{
			try
			{
				long startingOffset = 0;
				if (!string.IsNullOrEmpty(Header))
				{
					string hdr = Header + "\r\n";
					var bytes = Encoding.ASCII.GetBytes(hdr);
					m_fs.Write(bytes, 0, bytes.Length);
					// Binary offsets and record base offsets are counted from file start, so they
					// include the header line.
					startingOffset = bytes.Length;
				}

				foreach (BaseRecord r in records)
				{
					bool lastSaved = false;
					if (ShouldBeSaved(r))
					{
						long posInPayload = 0;
						// The buffer is sized from Payload; fields whose total exceeds it make
						// CopyTo throw.
						byte[] data = new byte[r.Payload];
						// The record's bytes start after its length prefix, if the format has one.
						long recStart = startingOffset + LengthPrefixSize;

						foreach (FieldData f in r.Fields)
						{
							byte[] fieldData;

							if (f is VariableBinaryData)
							{
								var vf = (VariableBinaryData)f;
								fieldData = vf.Data;
								// In a snapshot save the in-memory records keep their original
								// offsets and lengths.
								if ((Options & x9StreamOptions.SnapshotOnly) == 0) // don't update in a snapshot
									vf.Offset = recStart + posInPayload; // might be modified
							}
							else
							{
								fieldData = f.Value;
								if (Encoding != null && fieldData != null)
									fieldData = Encoding.Convert(Encoding.ASCII, Encoding, fieldData);
							}

							if (fieldData != null)
							{
								fieldData.CopyTo(data, posInPayload);
								posInPayload += fieldData.Length;
							}
						}

						WriteLengthPrefix(data.Length);
						m_fs.Write(data, 0, data.Length);

						if ((Options & x9StreamOptions.SnapshotOnly) == 0) // don't modify in a snapshot
						{
							int payload = (int)posInPayload;
							r.RecordLengthIndicator.Text = payload.ToString();
							r.ActualRecordLengthFromFile = payload;
							r.BaseOffset = recStart;
						}

						startingOffset = recStart + data.Length;
						
						lastSaved = true;
					}

					// The callback runs for every record, with false for those skipped as deleted.
					fn(r, lastSaved);
				}
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// The bytes written before each record: none here; the 937 file writes the record's length.
		/// </summary>
		protected virtual int LengthPrefixSize { get { return 0; } }

		protected virtual void WriteLengthPrefix(int length)
		{
		}

		public override void Read(fnProcessOpenedRecord fn)
		{
			long recStart = m_fs.Position;
			// Files longer than 79 bytes with no standard fall back to PrivaVio; a shorter file
			// with no standard fails on the null Standard.
			if (Standard == null && m_fs.Length > 79)
				Standard = x9View.Standard.PrivaVio;
			while (m_fs.Position + 2 <= m_fs.Length) // need at least 2 bytes for record id
			{
				string recId = ReadString(2);

				BaseRecord r = Standard.GetRecord(recId, false);
				// The two-byte id was only peeked; the record parses from its own start.
				m_fs.Position = recStart;
				r.Parse(this, 0, 0, null, recStart);
				
				recStart = m_fs.Position; 
				
				fn(r);
			}
		}

		public override long ReadFields(FieldData[] fields, int start, int count)
		{
			long startPos = m_fs.Position;
			for (int i = 0; i < count && i + start < fields.Length; ++i)
			{
				FieldData f = fields[i + start];
				if (f is VariableBinaryData)
				{
					var vf = (VariableBinaryData)f;
					vf.Offset = m_fs.Position; // might be modified
					// Binary data is skipped, not loaded; only its offset is kept so it can be
					// read on demand.
					m_fs.Position += vf.TotalLength;
				}
				else
				{
					long cb = f.TotalLength;
					byte[] data = new byte[cb];
					// A field running past end of file is truncated; the rest of the buffer stays
					// zero.
					if (m_fs.Position + cb > m_fs.Length)
						cb = m_fs.Length - m_fs.Position;

					if (cb > 0)
					{
						m_fs.Read(data, 0, (int)cb);
						if (Encoding != null)
						{
							// have to convert EBCDIC to unicode, and unicode to ASCII
							var tmp = Encoding.GetChars(data);
							data = Encoding.ASCII.GetBytes(tmp);
						}

						f.Value = data;
					}
				}
			}

			return m_fs.Position - startPos;
		}

		public override string ReadString(int cch)
		{
			string s = "";
			byte[] data = ReadData(cch);

			if (data != null)
			{
				if (Encoding != null)
				{
					// have to convert EBCDIC to unicode, and unicode to ASCII
					var tmp = Encoding.GetChars(data);
					data = Encoding.ASCII.GetBytes(tmp);
				}

				s = Encoding.ASCII.GetString(data);
			}

			// Short reads at end of file are padded with spaces so callers always get cch
			// characters.
			if (s.Length < cch)
				s = s.PadRight(cch);

			return s;
		}

		public override byte[] ReadData(int cb)
		{
			byte[] data = null;
			int bytesToRead = m_fs.Position + cb > m_fs.Length ? (int)(m_fs.Length - m_fs.Position) : cb;
			if (bytesToRead > 0)
			{
				data = new byte[bytesToRead];
				m_fs.Read(data, 0, bytesToRead);
			}

			return data;
		}

		#endregion Methods 
	}
}
