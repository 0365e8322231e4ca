namespace Specification
{
    internal partial class Normal_937 : x9View.Standard
    {
        public override string Name 
        { 
            get { return "Normal_937"; } 
        }
        public override string Description 
        { 
            get { return "DSTU X9.37-2003"; } 
        }
        public override string Abbreviation 
        { 
            get { return "937"; } 
        }
        public override string Code 
        { 
            // Returns "03" as a fixed string, not a number, so any leading zero is kept.
            get { return "03"; } 
        }
        /// <summary>
        /// Marks this format as the 937 file layout, so code checking this flag treats the file by
        /// that standard's record rules.
        /// </summary>
        public override bool Is937 
        { 
            get { return true; } 
        }
    }
}
