/*
 * Reads and writes records as lines of quoted, comma-separated values. Read splits each line and
 * looks up the record by its first value. The record's Parse then takes its fields from that line
 * in order through ReadFields and ReadString, which share the cursor m_next into m_values. Images
 * and other binary fields are kept as separate files: m_binaryPaths turns a field's Offset into a
 * path, and ReadData reads the file whose index is in Position. Write does the reverse and, unless
 * only a snapshot is wanted, updates each saved record's length and line number.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using x9View;
using x9View.Fields;

namespace File_Types
{
	/// <summary>
	/// One record a line, each field's text in quotes, separated by commas. Binary data (images)
	/// goes to files beside the CSV file, named in the field; a binary field's Offset is the number
	/// of its file in this stream.
	/// </summary>
	internal class x9_CSV_Stream : x9Stream
	{
		#region Fields (4) 

		/// <summary>
		/// Index i holds the path of binary file i, added in order while reading or writing.
		/// </summary>
		private readonly List<string> m_binaryPaths = new List<string>();
		private string[] m_values;
		/// <summary>
		/// The next value of m_values to hand out; reset to 0 for each line.
		/// </summary>
		private int m_next;
		/// <summary>
		/// An index into m_binaryPaths, not a place in the underlying stream.
		/// </summary>
		private long m_position;

		#endregion Fields 

		#region Properties (1) 

		public override x9StreamType Type { get { return x9StreamType.eCSV; } }

		#endregion Properties 

		#region Constructors (2) 

		// read access
		public x9_CSV_Stream(string filename, x9View.Standard standard, System.IO.Stream fs)
			: base(filename, standard, fs)
		{
		}

		// write access
		public x9_CSV_Stream(string filename, x9View.Standard standard, x9StreamOptions options)
			: base(filename, standard, options, x9View.ByteOrder.Little, x9View.CodePage.ASCII)
		{
		}

		#endregion Constructors 

		#region Methods (10) 

		public static bool IsRecognized(byte[] tmp)
		{
			// A line starts with a two-digit record type in quotes, for example "01".
			return tmp[0] == '"' && tmp[1] >= '0' && tmp[1] <= '9' && tmp[2] >= '0' && tmp[2] <= '9' && tmp[3] == '"';
		}

		/// <summary>
		/// Selects the binary file that ReadData reads.
		/// </summary>
		public override long Position
		{
			get { return m_position; }
			set { m_position = value; }
		}

		public override string GetBinaryDataPath(long offset)
		{
			// An index out of range gives "", which ReadData takes as no data.
			return (offset >= 0 && offset < m_binaryPaths.Count) ? m_binaryPaths[(int)offset] : "";
		}

		public override void Skip(int cb)
		{
			// The byte count is ignored; one value of the line is passed over.
			m_next++;
		}

		public override void Read(fnProcessOpenedRecord fn)
		{
			m_fs.Position = 0;
			var reader = new StreamReader(m_fs, Encoding.ASCII);
			string line;
			long lineNumber = 0;
			while ((line = reader.ReadLine()) != null)
			{
				lineNumber++;
				// Blank lines are passed over but still counted, so each record keeps the number
				// of its line in the file.
				if (line.Length == 0)
					continue;

				m_values = Split(line);
				m_next = 0;
				// With no standard given, the file header tells it, as in the 937 stream.
				if (Standard == null)
				{
					// Joining the values without separators rebuilds the header's fixed-width
					// text, so positions 3-4 and 80 can be read as in the fixed-length files.
					string header = string.Concat(m_values);
					Standard = x9View.Standard.Get(header.Substring(2, 2), header.Length >= 80 ? header.Substring(79, 1) : "");
				}

				BaseRecord r = Standard.GetRecord(m_values[0], false);
				// The line number is passed as the record's base offset.
				r.Parse(this, 0, 0, null, lineNumber);
				m_position = lineNumber;
				fn(r);
			}
		}

		public override void Write(x9View.RecordArrayList records, fnProcessSavedRecord fn)
		{
			// With SnapshotOnly, binary files are still written, but no record's offsets or
			// lengths are changed.
			bool snapshot = (Options & x9StreamOptions.SnapshotOnly) != 0;
			string folder = System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(Path));
			string name = System.IO.Path.GetFileNameWithoutExtension(Path);
			long lineNumber = 0;
			foreach (BaseRecord r in records)
			{
				bool lastSaved = false;
				if (ShouldBeSaved(r))
				{
					var line = new StringBuilder();
					// Counts the bytes of the field data, not the CSV text. For example, fields of
					// 2, 6 and 72 bytes give 80.
					long payload = 0;
					foreach (FieldData f in r.Fields)
					{
						string text = "";
						if (f is VariableBinaryData)
						{
							var vf = (VariableBinaryData)f;
							byte[] data = vf.Data;
							if (data != null)
							{
								// For "out.csv", the first image with Ext ".tif" becomes
								// "out_1.tif". The name counts from 1, while the Offset set below
								// counts from 0; a null Ext gives ".bin".
								text = name + "_" + (m_binaryPaths.Count + 1) + (vf.Ext ?? ".bin");
								string path = System.IO.Path.Combine(folder, text);
								File.WriteAllBytes(path, data);
								if (!snapshot)
									vf.Offset = m_binaryPaths.Count;
								m_binaryPaths.Add(path);
								payload += data.Length;
							}
						}
						else if (f.Value != null)
						{
							text = Encoding.ASCII.GetString(f.Value);
							payload += f.Value.Length;
						}

						if (line.Length > 0)
							line.Append(',');
						// Quotes in the text are doubled; Split turns them back into one.
						line.Append('"').Append(text.Replace("\"", "\"\"")).Append('"');
					}

					byte[] bytes = Encoding.ASCII.GetBytes(line.Append("\r\n").ToString());
					m_fs.Write(bytes, 0, bytes.Length);
					lineNumber++;

					if (!snapshot)
					{
						r.RecordLengthIndicator.Text = payload.ToString();
						r.ActualRecordLengthFromFile = (int)payload;
						// The number of the saved line, counting only lines written, from 1.
						r.BaseOffset = lineNumber;
					}

					lastSaved = true;
				}

				// Called for every record, with lastSaved false for a record that was not written.
				fn(r, lastSaved);
			}
		}

		public override long ReadFields(FieldData[] fields, int start, int count)
		{
			long length = 0;
			string folder = System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(Path));
			for (int i = 0; i < count && i + start < fields.Length; ++i)
			{
				FieldData f = fields[i + start];
				// Values missing from the end of a line are read as empty.
				string text = m_next < m_values.Length ? m_values[m_next++] : "";
				if (f is VariableBinaryData)
				{
					var vf = (VariableBinaryData)f;
					// An empty name leaves the binary field as it was and adds no path.
					if (text.Length > 0)
					{
						vf.Filename = System.IO.Path.Combine(folder, text);
						vf.Offset = m_binaryPaths.Count;
						m_binaryPaths.Add(vf.Filename);
					}
					length += vf.TotalLength;
				}
				else
				{
					f.Value = Encoding.ASCII.GetBytes(text);
					length += f.Value.Length;
				}
			}

			return length;
		}

		public override string ReadString(int cch)
		{
			string s = m_next < m_values.Length ? m_values[m_next++] : "";
			// The value is padded or cut to exactly cch characters. For example, "25" with cch 4
			// gives "25  ".
			return s.Length < cch ? s.PadRight(cch) : s.Substring(0, cch);
		}

		/// <summary>
		/// Reads the binary file selected by Position.
		/// </summary>
		public override byte[] ReadData(int cb)
		{
			string path = GetBinaryDataPath(m_position);
			if (path.Length == 0)
				return null;

			byte[] data = File.ReadAllBytes(path);
			// Data longer than cb is cut to cb; shorter data is returned as it is.
			if (data.Length > cb)
				Array.Resize(ref data, cb);
			return data;
		}

		/// <summary>
		/// The quoted values of a line; two quotes inside a value stand for one.
		/// </summary>
		private static string[] Split(string line)
		{
			var values = new List<string>();
			var value = new StringBuilder();
			bool quoted = false;
			for (int i = 0; i < line.Length; i++)
			{
				char c = line[i];
				// Inside quotes, a doubled quote appends one quote and steps past the second.
				if (quoted && c == '"' && i + 1 < line.Length && line[i + 1] == '"')
					value.Append(line[++i]);
				else if (c == '"')
					quoted = !quoted;
				else if (c == ',' && !quoted)
				{
					values.Add(value.ToString());
					value.Clear();
				}
				else
					value.Append(c);
			}
			// The value after the last comma is added here, so n unquoted commas give n+1 values.
			values.Add(value.ToString());
			return values.ToArray();
		}

		#endregion Methods 
	}
}
