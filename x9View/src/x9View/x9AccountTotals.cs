/*
 * Represents a single totals record as an object with no header or control record. Parse takes
 * exactly one record, and Name labels the object by that record's type.
 */
using System.Collections.Generic;
using MelsaRia.x9IF;

namespace x9View
{
    internal class x9AccountTotals : x9Obj, IAccountTotals
    {
        public override BaseRecord Header   { get { return null; } }
        public override BaseRecord Control  { get { return null; } }

        public x9AccountTotals(Standard standard, x9Obj parent) : base(parent)
        {
            m_objData = standard.GetObjectData("x9AccountTotals");
        }

        public override void Parse(RecordArrayList recList, int beg, int end, out int added, out int consumed, List<x9Item> itemList, ParseContext parseContext)
        {
            added = 0;

            var record = recList[beg++];
            AddChild(record);
            parseContext.RecordsProcessed = beg + 1;
            consumed = 1;
        }

        public override string Name
        {
            get
            {
                string name = "";

                if (Components.Count > 0)
                    name = (Components[0] as BaseRecord).RecordNumber == 40 ? "Account Totals" : "Non-Hit Totals";

                return name;
            }
        }
    }
}
