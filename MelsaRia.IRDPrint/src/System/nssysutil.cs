using System;

namespace System
{
	/// <summary>
	/// Inclusive range of indices; Length counts both ends, so Begin 3 and End 5 give 3, and Begin
	/// equal to End gives 1.
	/// </summary>
	public class Range
	{
		public int Begin { get; set; }
		public int End { get; set; }

        /// <summary>
        /// The default spans from 0 to int.MaxValue, meaning no upper limit; Length on it overflows
        /// int and comes out negative, so IsEmpty reports true.
        /// </summary>
        public Range()
        {
            Begin = 0;
            End = int.MaxValue;
        }
		public Range(int beg, int end)
		{
			Begin = beg;
			End = end;
		}
		public bool IsEmpty { get { return Length <= 0; } }
		public int Length { get { return (End - Begin + 1); } }
	}

	public class x9Exception : Exception
	{
		public x9Exception(string message)
			: base(message)
		{
		}

        /// <summary>
        /// The message is the text ampERR resolves for a native code, unknown codes included.
        /// </summary>
        public x9Exception(MelsaRia.IRDPrint.ampERR err)
            : base(err.ToString())
        {
        }
	}
}
