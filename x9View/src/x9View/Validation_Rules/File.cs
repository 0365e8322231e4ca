/*
 * Rule components that count items of one type in the image file that owns the target field and
 * write each count to the trace output. Credit items are counted as x9CreditItem, debit items as
 * x9ForwardItem and return items as x9ReturnItem. Each one is an integer-valued component with no
 * propagation paths of its own.
 */
using System.Diagnostics;
using MelsaRia.x9IF;

namespace x9View.Validation_Rules
{
    //  Rule Components - <f.Set.Rule> <Vartype>.<Method>[.<Qualifier>]
    internal class File : RuleComponent
    {
    }
    internal class File_CreditItems : File
    {
        public override long EvaluateAsInteger(RuleContext context)
        {
            ImageFile file = context.Target.Parent.File.ImageFile;
            long count = 0;
            // Walks the file's whole item list on every evaluation; only the item's runtime type
            // decides whether it counts.
            foreach (IItem item in file.Items) { if (item is x9CreditItem) { ++count; } }
            Trace.WriteLine("CreditItems -> " + count.ToString());
            return count;
        }
        public override bool IsInteger
        {
            get { return true; }
        }
    }
    internal class File_DebitItems : File
    {
        public override long EvaluateAsInteger(RuleContext context)
        {
            ImageFile file = context.Target.Parent.File.ImageFile;
            long count = 0;
            // Debit items are counted by matching x9ForwardItem instances.
            foreach (IItem item in file.Items) { if (item is x9ForwardItem) { ++count; } }
            Trace.WriteLine("DebitItems -> " + count.ToString());
            return count;
        }
        public override bool IsInteger
        {
            get { return true; }
        }
    }
    internal class File_ReturnItems : File
    {
        public override long EvaluateAsInteger(RuleContext context)
        {
            ImageFile file = context.Target.Parent.File.ImageFile;
            long count = 0;
            // Counts x9ReturnItem instances, the same class that defines return items in this
            // program.
            foreach (IItem item in file.Items) { if (item is x9ReturnItem) { ++count; } }
            Trace.WriteLine("ReturnItems -> " + count.ToString());
            return count;
        }
        public override bool IsInteger
        {
            get { return true; }
        }
    }
}
