using System;

namespace x9View
{
    /// <summary>
    /// One column of the analysis log, shared by x9Cmd's CSV log and the viewer's AnalyzeLog.
    /// </summary>
    public class LogColumn
    {
        /// <summary>
        /// The type (error or warning) column; x9Cmd leaves it out of the CSV.
        /// </summary>
        public static readonly Guid m_guidType = new Guid("a9821158-b841-4f22-b790-452f004146db");
        public static readonly Guid m_guidCashLetter = new Guid("2bdf5e9e-e4a1-4542-a5da-6036dad6618a");
        public static readonly Guid m_guidBundle = new Guid("00e78cf9-1bf3-4dbe-b252-8707cc8e6535");
        public static readonly Guid m_guidItem = new Guid("cdee4579-ebd5-45dc-b869-318f557445e5");
        public static readonly Guid m_guidRecord = new Guid("7987fc16-4641-4ab5-a280-1afed2cdabb7");
        public static readonly Guid m_guidField = new Guid("5fa3843d-e409-4a75-9108-4700178ef223");
        public static readonly Guid m_guidCode = new Guid("7d8d17de-e65e-48cc-8c25-8d6b6d789572");
        public static readonly Guid m_guidMessage = new Guid("a9a47bed-f098-41ae-84d0-d0359ecda540");

        public Guid m_guid;
        public string m_title;
        public int m_displayIndex;

        public LogColumn(Guid guid, string title, int displayIndex)
        {
            m_guid = guid;
            m_title = title;
            m_displayIndex = displayIndex;
        }

        /// <summary>
        /// The columns in their default display order.
        /// </summary>
        public static LogColumn[] GetColumns()
        {
            Guid[] guids = { m_guidType, m_guidCashLetter, m_guidBundle, m_guidItem, m_guidRecord, m_guidField, m_guidCode, m_guidMessage };
            string[] titles = { "Type", "Cash Letter", "Bundle", "Item", "Record", "Field", "Code", "Message" };
            LogColumn[] columns = new LogColumn[guids.Length];
            for (int i = 0; i < columns.Length; i++)
                columns[i] = new LogColumn(guids[i], titles[i], i);
            return columns;
        }

        /// <summary>
        /// The text of column for item. Cash letters, bundles and items are numbered through the
        /// file (absolute) or within their parent (relative); records by their place in the file.
        /// </summary>
        public static string GetText(AnalyzeLogItem item, Guid column, bool useAbsoluteIndices)
        {
            x9EnumerableObject obj = item.Object;

            if (column == m_guidType)
                return item.IsWarning ? "Warning" : "Error";
            if (column == m_guidCashLetter)
                return GetIndex(obj == null ? null : obj.CashLetter, useAbsoluteIndices);
            if (column == m_guidBundle)
                return GetIndex(obj == null ? null : obj.Bundle, useAbsoluteIndices);
            if (column == m_guidItem)
                return GetIndex(obj == null ? null : obj.Item, useAbsoluteIndices);
            if (column == m_guidRecord)
                return item.Record == null ? "" : item.Record.Index.ToString();
            if (column == m_guidField)
                return item.Field == null ? "" : item.Field.Description;
            if (column == m_guidCode)
                return (item.Code is frbCode) ? "FRB" + ((frbCode)item.Code).ErrorCode.ToString("X6") : "";
            if (column == m_guidMessage)
                return item.Message;
            return "";
        }

        private static string GetIndex(x9Obj obj, bool useAbsoluteIndices)
        {
            if (obj == null)
                return "";
            return (useAbsoluteIndices ? obj.AbsoluteIndex : obj.RelativeIndex).ToString();
        }
    }
}
