/*
 * Defines 32 fixed aqaCode instances, one for each bit of a 32-bit int, plus a Codes table that
 * maps each single-bit value to its instance. Each static field takes its text from the matching
 * aqa member. The static constructor then fills Codes from those fields. Only single-bit values
 * are keys, so a value with several bits set, such as 0x00000011, has no entry and each set bit
 * must be looked up on its own.
 */
using Diagnostics = System.Diagnostics;

using System.Collections.Generic;
using Convert = System.Convert;

namespace x9View
{
	/// <summary>
	/// Summary description for aqaCode.
	/// </summary>
	public class aqaCode : x9Code
	{
		/// <summary>
		/// Protected, so instances come only from the static fields below or from derived classes.
		/// The message goes unchanged to x9Code.
		/// </summary>
		protected aqaCode(string message) : base(message) { }

		//******

		public static readonly aqaCode
			Bit00		= new aqaCode(aqa.Bit00),
			Bit01		= new aqaCode(aqa.Bit01),
			Bit02		= new aqaCode(aqa.Bit02),
			Bit03		= new aqaCode(aqa.Bit03),
			Bit04		= new aqaCode(aqa.Bit04),
			Bit05		= new aqaCode(aqa.Bit05),
			Bit06		= new aqaCode(aqa.Bit06),
			Bit07		= new aqaCode(aqa.Bit07),
			Bit08		= new aqaCode(aqa.Bit08),
			Bit09		= new aqaCode(aqa.Bit09),
			Bit10		= new aqaCode(aqa.Bit10),
			Bit11		= new aqaCode(aqa.Bit11),
			Bit12		= new aqaCode(aqa.Bit12),
			Bit13		= new aqaCode(aqa.Bit13),
			Bit14		= new aqaCode(aqa.Bit14),
			Bit15		= new aqaCode(aqa.Bit15),
			Bit16		= new aqaCode(aqa.Bit16),
			Bit17		= new aqaCode(aqa.Bit17),
			Bit18		= new aqaCode(aqa.Bit18),
			Bit19		= new aqaCode(aqa.Bit19),
			Bit20		= new aqaCode(aqa.Bit20),
			Bit21		= new aqaCode(aqa.Bit21),
			Bit22		= new aqaCode(aqa.Bit22),
			Bit23		= new aqaCode(aqa.Bit23),
			Bit24		= new aqaCode(aqa.Bit24),
			Bit25		= new aqaCode(aqa.Bit25),
			Bit26		= new aqaCode(aqa.Bit26),
			Bit27		= new aqaCode(aqa.Bit27),
			Bit28		= new aqaCode(aqa.Bit28),
			Bit29		= new aqaCode(aqa.Bit29),
			Bit30		= new aqaCode(aqa.Bit30),
			Bit31		= new aqaCode(aqa.Bit31)
		;

		//******

		public static Dictionary<int, aqaCode> Codes { get; private set; }

		//******

		static aqaCode()
		{
			// C# runs the static field initializers before this body, so every Bit field is
			// already built when it is added here. Key n is 1 shifted left by n: Bit04 sits under
			// 0x10, which is 16. The top bit needs unchecked((int)0x80000000) because that literal
			// is a uint above int.MaxValue, so its key becomes int.MinValue, -2147483648.
			Codes = new Dictionary<int, aqaCode>
			{
				{ 0x00000001, aqaCode.Bit00 },
				{ 0x00000002, aqaCode.Bit01 },
				{ 0x00000004, aqaCode.Bit02 },
				{ 0x00000008, aqaCode.Bit03 },
				{ 0x00000010, aqaCode.Bit04 },
				{ 0x00000020, aqaCode.Bit05 },
				{ 0x00000040, aqaCode.Bit06 },
				{ 0x00000080, aqaCode.Bit07 },
				{ 0x00000100, aqaCode.Bit08 },
				{ 0x00000200, aqaCode.Bit09 },
				{ 0x00000400, aqaCode.Bit10 },
				{ 0x00000800, aqaCode.Bit11 },
				{ 0x00001000, aqaCode.Bit12 },
				{ 0x00002000, aqaCode.Bit13 },
				{ 0x00004000, aqaCode.Bit14 },
				{ 0x00008000, aqaCode.Bit15 },
				{ 0x00010000, aqaCode.Bit16 },
				{ 0x00020000, aqaCode.Bit17 },
				{ 0x00040000, aqaCode.Bit18 },
				{ 0x00080000, aqaCode.Bit19 },
				{ 0x00100000, aqaCode.Bit20 },
				{ 0x00200000, aqaCode.Bit21 },
				{ 0x00400000, aqaCode.Bit22 },
				{ 0x00800000, aqaCode.Bit23 },
				{ 0x01000000, aqaCode.Bit24 },
				{ 0x02000000, aqaCode.Bit25 },
				{ 0x04000000, aqaCode.Bit26 },
				{ 0x08000000, aqaCode.Bit27 },
				{ 0x10000000, aqaCode.Bit28 },
				{ 0x20000000, aqaCode.Bit29 },
				{ 0x40000000, aqaCode.Bit30 },
				{ unchecked((int)0x80000000), aqaCode.Bit31 },
			};
		}
	}
}
