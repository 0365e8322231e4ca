using System;
using System.Collections.Generic;
using System.Linq;
using File_Types;
using MelsaRia.x9IF;

namespace x9View
{
    /// <summary>
    /// An X9 file in memory: its records in file order, the object tree built on them, its items in
    /// file order, and the stream the records were read from (binary data is read from it on demand).
    /// </summary>
    public class ImageFile : IICL
    {
        #region Fields

        private readonly RecordArrayList m_records = new RecordArrayList();
        private readonly List<x9Item> m_items = new List<x9Item>();
        // A converted file reads its image data through the source's stream and must not close it.
        private bool m_sharedStream;

        /// <summary>
        /// The record type Record61 reports.
        /// </summary>
        public static int staticRecord61Type = 61;

        #endregion Fields

        #region Properties

        public Standard Standard { get; private set; }
        public x9File Root { get; set; }
        public x9Stream FileStream { get; private set; }
        public bool UpdateFields { get; set; }
        /// <summary>
        /// True when every record carries its length in the file (the 937 stream).
        /// </summary>
        public bool UseLengths { get; private set; }
        public long Size { get; private set; }
        /// <summary>
        /// True once the object tree is built; field analysis waits for it.
        /// </summary>
        public bool IsLoaded { get; private set; }
        public int ItemCount => m_items.Count;
        public int RecordCount => m_records.Count;
        public IEnumerable<x9Item> Items => m_items;

        IFile IICL.File => Root as IFile;
        IEnumerable<IRecord> IICL.Records => m_records.Items;
        IEnumerable<IItem> IICL.Items => m_items;

        #endregion Properties

        /// <summary>
        /// Raised for each log item created on a record of this file (or on a record not yet in a file).
        /// </summary>
        public event LogEventHandler EventCreated;

        /// <summary>
        /// Raised for each log item that such a record drops (a field analysed again clears its logs first).
        /// </summary>
        public event LogEventHandler EventDeleted;

        public ImageFile()
        {
            BaseRecord.LogCreated += OnLogCreated;
            BaseRecord.LogDeleted += OnLogDeleted;
        }

        private void OnLogCreated(x9EnumerableObject obj, AnalyzeLogItem logItem)
        {
            x9File file = obj.File;
            if (file == null || file.ImageFile == this)
                EventCreated?.Invoke(this, new LogEvent(logItem));
        }

        private void OnLogDeleted(x9EnumerableObject obj, AnalyzeLogItem logItem)
        {
            x9File file = obj.File;
            if (file == null || file.ImageFile == this)
                EventDeleted?.Invoke(this, new LogEvent(logItem));
        }

        /// <summary>
        /// Lets go of the file: it stops hearing the records' log events, which would otherwise keep
        /// it alive, and closes its stream unless it reads through a source file's.
        /// </summary>
        public void Close()
        {
            BaseRecord.LogCreated -= OnLogCreated;
            BaseRecord.LogDeleted -= OnLogDeleted;
            if (!m_sharedStream && FileStream != null)
                FileStream.Close();
        }

        #region Items

        public x9Item GetItem(int index)
        {
            return m_items[index];
        }

        /// <summary>
        /// The 0-based position of the item in the file, -1 when it is not in it.
        /// </summary>
        public int GetItemIndex(x9Item item)
        {
            return m_items.IndexOf(item);
        }

        public void AddItem(x9Item item)
        {
            m_items.Add(item);
        }

        #endregion Items

        #region Methods

        /// <summary>
        /// Reads the file's records. With no standard given, the stream takes it from the file header.
        /// A standard with a parser builds the object tree while reading; otherwise call Parse next.
        /// </summary>
        /// <param name="reserved">The callers pass false; nothing shows what it selects.</param>
        public void Open(string path, Standard standard, ProgressCallback cb, object userContext, bool reserved)
        {
            var context = new OpenContext(cb, userContext);
            FileStream = x9Stream.Open(path, standard);
            Size = FileStream.Length;
            UseLengths = FileStream.Type == x9StreamType.e937;
            context.TotalBytes = Size;

            x9View.Parsers.Parser parser = null;
            FileStream.Read(rec =>
            {
                // The stream knows its standard only once it has started reading.
                if (Standard == null)
                {
                    Standard = FileStream.Standard;
                    parser = Standard.GetParser(this);
                    if (parser != null)
                        parser.Begin(m_records.Add);
                }

                if (parser != null)
                    parser.Process(rec);
                else
                    m_records.Add(rec);

                context.BytesRead = FileStream.Position;
                if (context.CancellationPending)
                    throw new CancelException("Open cancelled.");
            });

            if (Standard == null)
                Standard = FileStream.Standard;
            if (parser != null)
            {
                parser.End();
                IsLoaded = true;
            }
        }

        /// <summary>
        /// Builds the object tree on the records read, for standards without a parser.
        /// </summary>
        public void Parse(ProgressCallback cb, object userContext, bool useAbsoluteIndices)
        {
            var context = new ParseContext(Standard, cb, userContext, useAbsoluteIndices);
            context.TotalRecords = m_records.Count;
            m_items.Clear();

            var root = new x9File(Standard, this);
            int added, consumed;
            root.Parse(m_records, 0, m_records.Count, out added, out consumed, m_items, context);
            Root = root;
            root.OnGenerate();
            IsLoaded = true;
        }

        /// <summary>
        /// Validates the whole tree; the findings come out of EventCreated.
        /// </summary>
        public void Analyze(ProgressCallback cb, object userContext)
        {
            var context = new AnalyzeContext(cb, userContext);
            context.TotalRecords = m_records.Count;
            Root.Analyze(context, true);
        }

        /// <summary>
        /// Fills this (new) file with a copy of every record of source that is not deleted, in the
        /// target standard. Records the target has no layout for are left out.
        /// </summary>
        public void Convert(Standard target, ImageFile source)
        {
            Standard = target;
            FileStream = source.FileStream;
            m_sharedStream = true;
            Size = source.Size;
            UseLengths = source.UseLengths;
            UpdateFields = source.UpdateFields;

            x9View.Parsers.Parser parser = target.GetParser(this);
            if (parser != null)
                parser.Begin(m_records.Add);

            foreach (BaseRecord src in source.m_records)
            {
                if (src.IsDeleted)
                    continue;

                // A record made with initialize has the length indicator Copy does not make; the
                // offsets keep the source's image data reachable through the shared stream.
                BaseRecord rec = target.GetRecord(src.RecordNumber.ToString("D2"), true);
                if (rec is Record00)
                    continue;
                rec.Copy(src);
                rec.IsGenerated = src.IsGenerated;
                rec.BaseOffset = src.BaseOffset;
                rec.ActualRecordLengthFromFile = src.ActualRecordLengthFromFile;
                rec.RecordLengthIndicator.Text = src.RecordLengthIndicator.Text;

                if (parser != null)
                    parser.Process(rec);
                else
                    m_records.Add(rec);
            }

            if (parser != null)
            {
                parser.End();
                IsLoaded = true;
            }
        }

        /// <summary>
        /// Writes the records that are not deleted. Unless it is a snapshot, the file then reads its
        /// image data from the saved file.
        /// </summary>
        public void Save(string path, x9StreamType type, x9StreamOptions options, ByteOrder byteOrder, CodePage codePage, ProgressCallback cb, object userContext)
        {
            ApplicationSettings settings = ApplicationSettings.GetSettings();
            bool updateTotals = (options & x9StreamOptions.UpdateTotals) != 0 || settings.UpdateTotals;
            bool updateFields = (options & x9StreamOptions.UpdateFields) != 0 || settings.UpdateFields;
            bool snapshot = (options & x9StreamOptions.SnapshotOnly) != 0;
            var context = new SaveContext(updateTotals, updateFields, false, cb, userContext, !snapshot);
            context.TotalRecords = m_records.Count;
            context.Filename = path;

            if (updateFields)
                UpdateFields = true;
            if (updateTotals)
                foreach (BaseRecord rec in m_records)
                    rec.Update();

            // The writer truncates its file, so the open file is never written in place.
            bool inPlace = FileStream != null && string.Equals(System.IO.Path.GetFullPath(FileStream.Path), System.IO.Path.GetFullPath(path));
            x9Stream stream = x9Stream.Create(inPlace ? path + ".tmp" : path, Standard, type, options, byteOrder, codePage);
            if (stream.Type == x9StreamType.e936 && FileStream is x9_936_Stream)
                ((x9_936_Stream)stream).Header = ((x9_936_Stream)FileStream).Header;

            try
            {
                stream.Write(m_records, (rec, saved) =>
                {
                    if (saved)
                        context.savedRecords.Add(rec);
                    context.RecordsProcessed++;
                    if (context.CancellationPending)
                        throw new CancelException("Save cancelled.");
                });
            }
            finally
            {
                stream.Close();
            }

            if (!snapshot && !m_sharedStream && FileStream != null)
                FileStream.Close();
            if (inPlace)
                stream.Move(path);
            if (!snapshot)
            {
                // The written offsets point into the new file.
                stream.Open();
                FileStream = stream;
                m_sharedStream = false;
                Size = stream.Length;
                UseLengths = type == x9StreamType.e937;
            }
        }

        #endregion Methods
    }
}
