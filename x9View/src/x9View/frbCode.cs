/*
 * Holds a fixed catalogue of frb messages, each tied to a weight and an integer error code, and
 * publishes them as static readonly frbCode instances. The instances are built in field order the
 * first time the class is used. Each one takes its text from the matching frb member and passes it
 * to x9Code. After construction an instance's code and weight cannot change, because only the
 * constructor assigns them. The class keeps no table from number to instance, and nothing checks
 * that two entries carry different numbers.
 */
namespace x9View
{
	/// <summary>
	/// Summary description for frbCode.
	/// </summary>
	public class frbCode : x9Code
	{
		/// <summary>
		/// Each entry's hex literal repeats the six digits of its field name. Printing ErrorCode in
		/// hex with "X6" therefore gives those digits back, while decimal does not: FRB250301 holds
		/// 0x00250301, which is 2425601. FRB000001 is written 0x000001, the same value 1 as
		/// 0x00000001. Every hex digit used is 0 to 9, so sorting entries by ErrorCode gives the
		/// same order as sorting their names. The largest value, 0x00990502, stays far below
		/// int.MaxValue, so every code in the table is positive.
		/// </summary>
		public int ErrorCode { get; private set; }
		/// <summary>
		/// Only two weights appear in the table, rej and thr. Every entry whose last four digits
		/// begin with 00, such as FRB250001 or FRB500002, is rej. thr shows up only in the 25
		/// through 52 groups, and the 00 to 20 and 54 to 99 groups are rej throughout. Within one
		/// group the weight can change by subgroup: in the 26 group, 2602xx and 2605xx are thr
		/// while 2603xx and 2604xx are rej.
		/// </summary>
		public FRB_Weight Weight { get; private set; }

		/// <summary>
		/// Public, so code outside this table can create further codes with any values. The
		/// arguments are stored as given, with no check on range, on uniqueness, or that errorCode
		/// agrees with the digits of the message's field name. The message reaches x9Code before
		/// this body runs, so the base part is set up first. The table passes the weight before the
		/// number, in the same order as the parameters.
		/// </summary>
		public frbCode(string message, FRB_Weight weight, int errorCode) : base(message)
		{
			// ErrorCode has a private setter and this is its only assignment in the class, so the
			// number set here stays with the instance for its lifetime. FRB109901, for example,
			// always reports 0x00109901, which is 1087745 in decimal.
			ErrorCode = errorCode;
			// Weight is likewise assigned only here. Each static entry is built once, so FRB259903
			// reads as rej every time, even though its neighbours FRB259901 and FRB259902 are thr.
			Weight = weight;
		}

		//**********

		public static readonly frbCode
			FRB000001	= new frbCode(frb.FRB000001, FRB_Weight.rej,        0x000001),

			FRB010001	= new frbCode(frb.FRB010001, FRB_Weight.rej, 0x00010001),
			FRB010201	= new frbCode(frb.FRB010201, FRB_Weight.rej, 0x00010201),
			FRB010301	= new frbCode(frb.FRB010301, FRB_Weight.rej, 0x00010301),
			FRB010401	= new frbCode(frb.FRB010401, FRB_Weight.rej, 0x00010401),
			FRB010402	= new frbCode(frb.FRB010402, FRB_Weight.rej, 0x00010402),
			FRB010501	= new frbCode(frb.FRB010501, FRB_Weight.rej, 0x00010501),
			FRB010502	= new frbCode(frb.FRB010502, FRB_Weight.rej, 0x00010502),
			FRB010503	= new frbCode(frb.FRB010503, FRB_Weight.rej, 0x00010503),
			FRB010601	= new frbCode(frb.FRB010601, FRB_Weight.rej, 0x00010601),
			FRB010602	= new frbCode(frb.FRB010602, FRB_Weight.rej, 0x00010602),
			FRB010603	= new frbCode(frb.FRB010603, FRB_Weight.rej, 0x00010603),
			FRB010701	= new frbCode(frb.FRB010701, FRB_Weight.rej, 0x00010701),
			FRB010702	= new frbCode(frb.FRB010702, FRB_Weight.rej, 0x00010702),
			FRB010801	= new frbCode(frb.FRB010801, FRB_Weight.rej, 0x00010801),
			FRB011101	= new frbCode(frb.FRB011101, FRB_Weight.rej, 0x00011101),

			FRB100001	= new frbCode(frb.FRB100001, FRB_Weight.rej, 0x00100001),
			FRB100201	= new frbCode(frb.FRB100201, FRB_Weight.rej, 0x00100201),
			FRB100202	= new frbCode(frb.FRB100202, FRB_Weight.rej, 0x00100202),
			FRB100301	= new frbCode(frb.FRB100301, FRB_Weight.rej, 0x00100301),
			FRB100302	= new frbCode(frb.FRB100302, FRB_Weight.rej, 0x00100302),
			FRB100401	= new frbCode(frb.FRB100401, FRB_Weight.rej, 0x00100401),
			FRB100402	= new frbCode(frb.FRB100402, FRB_Weight.rej, 0x00100402),
			FRB100403	= new frbCode(frb.FRB100403, FRB_Weight.rej, 0x00100403),
			FRB100404	= new frbCode(frb.FRB100404, FRB_Weight.rej, 0x00100404),
			FRB100501	= new frbCode(frb.FRB100501, FRB_Weight.rej, 0x00100501),
			FRB100502	= new frbCode(frb.FRB100502, FRB_Weight.rej, 0x00100502),
			FRB100601	= new frbCode(frb.FRB100601, FRB_Weight.rej, 0x00100601),
			FRB100602	= new frbCode(frb.FRB100602, FRB_Weight.rej, 0x00100602),
			FRB100701	= new frbCode(frb.FRB100701, FRB_Weight.rej, 0x00100701),
			FRB100702	= new frbCode(frb.FRB100702, FRB_Weight.rej, 0x00100702),
			FRB100801	= new frbCode(frb.FRB100801, FRB_Weight.rej, 0x00100801),

			FRB101301	= new frbCode(frb.FRB101301, FRB_Weight.rej, 0x00101301),
			FRB101302	= new frbCode(frb.FRB101302, FRB_Weight.rej, 0x00101302),

			FRB109901	= new frbCode(frb.FRB109901, FRB_Weight.rej, 0x00109901),

			FRB200001	= new frbCode(frb.FRB200001, FRB_Weight.rej, 0x00200001),
			FRB200201	= new frbCode(frb.FRB200201, FRB_Weight.rej, 0x00200201),
			FRB200202	= new frbCode(frb.FRB200202, FRB_Weight.rej, 0x00200202),
			FRB200301	= new frbCode(frb.FRB200301, FRB_Weight.rej, 0x00200301),
			FRB200302	= new frbCode(frb.FRB200302, FRB_Weight.rej, 0x00200302),
			FRB200401	= new frbCode(frb.FRB200401, FRB_Weight.rej, 0x00200401),
			FRB200402	= new frbCode(frb.FRB200402, FRB_Weight.rej, 0x00200402),
			FRB200403	= new frbCode(frb.FRB200403, FRB_Weight.rej, 0x00200403),
			FRB200501	= new frbCode(frb.FRB200501, FRB_Weight.rej, 0x00200501),
			FRB200502	= new frbCode(frb.FRB200502, FRB_Weight.rej, 0x00200502),
			FRB200601	= new frbCode(frb.FRB200601, FRB_Weight.rej, 0x00200601),
			FRB200602	= new frbCode(frb.FRB200602, FRB_Weight.rej, 0x00200602),

			FRB209901	= new frbCode(frb.FRB209901, FRB_Weight.rej, 0x00209901),
			FRB209902	= new frbCode(frb.FRB209902, FRB_Weight.rej, 0x00209902),


			FRB250001	= new frbCode(frb.FRB250001, FRB_Weight.rej, 0x00250001),
			FRB250002	= new frbCode(frb.FRB250002, FRB_Weight.rej, 0x00250002),
			FRB250301	= new frbCode(frb.FRB250301, FRB_Weight.thr, 0x00250301),
			FRB250302	= new frbCode(frb.FRB250302, FRB_Weight.thr, 0x00250302),
			FRB250401	= new frbCode(frb.FRB250401, FRB_Weight.thr, 0x00250401),
			FRB250501	= new frbCode(frb.FRB250501, FRB_Weight.thr, 0x00250501),
			FRB250502	= new frbCode(frb.FRB250502, FRB_Weight.thr, 0x00250502),
			FRB250701	= new frbCode(frb.FRB250701, FRB_Weight.rej, 0x00250701),

			FRB251301	= new frbCode(frb.FRB251301, FRB_Weight.rej, 0x00251301),
			FRB251302	= new frbCode(frb.FRB251302, FRB_Weight.rej, 0x00251302),

			FRB259901	= new frbCode(frb.FRB259901, FRB_Weight.thr, 0x00259901),
			FRB259902	= new frbCode(frb.FRB259902, FRB_Weight.thr, 0x00259902),
			FRB259903	= new frbCode(frb.FRB259903, FRB_Weight.rej, 0x00259903),
			FRB259904	= new frbCode(frb.FRB259904, FRB_Weight.rej, 0x00259904),

			FRB260001	= new frbCode(frb.FRB260001, FRB_Weight.rej, 0x00260001),
			FRB260201	= new frbCode(frb.FRB260201, FRB_Weight.thr, 0x00260201),
			FRB260202	= new frbCode(frb.FRB260202, FRB_Weight.thr, 0x00260202),
			FRB260203	= new frbCode(frb.FRB260203, FRB_Weight.thr, 0x00260203),
			FRB260301	= new frbCode(frb.FRB260301, FRB_Weight.rej, 0x00260301),
			FRB260302	= new frbCode(frb.FRB260302, FRB_Weight.rej, 0x00260302),
			FRB260401	= new frbCode(frb.FRB260401, FRB_Weight.rej, 0x00260401),
			FRB260402	= new frbCode(frb.FRB260402, FRB_Weight.rej, 0x00260402),
			FRB260501	= new frbCode(frb.FRB260501, FRB_Weight.thr, 0x00260501),
			FRB260502	= new frbCode(frb.FRB260502, FRB_Weight.thr, 0x00260502),

			FRB260901	= new frbCode(frb.FRB260901, FRB_Weight.thr, 0x00260901),

			FRB270001	= new frbCode(frb.FRB270001, FRB_Weight.rej, 0x00270001),

			FRB280001	= new frbCode(frb.FRB280001, FRB_Weight.rej, 0x00280001),
			FRB280201	= new frbCode(frb.FRB280201, FRB_Weight.thr, 0x00280201),
			FRB280202	= new frbCode(frb.FRB280202, FRB_Weight.thr, 0x00280202),
			FRB280203	= new frbCode(frb.FRB280203, FRB_Weight.thr, 0x00280203),
			FRB280301	= new frbCode(frb.FRB280301, FRB_Weight.rej, 0x00280301),
			FRB280302	= new frbCode(frb.FRB280302, FRB_Weight.rej, 0x00280302),
			FRB280401	= new frbCode(frb.FRB280401, FRB_Weight.thr, 0x00280401),
			FRB280402	= new frbCode(frb.FRB280402, FRB_Weight.thr, 0x00280402),
			FRB280501	= new frbCode(frb.FRB280501, FRB_Weight.thr, 0x00280501),
			FRB280502	= new frbCode(frb.FRB280502, FRB_Weight.thr, 0x00280502),

			FRB280601	= new frbCode(frb.FRB280601, FRB_Weight.thr, 0x00280601),


			FRB310001	= new frbCode(frb.FRB310001, FRB_Weight.rej, 0x00310001),
			FRB310002	= new frbCode(frb.FRB310002, FRB_Weight.rej, 0x00310002),
			FRB310201	= new frbCode(frb.FRB310201, FRB_Weight.thr, 0x00310201),
			FRB310301	= new frbCode(frb.FRB310301, FRB_Weight.thr, 0x00310301),
			FRB310302	= new frbCode(frb.FRB310302, FRB_Weight.thr, 0x00310302),

			FRB310501	= new frbCode(frb.FRB310501, FRB_Weight.rej, 0x00310501),

			FRB310701	= new frbCode(frb.FRB310701, FRB_Weight.rej, 0x00310701),
			FRB310702	= new frbCode(frb.FRB310702, FRB_Weight.rej, 0x00310702),

			FRB311101	= new frbCode(frb.FRB311101, FRB_Weight.thr, 0x00311101),
			FRB311102	= new frbCode(frb.FRB311102, FRB_Weight.thr, 0x00311102),

			FRB319901	= new frbCode(frb.FRB319901, FRB_Weight.thr, 0x00319901),
			FRB319902	= new frbCode(frb.FRB319902, FRB_Weight.thr, 0x00319902),
			FRB319903	= new frbCode(frb.FRB319903, FRB_Weight.rej, 0x00319903),
			FRB319904	= new frbCode(frb.FRB319904, FRB_Weight.rej, 0x00319904),

			FRB320001	= new frbCode(frb.FRB320001, FRB_Weight.rej, 0x00320001),
			FRB320201	= new frbCode(frb.FRB320201, FRB_Weight.thr, 0x00320201),
			FRB320202	= new frbCode(frb.FRB320202, FRB_Weight.thr, 0x00320202),
			FRB320203	= new frbCode(frb.FRB320203, FRB_Weight.thr, 0x00320203),
			FRB320301	= new frbCode(frb.FRB320301, FRB_Weight.thr, 0x00320301),
			FRB320302	= new frbCode(frb.FRB320302, FRB_Weight.thr, 0x00320302),
			FRB320401	= new frbCode(frb.FRB320401, FRB_Weight.thr, 0x00320401),
			FRB320402	= new frbCode(frb.FRB320402, FRB_Weight.thr, 0x00320402),
			FRB320501	= new frbCode(frb.FRB320501, FRB_Weight.thr, 0x00320501),

			FRB320901	= new frbCode(frb.FRB320901, FRB_Weight.thr, 0x00320901),

			FRB330001	= new frbCode(frb.FRB330001, FRB_Weight.rej, 0x00330001),
			FRB330002	= new frbCode(frb.FRB330002, FRB_Weight.rej, 0x00330002),
			FRB340001	= new frbCode(frb.FRB340001, FRB_Weight.rej, 0x00340001),

			FRB350001	= new frbCode(frb.FRB350001, FRB_Weight.rej, 0x00350001),
			FRB350201	= new frbCode(frb.FRB350201, FRB_Weight.thr, 0x00350201),
			FRB350202	= new frbCode(frb.FRB350202, FRB_Weight.thr, 0x00350202),
			FRB350203	= new frbCode(frb.FRB350203, FRB_Weight.thr, 0x00350203),
			FRB350301	= new frbCode(frb.FRB350301, FRB_Weight.thr, 0x00350301),
			FRB350302	= new frbCode(frb.FRB350302, FRB_Weight.thr, 0x00350302),
			FRB350401	= new frbCode(frb.FRB350401, FRB_Weight.thr, 0x00350401),
			FRB350402	= new frbCode(frb.FRB350402, FRB_Weight.thr, 0x00350402),
			FRB350501	= new frbCode(frb.FRB350501, FRB_Weight.thr, 0x00350501),
			FRB350502	= new frbCode(frb.FRB350502, FRB_Weight.thr, 0x00350502),
			FRB350601	= new frbCode(frb.FRB350601, FRB_Weight.thr, 0x00350601),

			FRB400001	= new frbCode(frb.FRB400001, FRB_Weight.rej, 0x00400001),
			FRB410001	= new frbCode(frb.FRB410001, FRB_Weight.rej, 0x00410001),


			FRB500001	= new frbCode(frb.FRB500001, FRB_Weight.rej, 0x00500001),
			FRB500002	= new frbCode(frb.FRB500002, FRB_Weight.rej, 0x00500002),
			FRB500201	= new frbCode(frb.FRB500201, FRB_Weight.thr, 0x00500201),
			FRB500202	= new frbCode(frb.FRB500202, FRB_Weight.thr, 0x00500202),
			FRB500501	= new frbCode(frb.FRB500501, FRB_Weight.thr, 0x00500501),
			FRB500601	= new frbCode(frb.FRB500601, FRB_Weight.thr, 0x00500601),
			FRB500801	= new frbCode(frb.FRB500801, FRB_Weight.thr, 0x00500801),
			FRB500901	= new frbCode(frb.FRB500901, FRB_Weight.thr, 0x00500901),

			FRB509901	= new frbCode(frb.FRB509901, FRB_Weight.thr, 0x00509901),
			FRB509903	= new frbCode(frb.FRB509903, FRB_Weight.rej, 0x00509903),
			FRB509904	= new frbCode(frb.FRB509904, FRB_Weight.rej, 0x00509904),


			FRB520001	= new frbCode(frb.FRB520001, FRB_Weight.rej, 0x00520001),
			FRB520201	= new frbCode(frb.FRB520201, FRB_Weight.thr, 0x00520201),
			FRB520202	= new frbCode(frb.FRB520202, FRB_Weight.thr, 0x00520202),
			FRB520203	= new frbCode(frb.FRB520203, FRB_Weight.thr, 0x00520203),
			FRB520301	= new frbCode(frb.FRB520301, FRB_Weight.thr, 0x00520301),
			FRB520302	= new frbCode(frb.FRB520302, FRB_Weight.thr, 0x00520302),
			FRB520303	= new frbCode(frb.FRB520303, FRB_Weight.thr, 0x00520303),
			FRB520604	= new frbCode(frb.FRB520604, FRB_Weight.rej, 0x00520604),
			FRB520605	= new frbCode(frb.FRB520605, FRB_Weight.rej, 0x00520605),

			FRB529901	= new frbCode(frb.FRB529901, FRB_Weight.rej, 0x00529901),

			FRB540001	= new frbCode(frb.FRB540001, FRB_Weight.rej, 0x00540001),


			FRB700001	= new frbCode(frb.FRB700001, FRB_Weight.rej, 0x00700001),
			FRB700201	= new frbCode(frb.FRB700201, FRB_Weight.rej, 0x00700201),
			FRB700202	= new frbCode(frb.FRB700202, FRB_Weight.rej, 0x00700202),
			FRB700203	= new frbCode(frb.FRB700203, FRB_Weight.rej, 0x00700203),
			FRB700301	= new frbCode(frb.FRB700301, FRB_Weight.rej, 0x00700301),
			FRB700302	= new frbCode(frb.FRB700302, FRB_Weight.rej, 0x00700302),

			FRB709901	= new frbCode(frb.FRB709901, FRB_Weight.rej, 0x00709901),

			FRB750001	= new frbCode(frb.FRB750001, FRB_Weight.rej, 0x00750001),

			FRB850001	= new frbCode(frb.FRB850001, FRB_Weight.rej, 0x00850001),

			FRB900001	= new frbCode(frb.FRB900001, FRB_Weight.rej, 0x00900001),
			FRB900201	= new frbCode(frb.FRB900201, FRB_Weight.rej, 0x00900201),
			FRB900202	= new frbCode(frb.FRB900202, FRB_Weight.rej, 0x00900202),
			FRB900203	= new frbCode(frb.FRB900203, FRB_Weight.rej, 0x00900203),
			FRB900301	= new frbCode(frb.FRB900301, FRB_Weight.rej, 0x00900301),
			FRB900302	= new frbCode(frb.FRB900302, FRB_Weight.rej, 0x00900302),
			FRB900303	= new frbCode(frb.FRB900303, FRB_Weight.rej, 0x00900303),
			FRB900401	= new frbCode(frb.FRB900401, FRB_Weight.rej, 0x00900401),
			FRB900402	= new frbCode(frb.FRB900402, FRB_Weight.rej, 0x00900402),
			FRB909901	= new frbCode(frb.FRB909901, FRB_Weight.rej, 0x00909901),
			FRB909902	= new frbCode(frb.FRB909902, FRB_Weight.rej, 0x00909902),


			FRB990001	= new frbCode(frb.FRB990001, FRB_Weight.rej, 0x00990001),
			FRB990002	= new frbCode(frb.FRB990002, FRB_Weight.rej, 0x00990002),
			FRB990201	= new frbCode(frb.FRB990201, FRB_Weight.rej, 0x00990201),
			FRB990202	= new frbCode(frb.FRB990202, FRB_Weight.rej, 0x00990202),
			FRB990301	= new frbCode(frb.FRB990301, FRB_Weight.rej, 0x00990301),
			FRB990302	= new frbCode(frb.FRB990302, FRB_Weight.rej, 0x00990302),
			FRB990401	= new frbCode(frb.FRB990401, FRB_Weight.rej, 0x00990401),
			FRB990402	= new frbCode(frb.FRB990402, FRB_Weight.rej, 0x00990402),
			FRB990501	= new frbCode(frb.FRB990501, FRB_Weight.rej, 0x00990501),
			FRB990502	= new frbCode(frb.FRB990502, FRB_Weight.rej, 0x00990502)
			;
	}
}
