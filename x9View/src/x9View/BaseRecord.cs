/*
 * Represents one record of a file as an array of FieldData values built from the shared
 * StaticRecordData layout for its record number. Parse reads the fields from a stream, Copy builds
 * them from another record of the same type, and InitializeFields creates a blank generated
 * record. Each of these fills Fields and, when optional fields are left out, a private position
 * map. Field identifiers carry the record number in bits 8–15 and a field number in the low byte,
 * and GetFieldPosition turns them into positions for lookups, edits and error logging. A static
 * subscription to FieldData.StateChanged lets each field push its state up to its record through
 * RefreshState, which then raises the record's own StateChanged event.
 */
using System;
using File_Types;

namespace x9View
{
	public abstract class BaseRecord : x9EnumerableObject, MelsaRia.x9IF.IRecord
	{
		//----------------------------------------------------------------------
		protected StaticRecordData m_recData;
		/// <summary>
		/// Record-specific map from field number to position. It is set only when a UseField
		/// predicate left out at least one field; otherwise FieldMap falls back to the layout's
		/// shared map.
		/// </summary>
		private byte[] m_fieldMap;
		public int Index;
		/// <summary>
		/// Created once per process in the static constructor and used as the source of the payload
		/// length errors, so Validate_Payload can clear exactly the errors it logged earlier.
		/// </summary>
		private static Guid s_logGUID;

		//----------------------------------------------------------------------
		public byte[] FieldMap => m_fieldMap ?? m_recData.FieldMap;

		public Field[] FieldDefinitions => m_recData.FieldDefinitions;

		public Standard Standard => m_recData.Standard;

		public ValidationCriteria RecordValidation => m_recData.RecordValidation;

		public Field RecordLengthFieldDetails => m_recData.RecordLengthFieldDetails;

		public bool IsSupported { get; set; }

		public x9Code Missing => m_recData.Missing;

		public x9Code NotSupported => m_recData.NotSupported;

		public x9Code OutOfOrder => m_recData.OutOfOrder;

		//----------------------------------------------------------------------
		public delegate void LogEventHandler(x9EnumerableObject obj, AnalyzeLogItem logItem);
		public static event LogEventHandler LogCreated;
		public static event LogEventHandler LogDeleted;

		//----------------------------------------------------------------------
		public FieldData[] Fields { get; protected set; }

		//----------------------------------------------------------------------
		// should we report the actual number of characters the data actually contains or just
		// the number specified (if any). Specification first.
		public int RecordLengthSpecifiedInFile
		{
			// Non-numeric text yields 0 because the TryParse result is ignored; the trailing pad
			// spaces written by the setter still parse.
			get { Int32.TryParse(RecordLengthIndicator.Text, out int length); return length; }
			set
			{
				// The value is forced to the length field's width: with DataLength 4, 80 becomes
				// "80  " and 123456 is cut to "1234".
				string txt = value.ToString();
				int len = RecordLengthFieldDetails.DataLength;
				if (txt.Length < len)
					txt = txt.PadRight(len, ' ');
				else if (txt.Length > len) txt = txt.Substring(0, len);
				RecordLengthIndicator.Text = txt;
			}
		}

		public int ActualRecordLengthFromFile { get; set; }

		public FieldData RecordLengthIndicator { get; set; }

		//----------------------------------------------------------------------
		public int FieldIndex(FieldData fd)
		{
			// Compares by reference. A field that is not in the record also returns 0, the same as
			// the first field.
			int i = 0;
			for (var k = 0; k < Fields.Length; k++)
			{
				if (Fields[k] == fd)
				{
					i = k;
					break;
				}
			}
			return i;
		}

		//----------------------------------------------------------------------
		public int FieldCount => Fields.Length;

		//----------------------------------------------------------------------
		public override bool IsModified
		{
			get
			{
				// Generated and deleted records always count as modified. After Close, Fields is
				// null and the record reports unmodified unless one of those flags is set.
				if (IsGenerated || IsDeleted) return true;
				if (Fields == null) return false;
				for (int i = 0; i < Fields.Length; i++)
					if (Fields[i]?.IsModified == true) return true;
				return false;
			}
		}

		public void OnCreateLog(AnalyzeLogItem logItem)
		{
			LogCreated?.Invoke(this, logItem);
		}
		public void OnDeleteLog(AnalyzeLogItem logItem)
		{
			LogDeleted?.Invoke(this, logItem);
		}
		public bool IsGenerated { get; set; }

		//----------------------------------------------------------------------
		public void Restore()
		{
			// The flags are cleared before the rule engine and parent are told, so their handlers
			// see the record as live again.
			IsDeleted = false;
			foreach (var field in Fields)
				field.IsDeleted = false;
			m_recData.Standard.RuleEngine.OnRestore(this);
			Parent?.OnRestore(this);
		}

		//----------------------------------------------------------------------
		public override void Delete()	
		{
			// The record is flagged before the rule engine hears of it. StateChanged is raised
			// with identical old and new states, which signals a change without any change of
			// AnalyzeState.
			IsDeleted = true;
			m_recData.Standard.RuleEngine.OnDelete(this);
			base.Delete();
			foreach (var field in Fields)
				field.IsDeleted = true;
			StateChanged?.Invoke(this, new StateChangedEventArgs(AnalyzeState, AnalyzeState));
		}

		//----------------------------------------------------------------------
		// What is the record number?
		public int RecordNumber => m_recData.RecordNumber;

		//----------------------------------------------------------------------
		// What was the original offset to the record
		public long BaseOffset { get; set; }

		//----------------------------------------------------------------------
		public override string Name => Fields[0].Text;

		//----------------------------------------------------------------------
		public virtual bool IsVariableLength { get; set; }

		//----------------------------------------------------------------------
		public int GetFieldPosition(int field)
		{
			// Bits 8–15 name the record and the low byte names the field. For example, 0x0103
			// means field 3 of record 1; it is accepted only when RecordNumber is 1, and it
			// returns FieldMap[3]. A result of 255 is the 0xFF fill that marks a field this record
			// left out.
			int nrec = (field & 0x00FF00) >> 8;
			int nf = (field & 0x0000FF);
			if (nrec != RecordNumber || nf < 0 || nf >= FieldMap.Length)
				throw new ArgumentOutOfRangeException(@"field", @"The field specified is not part of this record.");
			return FieldMap[nf];
		}

		//----------------------------------------------------------------------
		public int GetFieldFromPosition(int pos)
		{
			// Inverse of GetFieldPosition: turns a position back into the field's identifier, or
			// returns -1 when the position is outside Fields.
			int field = -1;
			if (pos >= 0 && pos < Fields.Length)
				field = Fields[pos].Index;
			return field;
		}

		public bool IsValidField(int field)
		{
			// Throws, rather than returning false, for an identifier that belongs to another
			// record number.
			int pos = GetFieldPosition(field);
			return pos != 255 && pos < Fields.Length;
		}

		//----------------------------------------------------------------------
		public FieldData GetFieldData(int field)
		{
			// Returns null for a field this record left out (map value 255), and throws when the
			// map points past the end of Fields.
			int pos = GetFieldPosition(field);
			if (pos == 255)
				return null;
			if (pos >= Fields.Length)
				throw new ArgumentOutOfRangeException(@"idx");
			return Fields[pos];
		}

		//----------------------------------------------------------------------
		// IsPartOfSpec does not get serialized, and therefore must default to the correct
		// setting. When serializing set to true; when parsing set to false.
		public virtual bool IsPartOfSpec => true;

		//----------------------------------------------------------------------
		public static event StateChangedEventHandler StateChanged;
		public delegate void StateChangedEventHandler(BaseRecord rec, StateChangedEventArgs e);

		//----------------------------------------------------------------------
		static BaseRecord()
		{
			// Runs once per process. The subscription makes each field state change call
			// RefreshState on that field's parent record.
			s_logGUID = Guid.NewGuid();
			FieldData.StateChanged += FieldData_StateChanged;
		}

		//----------------------------------------------------------------------
		public void RefreshState()
		{
			// The worst field state wins: Error ends the scan at once, and Warning holds unless a
			// later Error appears. For example, fields Valid, Warning, Error give Error, while
			// Valid, Warning give Warning.
			eObjectState state = eObjectState.Valid;
			foreach (var field in Fields)
			{
				if (field.AnalyzeState == eObjectState.Error)
				{
					state = eObjectState.Error;
					break;
				}
				else if (field.AnalyzeState == eObjectState.Warning)
					state = eObjectState.Warning;
			}
			// The event fires only on an actual change and carries both the previous and the new
			// state.
			if (state != AnalyzeState)
			{
				var args = new StateChangedEventArgs(AnalyzeState, state);
				AnalyzeState = state;
				StateChanged?.Invoke(this, args);
			}
		}

		//----------------------------------------------------------------------
		private static void FieldData_StateChanged(FieldData obj, StateChangedEventArgs e) => obj.Parent.RefreshState();


		//----------------------------------------------------------------------
		protected BaseRecord(StaticRecordData recData)
		{
			// Only the layout is attached here; Fields stays null until Parse, Copy or
			// InitializeFields runs.
			Setup(recData);
			ActualRecordLengthFromFile = 0;
			IsGenerated = false;
			IsSupported = true;
		}

		//----------------------------------------------------------------------
		protected void Setup(StaticRecordData recData)
		{
			m_recData = recData;
		}

		//----------------------------------------------------------------------
		public bool IsOutOfOrder { get; set; }

		//----------------------------------------------------------------------
		public override void Analyze(AnalyzeContext analyzeContext, bool doChildren)
		{
			// Counted before any early return, so progress covers ignored records too.
			analyzeContext.RecordsProcessed++;
			if (RecordValidation == ValidationCriteria.Ignored)
				return;

			if (!IsSupported)
			{
				// An unsupported record gets one error on its first field and none of the
				// per-field checks.
				LogAnalyzeError(Guid.Empty,
					GetFieldFromPosition(0),
					NotSupported,
					new object[] { RecordNumber.ToString("D2") },
					warning: false);
			}
			else
			{
				for (int i = 0; i < FieldCount; i++)
				{
					FieldData fd = Fields[i];
					// An exception from one field's analysis or rules is discarded, so the
					// remaining fields are still checked.
					if (fd != null && doChildren)
						try
						{
							fd.Analyze();
							m_recData.Standard.RuleEngine.Check(fd);
						}
						catch (Exception)
						{
						}
				}
				base.Analyze(analyzeContext, doChildren);

				// Make sure the actual amount of data we read and the reported amount match what
				// we have in the records we've created.
				Validate_Payload();

				// IsGenerated is set by InitializeFields, so such records are reported as Missing
				// on their first field. The D2 format passes RecordNumber 1 as "01".
				if (IsGenerated)
					LogAnalyzeError(Guid.Empty,
						GetFieldFromPosition(0),
						Missing,
						new object[] { RecordNumber.ToString("D2") },
						warning: false);
				if (IsOutOfOrder)
					LogAnalyzeError(Guid.Empty,
						GetFieldFromPosition(0),
						OutOfOrder,
						new object[] { RecordNumber.ToString("D2") },
						warning: false);
			}
		}

		//----------------------------------------------------------------------
		// This base function parses all fields into the fields array. Override to set these and
		// any other fields in the derived classes.
		public virtual void Parse(x9Stream rdr, int cbReportedInFile, int cbActualBytesInFile, string fileName, long baseOffset)
		{
			BaseOffset = baseOffset;
			ActualRecordLengthFromFile = cbActualBytesInFile;
			Fields = new FieldData[FieldDefinitions.Length];
			// The map is indexed by field number and sized from the per-record field count. Every
			// entry starts at 0xFF, meaning absent, until a field claims it.
			byte[] map = new byte[StaticRecordData.s_FieldCounts[RecordNumber]];
			for (int i = 0; i < map.Length; i++)
				map[i] = 0xFF;
			RecordLengthIndicator = m_recData.RecordLengthFieldDetails.Create(this);
			int k = 0;
			long payload = 0;
			int prev = 0;
			// FieldCount equals the number of definitions here, because Fields is not trimmed
			// until after the loop.
			for (int i = 0; i < FieldCount; i++)
			{
				Field fieldDef = FieldDefinitions[i];
				// The FieldData is created even when its predicate later excludes it.
				FieldData fieldData = fieldDef.Create(this);
				// Before a predicate is evaluated, the fields gathered since the last read are
				// read from the stream, so UseField can inspect the values that precede it.
				// ReadFields returns a byte count, which is summed into payload.
				if (fieldDef.UseField != null && k > prev)
				{
					payload += rdr.ReadFields(Fields, prev, k - prev);
					prev = k;
				}
				if (fieldDef.UseField == null || fieldDef.UseField(this))
				{
					Fields[k] = fieldData;
					// Included fields are packed in order, and k is both the next position and the
					// count so far. For example, excluding the third of five definitions leaves
					// four fields, with that definition's map entry left at 0xFF.
					map[fieldDef.Index & 0xFF] = (byte)k++;
				}
			}

			// The array is trimmed only when something was excluded, and only then does this
			// record get its own map; otherwise FieldMap keeps using the layout's map.
			if (k != Fields.Length)
			{
				var arr = Fields;
				Fields = new FieldData[k];
				Array.Copy(arr, Fields, k);
				m_fieldMap = map;
			}

			// Reads whatever fields remain after the last predicate, or all of them when no
			// definition has a predicate.
			if (k > prev)
				payload += rdr.ReadFields(Fields, prev, k - prev);

			// No length provided, use the actual length
			if (cbActualBytesInFile == 0)
				ActualRecordLengthFromFile = (int)payload;

			// use the provided length if non-zero, else use the actual length.
			RecordLengthIndicator.Text = (cbReportedInFile != 0)
				? cbReportedInFile.ToString()
				: ActualRecordLengthFromFile.ToString();
		}

		//----------------------------------------------------------------------
		public void Copy(BaseRecord src)
		{
			long payload = 2;
			// Builds fields from this record's own layout and takes values from src by field
			// identifier. src is expected to share RecordNumber, since GetFieldData rejects
			// identifiers of other records.
			Fields = new FieldData[FieldDefinitions.Length];
			var map = new byte[StaticRecordData.s_FieldCounts[RecordNumber]];
			for (int i = 0; i < map.Length; i++)
				map[i] = 0xFF;
			FieldData fd = FieldDefinitions[0].Create(this);
			// The first field always holds the two-digit record number (5 becomes "05") and takes
			// map slot 0 and position 0.
			fd.Text = RecordNumber.ToString().PadLeft(2, '0');
			Fields[0] = fd;
			map[0] = 0;
			int k = 1;
			for (int i = 1; i < FieldCount; i++)
			{
				var fieldDef = FieldDefinitions[i];
				fd = fieldDef.Create(this);
				if (fieldDef.UseField == null || fieldDef.UseField(this))
				{
					Fields[k] = fd;
					FieldData fds = src.GetFieldData(fd.Index);
					// Values are chosen in this order. Variable binary data copies only the source
					// Offset. A field with ConvertValue gets that string converted regardless of
					// src. Other non-blank fields take the source value, or else the definition
					// Default. Blank types keep what Create gave them.
					if (fd is x9View.Fields.VariableBinaryData fdData)
					{
						if (fds != null)
						{
							var fds1 = (x9View.Fields.VariableBinaryData)fds;
							fdData.Offset = fds1.Offset;
						}
					}
					else if (fd.ConvertValue != null)
						fd.Value = FieldData.StringToByte(fd.ConvertValue);
					else if (!fd.DataType.IsBlank)
					{
						if (fds != null)
							fd.Value = fds.Value;
						else if (fd.Default != null)
							fd.Value = FieldData.StringToByte(fd.Default);
					}
					map[fieldDef.Index & 0xFF] = (byte)k;
					payload += fd.TotalLength;
					k++;
				}
			}
			if (k != Fields.Length)
			{
				var arr = Fields;
				Fields = new FieldData[k];
				Array.Copy(arr, Fields, k);
				m_fieldMap = map;
			}
		}

		//----------------------------------------------------------------------
		public FieldData this[int idx]
		{
			get
			{
				// Indexes by position in Fields, not by field identifier. Out of range, it throws
				// InvalidOperationException rather than ArgumentOutOfRangeException.
				if (idx < 0 || idx >= FieldCount)
					throw new InvalidOperationException(@"[BaseRecord.get_Item] Index out of range.");
				return Fields[idx];
			}
		}

		//----------------------------------------------------------------------
		// this gets called when we are creating a spec
		public void InitializeFields()
		{
			// Marking the record as generated makes Analyze report it as Missing and skips its
			// length-field mismatch check.
			IsGenerated = true;
			RecordLengthIndicator = m_recData.RecordLengthFieldDetails.Create(this);
			Fields = new FieldData[FieldDefinitions.Length];
			var map = new byte[StaticRecordData.s_FieldCounts[RecordNumber]];
			for (int i = 0; i < map.Length; i++)
				map[i] = 0xFF;
			FieldData fd = FieldDefinitions[0].Create(this);
			fd.Text = RecordNumber.ToString().PadLeft(2, '0');
			Fields[0] = fd;
			map[0] = 0;
			int k = 1;
			for (int i = 1; i < FieldCount; i++)
			{
				var fieldDef = FieldDefinitions[i];
				fd = fieldDef.Create(this);
				if (fieldDef.UseField == null || fieldDef.UseField(this))
				{
					Fields[k] = fd;
					map[fieldDef.Index & 0xFF] = (byte)k;
					k++;
				}
			}
			if (k != Fields.Length)
			{
				var arr = Fields;
				Fields = new FieldData[k];
				Array.Copy(arr, Fields, k);
				m_fieldMap = map;
			}
		}

		//----------------------------------------------------------------------
		public override string ToString() => (string)Fields[0];

		//----------------------------------------------------------------------
		// Make sure a field, or the fields in the record, add up to the same size
		// as the record (not including trailing 0x1c or 0x0d).
		public long Payload
		{
			get
			{
				// Sums the TotalLength of every field; Validate_Payload compares this total with
				// the byte count read and with the length field.
				long l = 0;
				foreach (var f in Fields)
					l += f.TotalLength;
				return l;
			}
		}

		//----------------------------------------------------------------------
		public void SetStringValue(int idx, string str)
		{
			// idx is a position, so fields left out by a predicate shift the later positions down.
			if (idx < 0 || idx > FieldCount - 1)
				throw new InvalidOperationException(@"[BaseRecord.Length] Index out of range");
			Fields[idx].Text = str;
		}

		public enum ErrorWeight { Ignore = 0, Threshold, Reject };

		//----------------------------------------------------------------------
		public override void Close()
		{
			// Members that read Fields need it to be non-null, so most of the record is unusable
			// after Close; only IsModified checks for null.
			Fields = null;
			base.Close();
		}

		//----------------------------------------------------------------------
		private void Validate_Payload()
		{
			// Errors are attached to the first field. Clearing the three codes under s_logGUID
			// first keeps repeated validation after edits from stacking duplicates. The
			// length-field comparison below runs only when the image file uses lengths, and not
			// for generated records.
			int field = GetFieldFromPosition(0);
			ClearError(s_logGUID, field, ampCode.NotEnoughBytesInFile);
			ClearError(s_logGUID, field, ampCode.TooManyBytesInFile);
			ClearError(s_logGUID, field, ampCode.LengthInFileMismatch);

			// With 80 bytes read and fields totalling 78, the file held more bytes than the fields
			// account for, giving TooManyBytesInFile. Fields totalling 82 give
			// NotEnoughBytesInFile.
			if (Payload < ActualRecordLengthFromFile)
				LogAnalyzeError(s_logGUID,
					field,
					ampCode.TooManyBytesInFile,
					new object[] { ActualRecordLengthFromFile, Payload },
					warning: false);
			else if (Payload > ActualRecordLengthFromFile)
				LogAnalyzeError(s_logGUID,
					field,
					ampCode.NotEnoughBytesInFile,
					new object[] { ActualRecordLengthFromFile, Payload },
					warning: false);

			// If lengths are checked, make sure the real length matches the specified length.
			// We don't check this if the records have been generated.
			if (Parent.File.ImageFile.UseLengths)
				if (Payload != RecordLengthSpecifiedInFile && !IsGenerated)
					LogAnalyzeError(s_logGUID,
						field,
						ampCode.LengthInFileMismatch,
						new object[] { RecordLengthSpecifiedInFile, Payload },
						warning: false);
		}

		public void OnEdit(int field, string oldValue, string newValue)
		{
			// Edits made before the record has a parent are ignored entirely.
			if (Parent != null)
			{
				// field is an identifier and is turned into a position through the map.
				int pos = GetFieldPosition(field);
				FieldData fieldData = Fields[pos];
				fieldData.Analyze();
				if (fieldData is x9View.Fields.VariableStringData fd)
				{
					// update the length field at fd.LengthFieldPosition with the new length of the
					// field
					pos = GetFieldPosition(fd.IndexOfLengthField);
					// A variable-length string keeps its length field in step with the new text,
					// zero-padded to that field's width: "ABC" written into a 4-wide length field
					// gives "0003". This happens even when the value did not change.
					FieldData lengthField = Fields[pos];
					lengthField.Text = newValue.Length.ToString().PadLeft(lengthField.DataLength, '0');
				}
				// Only a real change notifies the rule engine and the parent, reruns the
				// standard's rules for the field and rechecks the payload, which a variable-length
				// edit can alter.
				if (newValue != oldValue)
				{
					m_recData.Standard.RuleEngine.OnModify(this, (FieldIndex)field, oldValue, newValue);
					Parent.OnModify(this, field, oldValue, newValue);
					Standard.CheckRules(fieldData);
					Validate_Payload();
				}
			}
		}

		//----------------------------------------------------------------------
		public void ClearError(Guid source, int field, x9Code code)
		{
			// Clearing and logging both go through the identifier map to the FieldData that owns
			// the message.
			FieldData item = GetFieldData(field);
			item.ClearError(source, code);
		}

		//----------------------------------------------------------------------
		public void LogAnalyzeError(Guid source, int field, x9Code code, object[] args, bool warning)
		{
			FieldData item = GetFieldData(field);
			item.LogAnalyzeError(source, code, args, warning);
		}

		//----------------------------------------------------------------------
		public void LogParseError(int field, x9Code code, object args, bool warning)
		{
			FieldData item = GetFieldData(field);
			item.LogParseError(code, args, warning);
		}

		//----------------------------------------------------------------------
		public bool IsDeleted { get; set; }

		// Reset every field after the record type to its default value.
		public void Fixup()
		{
			// Starts at position 1, so the record-type field is kept.
			for (int i = 1; i < FieldCount; i++)
				Fields[i].UseDefault();
		}

		public void Reset()
		{
			AnalyzeState = eObjectState.Valid;
			// The static handler is detached for all records while the fields reset, so their
			// state changes do not call RefreshState. It is reattached after Parent is cleared.
			FieldData.StateChanged -= FieldData_StateChanged;
			foreach (var field in Fields)
				field.Reset();
			IsGenerated = false;
			Parent = null;
			FieldData.StateChanged += FieldData_StateChanged;
		}

		public void Update()
		{
			// Deleted records leave their fields untouched.
			if (!IsDeleted)
				foreach (var field in Fields)
					field.Update();
		}

		//---------------------------------------------------------------------------------
		public override void OnAdd(x9EnumerableObject obj)
		{
			// These child notifications are not meant for records and throw if reached.
			throw new NotImplementedException(@"This method should never get called");
		}

		//---------------------------------------------------------------------------------
		public override void OnDelete(x9EnumerableObject obj)
		{
			throw new NotImplementedException(@"This method should never get called");
		}

		//---------------------------------------------------------------------------------
		public override void OnRestore(x9EnumerableObject obj)
		{
			throw new NotImplementedException("This method should never get called");
		}

		public override void OnModify(BaseRecord rec, int field, string oldValue, string newValue)
		{
			throw new NotImplementedException("This method should never get called");
		}

		public override void OnGenerate()
		{
			base.OnGenerate();
			// The layout's generation hook runs only for records marked as generated.
			if (IsGenerated && m_recData.OnGenerate != null)
				m_recData.OnGenerate(this);
		}
	}
}
