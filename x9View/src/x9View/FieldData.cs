/*
 * Holds one field of a record as raw ASCII bytes and tracks edits, analysis results and the
 * field's valid/warning/error state. Most settings are read from the Field definition passed in.
 * Analyze drives CheckForInvalidCharacters, CheckSyntax, Validate and CheckJustification, and each
 * check reports through LogAnalyzeError into a per-field log array. The parent record is told
 * about every log that is added or removed. Any change of AnalyzeState raises the static
 * StateChanged event, unless BeginUpdate/EndUpdate is batching the changes. Text and Value shape
 * the bytes for display according to the image file's UpdateFields setting.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace x9View
{
    public class FieldData
    {
        /// <summary>
        /// The event is static, so one subscriber receives state changes from every FieldData
        /// instance; the first argument identifies the field that changed.
        /// </summary>
        public delegate void StateChangedEventHandler(FieldData obj, StateChangedEventArgs e);
        public static event StateChangedEventHandler StateChanged;

        /// <summary>
        /// A table shared by all instances, used to intern current values. CurrentValue replaces
        /// each assigned array with the one stored under an equal key, so repeated contents across
        /// fields can share a single array. Entries are only ever added here.
        /// </summary>
        private static Dictionary<byte[], ByteArray> s_table;

        static FieldData()
        {
            // Keys are byte arrays, so the ByteArrayComparer decides which arrays count as the
            // same key.
            s_table = new Dictionary<byte[], ByteArray>(new ByteArrayComparer());
        }

        /// <summary>
        /// m_oriValue holds the value before the first unsaved edit; it is null while the field is
        /// unmodified.
        /// </summary>
        private byte[] m_curValue;
        private byte[] m_oriValue;

        public BaseRecord Parent  { get; private set; }

        protected Field m_data;
        /// <summary>
        /// Logs attached to this field, kept as an array that is replaced (never resized in place)
        /// on each add or remove; null means no logs.
        /// </summary>
        private AnalyzeLogItem[] m_logs;
        private eObjectState m_savedState;

        public FieldData(BaseRecord _parent, Field _parameters)
        {
            Parent = _parent;
            m_data = _parameters;
            IsUpdating = false;
            // m_logs is still null at this point, so this assignment makes no parent calls.
            IsDeleted = false;
        }

        /// <summary>
        /// Lets a field be used directly as its text; a null field converts to "" rather than null.
        /// </summary>
        public static implicit operator string(FieldData fd)
        {
            if (fd == null)
            {
                return "";
            }

            return fd.Text;
        }

        /// <summary>
        /// Clears parse and analyze logs alike, then forgets the original value so later edits are
        /// measured from the current one. The current value itself is kept.
        /// </summary>
        public virtual void Reset()
        {
            ClearMessages(true);
            this.IsModified = false;
            m_oriValue = null;
        }

        /// <summary>
        /// Empty hook for subclasses, like Update below.
        /// </summary>
        public virtual void Restore()
        {
        }

        public virtual void Update()
        {
        }

        /// <summary>
        /// Same as JustifyForDisplay but passes true to Field.Justify. Both return the input
        /// unchanged when the field has no justification or an unknown length (-1).
        /// </summary>
        private byte[] JustifyForWrite(byte[] src)
        {
            if (this.JustifyType != JustifyType.None && DataLength != -1)
            {
                return m_data.Justify(src, DataLength, true);
            }

            return src;
        }

        private byte[] JustifyForDisplay(byte[] src)
        {
            if (this.JustifyType != JustifyType.None && DataLength != -1)
            {
                return m_data.Justify(src, DataLength, false);
            }

            return src;
        }

        /// <summary>
        /// The setter interns non-null values through s_table. After it runs, m_curValue is the
        /// stored entry's m_obj, so a value seen before resolves to the entry added first rather
        /// than to the array passed in.
        /// </summary>
        private byte[] CurrentValue
        {
            get { return m_curValue; }
            set
            {
                if (value != null)
                {
                    if (s_table.ContainsKey(value) == true)
                    {
                        m_curValue = s_table[value].m_obj;
                    }
                    else
                    {
                        s_table.Add(value, new ByteArray(value));
                        m_curValue = s_table[value].m_obj;
                    }
                }
                else
                {
                    m_curValue = null;
                }
            }
        }

        public x9Code BlankError
        {
            get { return m_data.BlankError; }
        }

        public string ConvertValue
        {
            get { return m_data.ConvertValue; }
        }

        public string Default
        {
            get { return m_data.Default; }
        }

        public string Description
        {
            get { return m_data.Label; }
        }
        public int DataLength
        {
            get { return m_data.DataLength; }
        }

        public Field.Type DataType
        {
            get { return m_data.DataType; }
        }

        public int Index
        {
            get { return m_data.Index; }
        }

        public bool IsReadOnly
        {
            get { return m_data.IsReadOnly; }
        }

        public bool IsReserved
        {
            get { return m_data.IsReserved; }
        }

        public bool IsWarning
        {
            get { return m_data.IsWarning; }
        }

        public x9Code JustifyError
        {
            get { return m_data.JustifyError; }
        }

        public JustificationFieldType JustificationFieldType
        {
            get { return m_data.JustificationFieldType; }
        }

        public JustifyType JustifyType
        {
            get { return m_data.JustifyType; }
        }

        public string Message
        {
            get { return m_data.Message; }
        }

        public x9Code SyntaxError
        {
            get { return m_data.SyntaxError; }
        }

        public bool UpdateOnModify
        {
            get { return  m_data.UpdateOnModify; }
        }

        public x9Code ValidateError
        {
            get { return m_data.ValidateError; }
        }

        public ValidationCriteria ValidationCriteria
        {
            get { return m_data.ValidationCriteria; }
        }

        public Validator Validator
        {
            get { return m_data.Validator; }
        }

        /// <summary>
        /// Uses the shaped Value, so it can differ from the raw current length; with no value it
        /// reports the defined DataLength. Assignments are ignored.
        /// </summary>
        public virtual int TotalLength
        {
            get
            {
                if (Value == null)
                {
                    return DataLength;
                }
                return Value.Length;
            }
            set
            {
            }
        }


        private void LogError(x9LogMessageType type, Guid source, x9Code code, object arg0, bool warning)
        {
            this.LogError(type, source, code, new object[] { arg0 }, warning);
        }

        private void LogError(x9LogMessageType type, Guid source, x9Code code, object arg0, object arg1, bool warning)
        {
            this.LogError(type, source, code, new object[] { arg0, arg1 }, warning);
        }

        private void LogError(x9LogMessageType type, Guid source, x9Code code, object arg0, object arg1, object arg2, bool warning)
        {
            this.LogError(type, source, code, new object[] { arg0, arg1, arg2 }, warning);
        }

        /// <summary>
        /// Adds a log unless one with the same code is already present, whatever its source; a
        /// second report of a code is therefore dropped, not counted. The parent is notified only
        /// while the record is not deleted, but the log is kept either way, so IsDeleted = false
        /// can publish it later.
        /// </summary>
        private void LogError(x9LogMessageType type, Guid source, x9Code code, object[] args, bool warning)
        {
            bool notFound = true;
            int logCount = 0;

            if (m_logs != null)
            {
                logCount = m_logs.Length;

                foreach (AnalyzeLogItem log in m_logs)
                {
                    if (log.Code == code)
                    {
                        notFound = false;
                        break;
                    }
                }
            }

            if (notFound == true)
            {
                AnalyzeLogItem log = new AnalyzeLogItem(type, source, Parent.Parent, Parent, this, code, args, warning);

                if (Parent.IsDeleted == false)
                {
                    Parent.OnCreateLog(log);
                }

                AnalyzeLogItem[] newLogs = new AnalyzeLogItem[logCount + 1];

                if (m_logs != null)
                {
                    m_logs.CopyTo(newLogs, 0);
                }

                newLogs[logCount] = log;
                m_logs = newLogs;
            }
        }

        public void LogAnalyzeError(Guid source, x9Code code, object arg0, bool warning)
        {
            this.LogAnalyzeError(source, code, new object[] { arg0 }, warning);
        }

        public void LogAnalyzeError(Guid source, x9Code code, object arg0, object arg1, bool warning)
        {
            this.LogAnalyzeError(source, code, new object[] { arg0, arg1 }, warning);
        }

        public void LogAnalyzeError(Guid source, x9Code code, object arg0, object arg1, object arg2, bool warning)
        {
            this.LogAnalyzeError(source, code, new object[] { arg0, arg1, arg2 }, warning);
        }

        /// <summary>
        /// Compares AnalyzeState before and after logging and raises StateChanged only on a real
        /// transition; inside BeginUpdate/EndUpdate the event is held back and EndUpdate reports
        /// the net change.
        /// </summary>
        public void LogAnalyzeError(Guid source, x9Code code, object[] args, bool warning)
        {
            eObjectState oldState = AnalyzeState;

            LogError(x9LogMessageType.Analyze, source, code, args, warning);

            if (this.IsUpdating == false)
            {
                eObjectState newState = this.AnalyzeState;

                if (newState != oldState)
                {
                    if (StateChanged != null)
                    {
                        StateChanged(this, new StateChangedEventArgs(oldState, newState));
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as LogAnalyzeError, but with the Parse type and an empty source.
        /// ClearMessages(false) therefore keeps these logs when Analyze reruns.
        /// </summary>
        public void LogParseError(x9Code code, object args, bool warning)
        {
            eObjectState oldState = AnalyzeState;

            LogError(x9LogMessageType.Parse, Guid.Empty, code, args, warning);

            if (this.IsUpdating == false)
            {
                eObjectState newState = this.AnalyzeState;

                if (newState != oldState)
                {
                    if (StateChanged != null)
                    {
                        StateChanged(this, new StateChangedEventArgs(oldState, newState));
                    }
                }
            }
        }

        /// <summary>
        /// Removes only the first log matching both source and code, copying the elements on either
        /// side of it into a shorter array. Example: removing index 1 of 3 copies element 0, then
        /// element 2 into slot 1. Removing the last remaining log sets m_logs to null. The parent
        /// is told about each removal even during BeginUpdate.
        /// </summary>
        public void ClearError(Guid source, x9Code code)
        {
            eObjectState oldState = AnalyzeState;

            if (m_logs != null)
            {
                for (int i = 0; i < m_logs.Length; i++)
                {
                    if (m_logs[i].Source == source && m_logs[i].Code == code)
                    {
                        AnalyzeLogItem[] newLogs = null;

                        if (m_logs.Length > 1)
                        {
                            newLogs = new AnalyzeLogItem[m_logs.Length - 1];

                            if (i > 0)
                            {
                                Array.Copy(m_logs, 0, newLogs, 0, i);
                            }

                            if (i < m_logs.Length - 1)
                            {
                                Array.Copy(m_logs, i + 1, newLogs, i, m_logs.Length - i - 1);
                            }
                        }

                        Parent.OnDeleteLog(m_logs[i]);

                        m_logs = newLogs;

                        break;
                    }
                }
            }

            if (this.IsUpdating == false)
            {
                eObjectState newState = this.AnalyzeState;

                if (newState != oldState)
                {
                    if (StateChanged != null)
                    {
                        StateChanged(this, new StateChangedEventArgs(oldState, newState));
                    }
                }
            }
        }

        /// <summary>
        /// Write-only. Every log is first withdrawn from the parent; when the field is restored
        /// (false), they are then re-announced, so the parent never holds duplicate copies.
        /// </summary>
        public bool IsDeleted
        {
            set
            {
                if (m_logs != null)
                {
                    foreach (AnalyzeLogItem log in m_logs)
                    {
                        Parent.OnDeleteLog(log);
                    }

                    if (value == false)
                    {
                        foreach (AnalyzeLogItem log in m_logs)
                        {
                            Parent.OnCreateLog(log);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// True only when no unignored log exists. A warning alone also makes this false, so a
        /// later check that is gated on IsOK is skipped after any earlier finding.
        /// </summary>
        public bool IsOK
        {
            get { return AnalyzeState == eObjectState.Valid; }
        }

        /// <summary>
        /// Logs are collected first and then removed one at a time through ClearError, so each
        /// removal reaches the parent and can fire StateChanged. With all set to false, Parse logs
        /// survive.
        /// </summary>
        private void ClearMessages(bool all)
        {
            if (m_logs != null)
            {
                List<AnalyzeLogItem> clearLogs = new List<AnalyzeLogItem>();

                foreach (AnalyzeLogItem log in m_logs)
                {
                    if (all == true || log.Type == x9LogMessageType.Analyze)
                    {
                        clearLogs.Add(log);
                    }
                }

                foreach (AnalyzeLogItem log in clearLogs)
                {
                    ClearError(log.Source, log.Code);
                }
            }
        }
        
        
        /// <summary>
        /// Stops at the first byte below 32 and logs it as two hex digits; a tab, for example, is
        /// reported as "09". isBlank stays true only if every byte examined so far was 32 (space).
        /// After an early stop it describes only the bytes before the bad one. A null value counts
        /// as blank.
        /// </summary>
        public void CheckForInvalidCharacters(Byte[] value, out bool isBlank)
        {
            isBlank = true;

            if (value != null)
            {
                foreach (byte ch in value)
                {
                    if (ch < 32)
                    {
                        LogAnalyzeError(Guid.Empty, (x9Code)ampCode.InvalidCharacter, ch.ToString("X2"), IsWarning);
                        return;
                    }
                    else if (ch > 32)
                    {
                        isBlank = false;
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when a syntax log was written. Reserved fields and warning fields log it as
        /// a warning rather than an error.
        /// </summary>
        public bool CheckSyntax(string s)
        {
            bool rc = false;

            if (IsOK == true && m_data.CheckType(s) == false)
            {
                bool warning = this.IsReserved == true || this.IsWarning == true;
                LogAnalyzeError(Guid.Empty, SyntaxError, Message, warning);
                rc = true;
            }

            return rc;
        }

        public void CheckJustification(string s)
        {
            if (IsOK == true && JustifyError != x9Code.None && m_data.CheckJustification(s) == false)
            {
                string justification = "";

                // Any other JustifyType leaves the description empty.
                switch (this.JustifyType)
                {
                    case JustifyType.LeftJustifyBlankFilled:
                        justification = "left justified, blank filled";
                        break;
                    case JustifyType.RightJustifyBlankFilled:
                        justification = "right justified, blank filled";
                        break;
                    case JustifyType.RightJustifyZeroFilled:
                        justification = "right justify, zero filled";
                        break;
                }

                LogAnalyzeError(Guid.Empty, JustifyError, justification, IsWarning);
            }
        }
        public void Validate(string s)
        {
            if (IsOK == true)
            {
                Validator v = this.Validator;
                
                if (v != null)
                {
                    // An Error result from the validator becomes a Warning for reserved or warning
                    // fields.
                    eObjectState state = v.Check(this, s);
                    
                    if (state == eObjectState.Error)
                    {
                        if (IsReserved == true || IsWarning == true)
                        {
                            state = eObjectState.Warning;
                        }
                    }
                    
                    if (state != eObjectState.Valid)
                    {
                        // A validator flagged IsZero is reported with a string of zeros as long as
                        // the field; for DataLength 4 that is "0000". Otherwise the validator's
                        // own message is used.
                        string nc = v.IsZero ? new string('0', DataLength) : v.Message;
                        LogAnalyzeError(Guid.Empty, ValidateError, nc, state == eObjectState.Warning);
                    }
                }
            }
        }

        /// <summary>
        /// Blank here means the text is null or only whitespace. Required fields need validation
        /// unless their data type allows blanks. RequiredIfPresent and WarnIfNotPresent fields need
        /// it only when non-blank. The result is always false once the field already has a finding.
        /// </summary>
        public bool RequiresValidation
        {
            get
            {
                bool isBlank = (Text ?? "").Trim().Length == 0;
                ValidationCriteria vc = m_data.ValidationCriteria;

                if (vc == ValidationCriteria.Required && m_data.DataType.IsBlank == false)
                {
                    return IsOK;
                }
                else if (vc == ValidationCriteria.RequiredIfPresent && isBlank == false)
                {
                    return IsOK;
                }
                else if (vc == ValidationCriteria.WarnIfNotPresent && isBlank == false && IsOK == true)
                {
                    return IsOK;
                }

                return false;
            }

        }

        /// <summary>
        /// Re-runs analysis from scratch. Old Analyze logs are cleared, while Parse logs stay and,
        /// through IsOK, block the remaining checks. Nothing is checked when the field or its
        /// record has validation None, when there is no value, or for VariableBinaryData. After the
        /// character scan, the criteria decide between logging a blank error and running syntax,
        /// validation and justification checks. Those checks run in that order, and each stops once
        /// an earlier one has logged.
        /// </summary>
        public virtual void Analyze()
        {
            ClearMessages(false);

            ValidationCriteria vc = m_data.ValidationCriteria;

            if (vc != ValidationCriteria.None && Parent.RecordValidation != ValidationCriteria.None)
            {
                if (CurrentValue != null && !(this is Fields.VariableBinaryData))
                {
                    bool isBlank;
                    CheckForInvalidCharacters(CurrentValue, out isBlank);

                    if (IsOK == true)
                    {
                        bool notChecked = false;
                        
                        switch (vc)
                        {
                            case ValidationCriteria.RequiredIfPresent:
                                if (isBlank == false)
                                {
                                    notChecked = true;
                                }
                                break;
                            
                            case ValidationCriteria.Required:
                                // A blank Required field whose data type allows blanks falls
                                // through with no log and no checks.
                                if (isBlank == false || m_data.DataType.IsBlank == false)
                                {
                                    // A blank value is still checked when the validator overrides
                                    // the type; otherwise the blank is reported as BlankError, or
                                    // as SyntaxError if no blank code is set.
                                    if (isBlank == false || (this.Validator != null && this.Validator.OverrideType == true))
                                    {
                                        notChecked = true;
                                    }
                                    else
                                    {
                                        x9Code c = (BlankError != x9Code.None) ? BlankError : SyntaxError;
                                        LogAnalyzeError(Guid.Empty, c, Message, IsWarning);
                                    }
                                }
                                break;

                            case ValidationCriteria.WarnIfNotPresent:
                                if (isBlank == false)
                                {
                                    notChecked = true;
                                }
                                else
                                {
                                    x9Code c = (BlankError != x9Code.None) ? BlankError : SyntaxError;
                                    // A missing value is always logged as a warning here, whatever
                                    // IsWarning says.
                                    LogAnalyzeError(Guid.Empty, c, Message, true);
                                }
                                break;
                        }

                        if (notChecked == true)
                        {
                            string s = ASCIIEncoding.ASCII.GetString(CurrentValue);

                            // A validator with OverrideType takes over from the data-type syntax
                            // check.
                            if (this.Validator == null || this.Validator.OverrideType == false)
                            {
                                CheckSyntax(s);
                            }
                            
                            Validate(s);
                            CheckJustification(s);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// False unless the record, its file and that file's ImageFile all exist; otherwise takes
        /// the image file's UpdateFields setting.
        /// </summary>
        private bool UpdateFields 
        {
            get
            {
                bool update = false;

                if (Parent != null)
                {
                    x9File file = Parent.File;
                    if (file != null)
                    {
                        ImageFile imageFile = file.ImageFile;
                        if (imageFile != null)
                        {
                            update = imageFile.UpdateFields;
                        }
                    }
                }

                return update;
            }
        }

        public byte[] Value
        {
            // With UpdateFields on, the bytes are shaped by the field's justification rule;
            // otherwise they are left-justified to DataLength with 32 (the ASCII space). Fields
            // with no positive length return the raw bytes.
            get
            {
                byte[] v;
                
                if (UpdateFields == true)
                {
                    v = JustifyForDisplay(CurrentValue);
                }
                else
                {
                    v = (DataLength > 0) ? Field.LeftJustify(CurrentValue, DataLength, 32, true) : CurrentValue;
                }
                
                return v;
            }

            // The first assignment, made while the field has no value, is not tracked and raises
            // no OnEdit. Later assignments record the pre-edit bytes on the first change, and
            // clear IsModified if the value returns to them. Example: "AB" set to "CD" stores "AB"
            // as the original and marks the field modified; setting "AB" again clears both. OnEdit
            // fires even when the bytes are unchanged.
            set
            {
                string oldText = this.Text;

                byte[] cur = CurrentValue;
                CurrentValue = value;

                if (cur != null)
                {
                    if (CurrentValue == null || CompareByteArrays(cur, CurrentValue) == false)
                    {
                        if (IsModified == false)
                        {
                            m_oriValue = cur;
                            IsModified = true;
                        }
                        else if (m_oriValue != null && CurrentValue != null && CompareByteArrays(m_oriValue, CurrentValue) == true)
                        {
                            m_oriValue = null;
                            IsModified = false;
                        }
                    }

                    OnEdit(oldText, Text);
                }
            }
        }

        public void Set(string value, bool justify)
        {
            if (String.IsNullOrEmpty(value) == true)
            {
                // For these cases an empty input becomes DataLength spaces. In the other cases it
                // stays empty, or null when null was passed.
                if (this.ValidationCriteria == ValidationCriteria.RequiredIfPresent || this.ValidationCriteria == ValidationCriteria.None || m_data.JustifyType == JustifyType.None)
                {
                    value = new string(' ', DataLength);
                }
            }

            byte[] bytes = StringToByte(value);
            
            if (justify == true)
            {
                bytes = JustifyForDisplay(bytes);
            }
            else if (DataLength > 0)
            {
                bytes = Field.LeftJustify(bytes, DataLength, 32, true);
            }

            this.Value = bytes;
        }

        public string OriginalText
        {
            get { return ByteToString(m_oriValue); }
        }

        public virtual string Text
        {
            get 
            {
                byte[] bytes;
                if (UpdateFields == true)
                {
                    bytes = JustifyForDisplay(CurrentValue);
                }
                else
                {
                    bytes = (DataLength > 0) ? Field.LeftJustify(CurrentValue, DataLength, 32, true) : CurrentValue;
                }

                return ByteToString(bytes);
            }
            // Justification on assignment follows the same UpdateFields switch as display.
            set { Set(value, UpdateFields); }
        }

        public bool IsUpdating { get; private set; }

        /// <summary>
        /// Saves the current state and suppresses StateChanged until EndUpdate. A second
        /// BeginUpdate before EndUpdate replaces the saved state.
        /// </summary>
        public void BeginUpdate()
        {
            m_savedState = AnalyzeState;
            IsUpdating = true;
        }
        /// <summary>
        /// Raises at most one event for the whole batch, and only if the final state differs from
        /// the one saved by BeginUpdate.
        /// </summary>
        public void EndUpdate()
        {
            IsUpdating = false;

            eObjectState s = AnalyzeState;
            if (s != m_savedState)
            {
                if (StateChanged != null)
                {
                    StateChanged(this, new StateChangedEventArgs(m_savedState, s));
                }
            }
        }

        /// <summary>
        /// Converts this field's position in the record into the record's field number before
        /// reporting the edit.
        /// </summary>
        public void OnEdit(string oldValue, string newValue)
        {
            if (Parent != null)
            {
                int index = Parent.FieldIndex(this);
                int field = Parent.GetFieldFromPosition(index);
                
                Parent.OnEdit(field, oldValue, newValue);
            }
        }
        public bool IsModified
        {
            get;
            set;
        }

        /// <summary>
        /// Ignored logs are skipped. Any error wins and ends the scan, while warnings only raise
        /// the state to Warning. Example: logs [warning, error] give Error, and [warning] alone
        /// gives Warning.
        /// </summary>
        public eObjectState AnalyzeState
        {
            get
            {
                eObjectState state = eObjectState.Valid;

                if (m_logs != null)
                {
                    foreach (AnalyzeLogItem log in m_logs)
                    {
                        if (log.Ignore == false)
                        {
                            if (log.IsWarning == true)
                            {
                                state = eObjectState.Warning;
                            }
                            else
                            {
                                state = eObjectState.Error;
                                break;
                            }
                        }
                    }
                }

                return state;
            }
        }

        /// <summary>
        /// The base class throws for both get and set; the property is usable only where a subclass
        /// overrides it.
        /// </summary>
        public virtual long Number
        {
            get
            {
                throw new InvalidOperationException();
            }
            set
            {
                throw new InvalidOperationException();
            }
        }

        /// <summary>
        /// Applies only to a field that has never been given a value. A defined default text is
        /// preferred. Failing that, the field is set blank, and for amount and number subclasses
        /// their Update is then run.
        /// </summary>
        public virtual void UseDefault()
        {
            if(CurrentValue == null)
            {
                if (String.IsNullOrEmpty(m_data.Default) == false)
                {
                    this.Text = m_data.Default;
                }
                else if (this.DataType.IsBlank == false)
                {
                    this.Text = "";

                    if (this is Fields.AmountData)
                    {
                        ((Fields.AmountData)this).Update();
                    }
                    else if (this is Fields.NumberData)
                    {
                        ((Fields.NumberData)this).Update();
                    }
                }
                else
                {
                    this.Text = "";
                }
            }
        }

        /// <summary>
        /// Uses .NET's ASCIIEncoding, which writes '?' for characters outside ASCII; null passes
        /// through as null, and ByteToString does the same.
        /// </summary>
        public static byte[] StringToByte(string asciiString)
        {
            if (asciiString != null)
            {
                return ASCIIEncoding.ASCII.GetBytes(asciiString);
            }

            return null;
        }

        public static string ByteToString(byte[] asciiBytes)
        {
            if (asciiBytes != null)
            {
                return ASCIIEncoding.ASCII.GetString(asciiBytes);
            }

            return null;
        }

        /// <summary>
        /// Length first, then byte by byte. Both arrays must be non-null, which the Value setter
        /// checks before each call.
        /// </summary>
        public static bool CompareByteArrays(byte[] Bytes1, byte[] Bytes2)
        {
            bool same = false;
            if (Bytes1.Length == Bytes2.Length)
            {
                for (int i = 0; i < Bytes1.Length; i++)
                {
                    if (Bytes1[i] != Bytes2[i])
                    {
                        return false;
                    }
                }
                same = true;
            }
            return same;
        }
    }
}
