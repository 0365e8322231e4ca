/*
 * Gives access to a variable-length binary block of a record, held either inside the image file's
 * stream or, for a CSV stream, in a separate file at Path. Its length comes from another field of
 * the same record, found by IndexOfLengthField, until TotalLength is assigned; from then on the
 * stored length wins and is also pushed to that field as its calculated number. Data reads
 * TotalLength bytes at Offset only while IsValid holds, unless bytes were assigned directly.
 */
namespace x9View.Fields
{
    using File_Types;
    using System;

    /// <summary>
    /// A variable-length binary amp field.
    /// </summary>
    internal class VariableBinaryData : FieldData
    {
        /// <summary>
        /// Valid only while m_useLengthFromFile is true; the TotalLength setter sets both together.
        /// </summary>
        private int m_lengthFromFile;
        private bool m_useLengthFromFile;
        /// <summary>
        /// Conforms computes its AMPLIB result on the first read and reuses it on every later read.
        /// </summary>
        private bool m_validated;
        private bool m_conforms;
        private x9Stream m_stream;
        private byte[] m_setData;

        public string Ext
        {
            get
            {
                return ((VariableBinary)m_data).FileExt;
            }
        }

        public int IndexOfLengthField
        {
            get
            {
                return ((VariableBinary)m_data).IndexOfLengthField;
            }
        }

        public long Offset
        {
            get;
            set;
        }

        public VariableBinaryData(BaseRecord rec, Field parameters)
            : base(rec, parameters)
        {
            m_lengthFromFile = 0;
            m_useLengthFromFile = false;
        }

        /// <summary>
        /// Gets an indication of whether the data has been validated to conform to the specifications.
        /// </summary>
        public bool Conforms
        {
            get
            {
                if (!m_validated)
                {
                    m_conforms = AMPLIB.Conforms(Data);
                    m_validated = true;
                }
                return m_conforms;
            }
        }

        /// <summary>
        /// Gets or sets the length of the data.
        /// </summary>
        /// <value>The length.</value>
        public override int TotalLength
        {
            get
            {
                if (m_useLengthFromFile)
                {
                    return m_lengthFromFile;
                }

                int i;
                var fdLength = Parent.GetFieldData(IndexOfLengthField) as NumberData;
                if (fdLength != null)
                {
                    // A NumberData length field gives its parsed value, with non-numeric text
                    // counting as 0.
                    i = (int)fdLength.Number;
                }
                else
                {
                    // For X9.37 CSV files, length field may not be present
                    Int32.TryParse(Parent.GetFieldData(IndexOfLengthField).Text, out i);
                }
                // When the text does not parse, TryParse leaves i at 0, so the block counts as
                // empty.
                return i;
            }
            set
            {
                var fdLength = Parent.GetFieldData(IndexOfLengthField) as NumberData;
                if (fdLength != null)
                {
                    // Assigning CalculatedNumber marks the length field as set, so its own Analyze
                    // compares its text against this length.
                    fdLength.CalculatedNumber = value;
                }
                m_lengthFromFile = value;
                m_useLengthFromFile = true;
            }
        }

        /// <summary>
        /// Suggest a default value for the field based on the specified field criteria.
        /// </summary>
        public override void Reset()
        {
            // Pushes the stored length to the length field again; does nothing until TotalLength
            // has been assigned.
            if (m_useLengthFromFile)
            {
                var fdLength = Parent.GetFieldData(IndexOfLengthField) as NumberData;
                if (fdLength != null)
                {
                    fdLength.CalculatedNumber = m_lengthFromFile;
                }
            }
        }

        /// <summary>
        /// Gets the data.
        /// </summary>
        /// <value>The <see cref="T:System.Byte[]"/> data.</value>
        public byte[] Data
        {
            get
            {
              // Bytes given through the setter replace what the file holds.
              if (m_setData != null)
                return m_setData;
              byte[] value = null;
              if (IsValid)
              {
                try
                {
                  Stream.Position = Offset;
                  value = Stream.ReadData(TotalLength);
                }
                catch (Exception ex)
                {
                  // A failed seek or read is logged and the getter returns null rather than
                  // throwing.
                  Log.LogException(ex);
                }
              }
              return value;
            }
            set { m_setData = value; }
        }

        public bool IsEmbedded
        {
            get
            {
                // Any stream other than x9_CSV_Stream counts as embedded; a CSV stream keeps the
                // binary outside the file.
                return !(Stream is x9_CSV_Stream);
            }
        }

        public bool IsValid
        {
            get
            {
              if (!IsEmbedded)
              {
                return System.IO.File.Exists(Path);
              }
              else
              {
                BaseRecord rec = Parent;
                // The block must be non-empty and lie wholly inside the record's bytes. With
                // BaseOffset 1000 and a record length of 500, Offset 1100 allows up to 400 bytes;
                // 401 would end at 1501 and fail.
                return TotalLength != 0 && Offset >= rec.BaseOffset && Offset + TotalLength <= rec.BaseOffset + rec.ActualRecordLengthFromFile;
              }
            }
        }

        public string Path
        {
            get
            {
                return Stream.GetBinaryDataPath(Offset);
            }
        }

        public x9Stream Stream
        {
            get
            {
                // An assigned stream takes precedence; while none is assigned, the image file's
                // stream is used.
                return m_stream ?? Parent.File.ImageFile.FileStream;
            }
            set
            {
                m_stream = value;
            }
        }

        /// <summary>
        /// Validate that the field conforms to x9 specifications.
        /// </summary>
        public override void Analyze()
        {
            if (Parent.IsDeleted)
            {
                return;
            }

            BeginUpdate();

            try
            {
              // Filename is read before errors are cleared; a null or empty name skips the
              // existence check below.
              var val = Filename;
              ClearError(ID, ampCode.MissingFile);

              if (ApplicationSettings.GetSettings().IsAnalysisEnabled && Parent.File.ImageFile.IsLoaded)
              {
                base.Analyze();
                  if (val != null && val.Length > 0 && this.RequiresValidation && IsOK)
                {
                  try
                  {
                    if (!new System.IO.FileInfo(val).Exists)
                    {
                      // Logged only when the named file is absent. An exception from FileInfo,
                      // such as for a malformed path, is swallowed and nothing is logged.
                      LogAnalyzeError(ID, ampCode.MissingFile, val, IsWarning);
                    }
                  }
                  catch (Exception)
                  {
                  }
                }
              }
            }
            catch (Exception)
            {
            }

            EndUpdate();
        }

        public string Filename
        {
          get;
          set;
        }

        public override string Text
        {
          get
          {
            // For this field the text is the file name, not the binary bytes.
            return this.Filename;
          }
        }

        public static Guid ID = Guid.NewGuid();
	}
}
