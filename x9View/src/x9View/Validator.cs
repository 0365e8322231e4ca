/*
 * Sorts a field's text value into Valid, Warning or Error by testing it against stored rules. A
 * static constructor builds a fixed catalog of shared Validator instances once, before any of them
 * is read. Each one holds a Fail test for fully acceptable values and, for a few, a Warn test for
 * questionable ones. Each test is either a Pattern string or one of the private date or time
 * functions here. Callers take a catalog entry and call Check with the value; Message supplies the
 * text that describes what is expected.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace x9View
{
	/// <summary>
	/// Each instance pairs up to two Test objects: Fail decides Valid and Warn decides Warning. The
	/// public static fields are the shared catalog that callers pick from by field and record
	/// variant.
	/// </summary>
	public class Validator
	{
		/// <summary>
		/// All of these fields are assigned in the static constructor below, so they are populated
		/// before any caller can read one. Every entry sets Fail. ClippingOrigin and its two
		/// variants, Version_937 and FedWorkType_937 also set Warn.
		/// </summary>
		public static Validator IsValid_YN;
		public static Validator IsValid_YNU;
		public static Validator IsValid_Y;
		public static Validator IsValid_N;
		public static Validator IsValid_Any;
		public static Validator IsValid_0034;
		public static Validator IsValid_ZeroFilled_LJ;
		public static Validator IsValid_ZeroFilled_RJ;

		// Date
		public static Validator IsValid_Date;
		public static Validator IsValid_Date_UCD_Endpoint;
		public static Validator IsValid_Date_FRB;


		// Time
		public static Validator IsValid_TimeWithSeconds;
		public static Validator IsValid_Time;

		public static Validator IsValid_0to2;

		public static Validator IsValid_ReturnReason_937;
		public static Validator IsValid_ReturnReason_180;
		public static Validator IsValid_ReturnReason_CDN;
		public static Validator IsValid_AdditionalReturnReason_CDN;
		public static Validator IsValid_ReturnReason_UCD1;
		public static Validator IsValid_ReturnReason_UCD2;
		public static Validator IsValid_ReturnReason_UCD3;
		public static Validator IsValid_ReturnReason_UCD4;

		public static Validator IsValid_EndorsementReturnReason_CDN;

		// ItemSequenceNumber
		public static Validator IsValid_ItemSequenceNumber_CDN;
		public static Validator IsValid_ItemSequenceNumber_UCD;
		public static Validator IsValid_ItemSequenceNumber_FRB;
		// X937 VersionNumber
		public static Validator IsValid_Version_937;
		public static Validator IsValid_Version_Fenrotix;
		public static Validator IsValid_Version_180;
		public static Validator IsValid_Version_UCD;

		public static Validator IsValid_DestinationName_Fenrotix;

		// Credit On Us
		public static Validator IsValid_CreditOnUs_Fenrotix;

		// Record Type Codes
		public static Validator IsValid_RecordType_US;
		public static Validator IsValid_RecordType_Fenrotix;
		public static Validator IsValid_RecordType_CDN;
		public static Validator IsValid_RecordType_UCD;

		// Documentation Type Indicator
		public static Validator IsValid_DocumentationType_US1;
		public static Validator IsValid_DocumentationType_US2;
		public static Validator IsValid_DocumentationType_Fenrotix;
		public static Validator IsValid_DocumentationType_CDN;
		public static Validator IsValid_DocumentationType_UCD1;
		public static Validator IsValid_DocumentationType_UCD2;
		public static Validator IsValid_DocumentationType_UCD3;
		public static Validator IsValid_DocumentationType_UCD4;

		// External Processing Code
		public static Validator IsValid_ExternalProcessingCode_UCD;
		public static Validator IsValid_ExternalProcessingCode_FRB;

		// FedWork Type Indicator
		public static Validator IsValid_FedWorkType_937;
		public static Validator IsValid_FedWorkType_180;
		public static Validator IsValid_FedWorkType_CDN;
		public static Validator IsValid_FedWorkType_FRB;

		// Collection Type Indicator
		public static Validator IsValid_CollectionType_937;
		public static Validator IsValid_CollectionType_180;
		public static Validator IsValid_CollectionType_CDN;
		public static Validator IsValid_CollectionType_Fenrotix;
		public static Validator IsValid_CollectionType_UCD1;
		public static Validator IsValid_CollectionType_UCD2;
		public static Validator IsValid_CollectionType_UCD3;

		// Returns Indicator
		public static Validator IsValid_ReturnsIndicator_UCD;
		public static Validator IsValid_ReturnsIndicator2_UCD;
		public static Validator IsValid_ReturnAcceptance;
		public static Validator IsValid_ImageTestOverride_180;
		public static Validator IsValid_ImageViewCompressionAlgorithm_CDN;

		public static Validator IsValid_RecordUsage_937;
		public static Validator IsValid_RecordUsage_180;

		public static Validator IsValid_AccountCode;
		public static Validator IsValid_OwnerIdentifierIndicator;
		public static Validator IsValid_OwnerIdentifierIndicator_4;
		public static Validator IsValid_OwnerIdentifier;
		public static Validator IsValid_OwnerIdentifierModifier;
		public static Validator IsValid_FormatTypeVersionLevel;
		public static Validator IsValid_LengthOfUserData_80;
		public static Validator IsValid_LengthOfUserData_110;
		public static Validator IsValid_LengthOfUserData_130;
		public static Validator IsValid_LengthOfUserData_290;
		public static Validator IsValid_EndorsementIndicator;

		public static Validator IsValid_RecordFormat;

		public static Validator IsValid_CountryCode_US;
		public static Validator IsValid_OnUs_CDN;
		public static Validator IsValid_ArchiveType_US;

		public static Validator IsValid_ConversionIndicator_US;
		public static Validator IsValid_CorrectionIndicator_US;
		public static Validator IsValid_MagneticReadIndicator_US;
		public static Validator IsValid_MICRValidIndicator;
		public static Validator IsValid_CheckDetailAddendumCount;
		public static Validator IsValid_VariableSizeRecordIndicator;
		public static Validator IsValid_RePresentmentIndicator;
		public static Validator IsValid_EndorsingBankIdentifier;
		public static Validator IsValid_ReturnNotificationIndicator;
		public static Validator IsValid_MisdirectedReturn;
		public static Validator IsValid_NumberOfTimesReturned;
		public static Validator IsValid_NonHitIndicator;
		public static Validator IsValid_TestFileIndicator;
		public static Validator IsValid_TestFileIndicator_180;
		public static Validator IsValid_ImageIndicator;
		public static Validator IsValid_ImageIndicator_UCD1;
		public static Validator IsValid_ImageIndicator_UCD2;
		public static Validator IsValid_ImageIndicator_Fenrotix;
		public static Validator IsValid_ImageIndicator_CDN;
		public static Validator IsValid_ViewSideIndicator;
		public static Validator IsValid_ViewDescriptor_Fenrotix;
		public static Validator IsValid_ViewDescriptor_CDN;
		public static Validator IsValid_ViewDescriptor_UCD;
		public static Validator IsValid_DigitalCertificateIndicator;
		public static Validator IsValid_DigitalCertificateIndicator_CDN;
		public static Validator IsValid_DigitalSignatureIndicator;
		public static Validator IsValid_DigitalSignatureIndicator_Fenrotix;
		public static Validator IsValid_DigitalSignatureIndicator_CDN;
		public static Validator IsValid_ImageTIFFVarianceIndicator;
		public static Validator IsValid_OverrideIndicator;
		public static Validator IsValid_ImageRecreateIndicator;
		public static Validator IsValid_ImageViewFormatIndicator_Fenrotix;
		public static Validator IsValid_ImageViewFormatIndicator_CDN;
		public static Validator IsValid_ImageViewFormatIndicator_UCD;
		public static Validator IsValid_ImageViewFormatIndicator_UCD1;
		public static Validator IsValid_ImageViewCompressionAlgorithmIdentifier_Fenrotix;
		public static Validator IsValid_ImageViewCompressionAlgorithmIdentifier_CDN;
		public static Validator IsValid_ImageViewCompressionAlgorithmIdentifier_UCD;
		public static Validator IsValid_ImageViewCompressionAlgorithmIdentifier_UCD1;
		public static Validator IsValid_ImageViewType;
		public static Validator IsValid_ImageViewType_CDN;
		public static Validator IsValid_ImageTestOverrideIndicator;
		public static Validator IsValid_ClippingOrigin;
		public static Validator IsValid_ClippingOrigin_Fenrotix;
		public static Validator IsValid_ClippingOrigin_CDN;
		public static Validator IsValid_TestingOrgIDIndicator;
		public static Validator IsValid_GlobalImageTestFlag;
		public static Validator IsValid_ImageTestFlag;
		public static Validator IsValid_ImageTestSupplierIDIndicator;
		public static Validator IsValid_ImageTestMethod;
		public static Validator IsValid_DebitCreditIndicator;
		public static Validator IsValid_ProcessControl_PrivaVio;
		public static Validator IsValid_RoutingNumber_PrivaVio;
		public static Validator IsValid_WorkCode_PrivaVio;
		public static Validator IsValid_FileIDModifier;
		public static Validator IsValid_Viewpointe;

		public bool IsZero { get; set; }
		public bool OverrideType { get; set; }
		// Using two objects gives us the opportunity to have some rules inherit
		public Test Fail { get; set; }
		public Test Warn { get; set; }

		/// <summary>
		/// Fail's message wins whenever Fail is set, so Warn's message is used only when Fail is
		/// null. For Version_937 this returns "03 or 13", which also covers the value that only
		/// earns a Warning.
		/// </summary>
		public string Message
		{
			get {
				if (Fail == null) {
					return Warn.Message;
				}
				return Fail.Message;
			}
		}

		/// <summary>
		/// Object initializers in the static constructor run after this body, so the Fail and Warn
		/// values they give replace the nulls set here.
		/// </summary>
		public Validator()
		{
			IsZero = false;
			this.OverrideType = true;
			// The Fail test accepts all responses that are valid; the Warn test accepts questionable ones.
			this.Fail = null;
			this.Warn = null;
		}

		/// <summary>
		/// Fail is tried before Warn, so a value that would pass both gets Valid. A null test is
		/// skipped, and a value that passes neither gets Error. For example, with Version_937, "03"
		/// gives Valid, "13" gives Warning and "23" gives Error.
		/// </summary>
		public eObjectState Check(FieldData fd, String sVal)
		{
			if (this.Fail != null && this.Fail.Check(sVal)) {
				return eObjectState.Valid;
			}
			else if (this.Warn != null && this.Warn.Check(sVal)) {
				return eObjectState.Warning;
			}
			else {
				return eObjectState.Error;
			}
		}

		/// <summary>
		/// Checks only that the string is an eight-digit yyyyMMdd calendar date, with no year floor
		/// and no window around today. IsValidDate adds those limits.
		/// </summary>
		private static eObjectState ValidateDate(String s)
		{
			bool bRtn = false;

			DateTime dt;
			// An exact format means no separators or extra characters are allowed. A month of 13,
			// or a day past the end of its month, makes the parse fail and gives Error.
			if (DateTime.TryParseExact(s, "yyyyMMdd", null, System.Globalization.DateTimeStyles.AssumeLocal, out dt)) {
				bRtn = true;
			}
			if (!bRtn) {
				return eObjectState.Error;
			}
			return eObjectState.Valid;
		}

		// Date only. The time is assumed to be 12 midnight.
		// The range is 21 days in the past and 5 days in the future.
		private static eObjectState ValidateDate_UCD_Endpoint(String s)
		{
			// The parsed date is midnight local time, but DateTime.Now carries the time of day, so
			// the difference is rarely a whole number of days.
			bool bRtn = false;

			DateTime dt;
			if (DateTime.TryParseExact(s, "yyyyMMdd", null, System.Globalization.DateTimeStyles.AssumeLocal, out dt)) {
				var ts = dt.Subtract(DateTime.Now);
				// TimeSpan.Days truncates toward zero. At 15:00, a date 21 days back gives -21
				// days -15 h, so Days is -21 and the value is Valid, while 22 days back gives -22
				// and Error. A date six days ahead gives 5 days 9 h, so Days is 5 and the value is
				// still Valid.
				if (-21 <= ts.Days && ts.Days <= 5) {
					bRtn = true;
				}
			}
			if (!bRtn) {
				return eObjectState.Error;
			}
			return eObjectState.Valid;
		}

		// Date only. The time is assumed to be 12 midnight.
		// s = yyyyMMdd
		// More recent than 1993. Within daysBefore days past and daysAfter days future
		public static eObjectState IsValidDate(String s, int daysBefore, int daysAfter)
		{
			// Starts as Error, so a parse failure, a value outside the window or an early year all
			// return Error. Only a date that passes every check is changed to Valid.
			eObjectState eRtn = eObjectState.Error;

			DateTime dt;
			if (DateTime.TryParseExact(s, "yyyyMMdd", null, System.Globalization.DateTimeStyles.AssumeLocal, out dt)) {
				// When both limits are zero or negative, the window is skipped and only the year
				// floor applies. When just one is positive, a zero on the other side permits no
				// days in that direction: with daysBefore 5 and daysAfter 0, a date with Days of 1
				// returns Error.
				if (daysBefore > 0 || daysAfter > 0) {
					var ts = dt.Subtract(DateTime.Now);
					// Uses the same truncated Days as ValidateDate_UCD_Endpoint. With daysBefore
					// 10, a Days of -11 is less than -10 and returns Error, while -10 passes on to
					// the year check.
					if ((ts.Days > 0 && ts.Days > daysAfter) || (ts.Days < 0 && ts.Days < (daysBefore * -1))) {
						return eRtn;
					}
				}
				// The year floor is checked only after the window, so a date inside the window is
				// still rejected if its year is before 1993.
				if (1993 <= dt.Year) {
					eRtn = eObjectState.Valid;
				}
			}
			return eRtn;
		}

		/// <summary>
		/// A value made only of asterisks is Valid without any date parsing. Anything else,
		/// including an empty string, goes to ValidateDate, where an empty string fails the parse
		/// and gives Error.
		/// </summary>
		private static eObjectState ValidateDate_FRB(String s)
		{
			// Default is to assume all is well.
			eObjectState eRtn = eObjectState.Valid;
			// One or more asterisks from start to end, so "********" matches, but "2023****" or a
			// string with spaces does not.
			Regex rgxStars = new Regex(@"^\*+$", RegexOptions.Compiled);
			if (!rgxStars.IsMatch(s)) {
				eRtn = ValidateDate(s);
			}
			return eRtn;
		}

		/// <summary>
		/// HH is a 24-hour clock, so hours run 00 to 23 and minutes and seconds 00 to 59. "235959"
		/// parses, but "240000" gives Error.
		/// </summary>
		private static eObjectState ValidateTimeWithSeconds(String s)
		{
			DateTime dt;
			if (!DateTime.TryParseExact(s, "HHmmss", null, System.Globalization.DateTimeStyles.AssumeLocal, out dt)) {
				return eObjectState.Error;
			}
			return eObjectState.Valid;
		}

		/// <summary>
		/// The same rule without seconds: "2359" is Valid and "2360" is Error. A six-digit value
		/// does not fit the four-character format and fails.
		/// </summary>
		private static eObjectState ValidateTime(String s)
		{

			DateTime dt;
			if (!DateTime.TryParseExact(s, "HHmm", null, System.Globalization.DateTimeStyles.AssumeLocal, out dt)) {
				return eObjectState.Error;
			}
			return eObjectState.Valid;
		}
		/// <summary>
		/// Runs once per application domain, before the first access to any static field. Every
		/// catalog entry is built here, and some share a rule but each gets its own instance.
		/// </summary>
		static Validator()
		{
			#region Boolean Responses
			// Boolean Responses

			IsValid_YN = new Validator() {
				Fail = new Test() { Pattern = "^[yn]$", Message = "Y or N" }
			};

			// Patterns throughout are written with lowercase letters.
			IsValid_YNU = new Validator() {
				Fail = new Test() { Pattern = "^[ynu]$", Message = "Y, N or U" }
			};

			IsValid_Y = new Validator() {
				Fail = new Test() { Pattern = "^y$", Message = "Y" }
			};

			IsValid_N = new Validator() {
				Fail = new Test() { Pattern = "^n$", Message = "N" }
			};
			#endregion

			IsValid_Any = new Validator() {
				Fail = new Test() { Pattern = "^*$" }
			};

			// A literal four-character value with no padding allowed.
			IsValid_0034 = new Validator() {
				Fail = new Test() { Pattern = "^0034$", Message = "0034" }
			};

			// One or more zeros followed by optional trailing spaces: "0" and "000   " match, but
			// "  000" does not.
			IsValid_ZeroFilled_LJ = new Validator() {
				Fail = new Test() { Pattern = "^0+ *$", Message = "left justified, zero filled" }
			};

			// The mirror of the left-justified form: optional leading spaces, then zeros up to the
			// end, so "   000" matches.
			IsValid_ZeroFilled_RJ = new Validator() {
				Fail = new Test() { Pattern = "^ *0+$", RightToLeft = true, Message = "right justified, zero filled" }
			};

			// Validity comes from the Function rather than from a Pattern. These date and time
			// entries pass the private methods above as the check.
			IsValid_Date = new Validator() {
				Fail = new Test() { Function = ValidateDate, Message = "yyyyMMdd for any date after January 1, 1993" }
			};

			IsValid_Date_UCD_Endpoint = new Validator() {
				Fail = new Test() { Function = ValidateDate_UCD_Endpoint, Message = "yyyyMMdd for any date after January 1, 1993" }
			};

			IsValid_Date_FRB = new Validator() {
				Fail = new Test() { Function = ValidateDate_FRB, Message = "yyyyMMdd for any date after January 1, 1993" }
			};

			IsValid_TimeWithSeconds = new Validator() {
				Fail = new Test() { Function = ValidateTimeWithSeconds, Message = "hhmmss, where hh is hours from 0 - 23, mm minutes and dd seconds both 0 - 59" }
			};

			IsValid_Time = new Validator() {
				Fail = new Test() { Function = ValidateTime, Message = "hhmm, where hh is hours from 0 - 23 and mm minutes from 0 - 59" }
			};

			// A single digit from 0 to 2; two-character forms such as "02" do not match.
			IsValid_0to2 = new Validator() {
				Fail = new Test() { Pattern = "^[0-2]$", Message = "0 - 2" }
			};

			IsValid_ReturnReason_937 = new Validator() {
				Fail = new Test() { Pattern = @"^[A-Xa-x]$", Message = "A - X" }
			};

			// Two-character codes: a single letter or digit is followed by a space, and "05" also
			// matches, as does a 9 followed by a digit or letter such as "9A".
			IsValid_ReturnReason_180 = new Validator() {
				//                                             A- Z       1- 9      2-16 19-28 31-36 41-43   50   70-72 74-80
				Fail = new Test() { Pattern = @"^([A-Za-z1-9] )|(0[1-9])|(9[A-Za-z0-9])|(1[0-69])|(2[0-8])|(3[1-6])|(4[1-3])|50|(7[0-24-9])|80$", Message = "A - Z, 1 - 9, 2 - 16, 19 - 28, 31 - 36, 41 - 43, 50, 70 - 72, 74 - 80, or 9x where x is 0 - 9 or A - Z" }
			};

			// Single-digit reasons appear either space-padded as "5 " or zero-padded as "05". The
			// ranges 10 to 59 and 60 to 67 are covered by their own groups.
			IsValid_ReturnReason_CDN = new Validator() {
				Fail = new Test() { Pattern = "^([1-9] )|(0[1-9])|([1-5][0-9])|(6[0-7])|(7[01])$", Message = "1 - 67, 70 or 71" }
			};


			IsValid_AdditionalReturnReason_CDN = new Validator() {
				Fail = new Test() { Pattern = "^([1-9] )|(0[1-9])|([1-6][0-9])|(7[01])$", Message = "1 - 71" }
			};

			// The four UCD return-reason lists differ only in which single letters and digits they
			// allow; each accepts exactly one character.
			IsValid_ReturnReason_UCD1 = new Validator() {
				Fail = new Test() { Pattern = "^[a-swxz3]$", Message = "A-S, W, X, Z or 3" }
			};

			IsValid_ReturnReason_UCD2 = new Validator() {
				Fail = new Test() { Pattern = "^[iquvy123]$", Message = "I, Q, U-V, Y, or 1-3" }
			};

			IsValid_ReturnReason_UCD3 = new Validator() {
				Fail = new Test() { Pattern = "^[ac-z12]$", Message = "A, C-Z, 1 or 2" }
			};

			IsValid_ReturnReason_UCD4 = new Validator() {
				Fail = new Test() { Pattern = "^[a-z12]$", Message = "A-Z, 1 or 2" }
			};

			IsValid_EndorsementReturnReason_CDN = new Validator() {
				Fail = new Test() { Pattern = "^01|17|33|34|51$", Message = "1, 17, 33, 34 or 51" }
			};

			// Item Sequence Number
			//		Item sequence number is <seven digits><three blanks>
			IsValid_ItemSequenceNumber_CDN = new Validator() {
				Fail = new Test() { Pattern = "^[0-9]*   $", Message = "left justified number followed by 3 spaces" }
			};

			// One or more digits, then any number of trailing spaces, so "123" and "123    " both
			// match, but a value with leading spaces does not.
			IsValid_ItemSequenceNumber_UCD = new Validator() {
				Fail = new Test() { Pattern = "^[0-9]+ *$", Message = "left justified number" }
			};

			// Either all digits or all asterisks, then optional spaces: "12345  " and "*****"
			// match, but "12*45" does not.
			IsValid_ItemSequenceNumber_FRB = new Validator() {
				Fail = new Test() { Pattern = @"^(([0-9]+)|(\*+)) *$", Message = "numeric, non blank with '*' for questionable data" }
			};

			// X937 VersionNumber
			Validator ITC = new Validator() {
				Fail = new Test() { Pattern = "^03$", Message = "03 or 13" },
				Warn = new Test() { Pattern = "^13$", Message = "" }
			};
			IsValid_Version_937 = ITC;

			// The 180 and Fenrotix variants accept no Warning value, so anything other than their
			// single version is an Error.
			IsValid_Version_Fenrotix = new Validator() {
				Fail = new Test() { Pattern = "^03$", Message = "03" }
			};

			IsValid_Version_180 = new Validator() {
				Fail = new Test() { Pattern = "^20$", Message = "20" }
			};

			IsValid_Version_UCD = new Validator() {
				Fail = new Test() { Pattern = "^03$", Message = "03" }
			};

			// The literal name must start at the first character; any number of trailing spaces is
			// allowed.
			IsValid_DestinationName_Fenrotix = new Validator() {
				Fail = new Test() { Pattern = "^FENROTIX BANK *$", Message = "\"FENROTIX BANK\" (left justified)" }
			};

			// Credit On Us
			IsValid_CreditOnUs_Fenrotix = new Validator() {
				Fail = new Test() { Pattern = @"^\d+ $", Message = "13 numeric digits (left justified)", RightToLeft = true }
			};

			// Record Type Codes
			IsValid_RecordType_US = new Validator() {
				Fail = new Test() { Pattern = "^[neif]$", Message = "N, E, I or F" }
			};

			IsValid_RecordType_Fenrotix = new Validator() {
				Fail = new Test() { Pattern = "^i$", Message = "I" }
			};

			IsValid_RecordType_CDN = new Validator() {
				Fail = new Test() { Pattern = "^[ei]$", Message = "E or I" }
			};

			IsValid_RecordType_UCD = new Validator() {
				Fail = new Test() { Pattern = "^[efi]$", Message = "E, F or I" }
			};
			// Documentation Type Indicator
			IsValid_DocumentationType_US1 = new Validator() {
				Fail = new Test() { Pattern = "^[a-mz]$", Message = "A - M or Z" }
			};

			IsValid_DocumentationType_US2 = new Validator() {
				Fail = new Test() { Pattern = "^[a-m]$", Message = "A - M" }
			};

			IsValid_DocumentationType_Fenrotix = new Validator() {
				Fail = new Test() { Pattern = "^g$", Message = "G" }
			};

			IsValid_DocumentationType_CDN = new Validator() {
				Fail = new Test() { Pattern = "^[cg]$", Message = "C or G" }
			};

			IsValid_DocumentationType_UCD1 = new Validator() {
				Fail = new Test() { Pattern = "^[cgklz]$", Message = "C, G, K, L or Z" }
			};

			IsValid_DocumentationType_UCD2 = new Validator() {
				Fail = new Test() { Pattern = "^[cgkl]$", Message = "C, G, K, or L" }
			};

			IsValid_DocumentationType_UCD3 = new Validator() {
				Fail = new Test() { Pattern = "^[gk]$", Message = "G or K" }
			};

			IsValid_DocumentationType_UCD4 = new Validator() {
				Fail = new Test() { Pattern = "^g$", Message = "G" }
			};

			// External Processing Code
			IsValid_ExternalProcessingCode_UCD = new Validator() {
				Fail = new Test() { Pattern = "^[01346-9\\*]$", Message = "0 - 1, 3 - 4, 6 - 9 or *" }
			};
			// A single blank is also accepted by this class.
			IsValid_ExternalProcessingCode_FRB = new Validator() {
				Fail = new Test() { Pattern = "^[01468-9 ]$", Message = "0 - 1, 4, 6, or 8 - 9" }
			};

			// FedWork Type Indicator
			Validator IIF = new Validator() {
				Fail = new Test() { Pattern = "^[0-9a-e]$", Message = "0 - 9, A - E, H or I" },
				Warn = new Test() { Pattern = "^[hi]$", Message = "H or I" }
			};
			IsValid_FedWorkType_937 = IIF;

			// As with return reasons, a single-digit value can be written as "5 " or "05".
			IsValid_FedWorkType_180 = new Validator() {
				Fail = new Test() { Pattern = "^(0[1-9])|([1-9] )|([12][0-9])|(3[0-6])|(6[1-6])|(9[1-4])$", Message = "1 - 36, 61 - 66 or 91 - 94" }
			};

			IsValid_FedWorkType_CDN = new Validator() {
				Fail = new Test() { Pattern = "^9[12]$", Message = "91 or 92" }
			};

			IsValid_FedWorkType_FRB = new Validator() {
				Fail = new Test() { Pattern = "^[a-chi1-378]$", Message = "A, B, C, H, I, 1, 2, 3, 7 or 8" }
			};
			// Collection Type Indicator
			IsValid_CollectionType_937 = new Validator() {
				Fail = new Test() { Pattern = "^(0[13])|(8[01])|10$", Message = "1, 3, 10, 80 or 81" }
			};

			IsValid_CollectionType_180 = new Validator() {
				Fail = new Test() { Pattern = "^(0[0135679])|(1[02])|20|(8[0-5])|99$", Message = "0, 1, 3, 5 - 7, 9, 10, 12, 20, 80 - 85 or 99" }
			};

			IsValid_CollectionType_CDN = new Validator() {
				Fail = new Test() { Pattern = "^(0[1356])|(8[01])$", Message = "1, 3, 5, 6, 80 or 81" }
			};

			IsValid_CollectionType_Fenrotix = new Validator() {
				Fail = new Test() { Pattern = "^01$", Message = "01" }
			};

			IsValid_CollectionType_UCD1 = new Validator() {
				Fail = new Test() { Pattern = "^0[13]$", Message = "01 or 03" }
			};

			IsValid_CollectionType_UCD2 = new Validator() {
				Fail = new Test() { Pattern = "^0[1-3]$", Message = "01, 02 or 03" }
			};

			IsValid_CollectionType_UCD3 = new Validator() {
				Fail = new Test() { Pattern = "^0[1-35]$", Message = "01, 02, 03 or 05" }
			};

			// Returns Indicator
			IsValid_ReturnsIndicator_UCD = new Validator() {
				Fail = new Test() { Pattern = "^[er ]$", Message = "E, R, or blank" }
			};

			IsValid_ReturnsIndicator2_UCD = new Validator() {
				Fail = new Test() { Pattern = "^[erdx ]$", Message = "E, R, D, X, or blank" }
			};

			IsValid_ReturnAcceptance = new Validator() {
				Fail = new Test() { Pattern = "^[0-9a-f]$", Message = "0 - 9 or A - F" }
			};

			IsValid_ImageTestOverride_180 = new Validator() {
				Fail = new Test() { Pattern = "^[0a-r]$", Message = "0 or A - R" }
			};

			// "00", "0 " (zero then a space) and "21" all match.
			IsValid_ImageViewCompressionAlgorithm_CDN = new Validator() {
				Fail = new Test() { Pattern = "^(0[0 ])|21$", Message = "0 or 21" }
			};

			IsValid_RecordUsage_937 = new Validator() {
				Fail = new Test() { Pattern = "^[1-9a]$", Message = "1 - 9 or A" }
			};

			IsValid_RecordUsage_180 = new Validator() {
				Fail = new Test() { Pattern = "^[1-9]$", Message = "1 - 9" }
			};

			IsValid_AccountCode = new Validator() {
				Fail = new Test() { Pattern = "^[1-5a-j]$", Message = "1 - 5 or A - J" }
			};

			IsValid_OwnerIdentifierIndicator = new Validator() {
				Fail = new Test() { Pattern = "^[0-5]$", Message = "0 - 5" }
			};

			IsValid_OwnerIdentifierIndicator_4 = new Validator() {
				Fail = new Test() { Pattern = "^4$", Message = "4" }
			};

			// Leading zeros are allowed before the final 1, so "1" and "0001" both match.
			IsValid_OwnerIdentifier = new Validator() {
				Fail = new Test() { Pattern = "^0*1$", RightToLeft = true, Message = "1" }
			};

			// The text "100-180" is matched literally, followed by optional trailing spaces; it is
			// not a numeric range.
			IsValid_OwnerIdentifierModifier = new Validator() {
				Fail = new Test() { Pattern = "^100-180 *$", Message = "100-180" }
			};

			IsValid_FormatTypeVersionLevel = new Validator() {
				Fail = new Test() { Pattern = "^001$", Message = "001" }
			};

			// Leading zeros pad the length: "80", "080" and "0080" all match. The 110, 130 and 290
			// entries below follow the same form.
			IsValid_LengthOfUserData_80 = new Validator() {
				Fail = new Test() { Pattern = "^0*80$", RightToLeft = true, Message = "80" }
			};

			IsValid_LengthOfUserData_110 = new Validator() {
				Fail = new Test() { Pattern = "^0*110$", RightToLeft = true, Message = "110" }
			};

			IsValid_LengthOfUserData_130 = new Validator() {
				Fail = new Test() { Pattern = "^0*130$", RightToLeft = true, Message = "130" }
			};

			IsValid_LengthOfUserData_290 = new Validator() {
				Fail = new Test() { Pattern = "^0*290$", RightToLeft = true, Message = "290" }
			};

			// The class [0-59] is the digits 0 through 5 plus 9, so "6" through "8" are Errors.
			IsValid_EndorsementIndicator = new Validator() {
				Fail = new Test() { Pattern = "^[0-59]$", RightToLeft = true, Message = "0 - 5 or 9" }
			};

			IsValid_RecordFormat = new Validator() {
				Fail = new Test() { Pattern = "^00[1|2]$", Message = "001" }
			};

			IsValid_CountryCode_US = new Validator() {
				Fail = new Test() { Pattern = "^us$", Message = "US" }
			};

			// Its accepted forms come only from this pattern; the message points to an outside
			// specification instead of listing them.
			IsValid_OnUs_CDN = new Validator() {
				Fail = new Test() { Pattern = @"^ *([0-9-* ]*[0-9-*])|( )/\d{0,4}$", RightToLeft = true, Message = "(see specification)" }
			};

			IsValid_ArchiveType_US = new Validator() {
				Fail = new Test() { Pattern = "^[a-i]$", Message = "A - I" }
			};

			IsValid_ConversionIndicator_US = new Validator() {
				Fail = new Test() { Pattern = "^[0-8]$", Message = "0 - 8" }
			};

			IsValid_CorrectionIndicator_US = new Validator() {
				Fail = new Test() { Pattern = "^[0-4]$", Message = "0 - 4" }
			};

			IsValid_MagneticReadIndicator_US = new Validator() {
				Fail = new Test() { Pattern = "^[0-3]$", Message = "0 - 3" }
			};

			IsValid_MICRValidIndicator = new Validator() {
				Fail = new Test() { Pattern = "^[1-4]$", Message = "1 - 4" }
			};

			// Two characters, so only "00" or "01" is accepted.
			IsValid_CheckDetailAddendumCount = new Validator() {
				Fail = new Test() { Pattern = "^0[01]$", Message = "0 or 1" }
			};
			IsValid_VariableSizeRecordIndicator = new Validator() {
				Fail = new Test() { Pattern = "^[01]$", Message = "0 or 1" }
			};
			IsValid_RePresentmentIndicator = new Validator() {
				Fail = new Test() { Pattern = "^[1-6]$", Message = "1 - 6" }
			};
			IsValid_EndorsingBankIdentifier = new Validator() {
				Fail = new Test() { Pattern = "^[0-3]$", Message = "0 - 3" }
			};
			IsValid_ReturnNotificationIndicator = new Validator() {
				Fail = new Test() { Pattern = "^[1-2]$", Message = "1 - 2" }
			};
			IsValid_MisdirectedReturn = new Validator() {
				Fail = new Test() { Pattern = "^[1-2]$", Message = "1 - 2" }
			};
			IsValid_NumberOfTimesReturned = new Validator() {
				Fail = new Test() { Pattern = "^[0-3]$", Message = "0 - 3" }
			};
			// The letters o and i here are letters, not digits, so a value of "0" does not match.
			IsValid_NonHitIndicator = new Validator() {
				Fail = new Test() { Pattern = "^[oi]$", Message = "O or I" }
			};
			IsValid_TestFileIndicator = new Validator() {
				Fail = new Test() { Pattern = "^[pt]$", Message = "P or T" }
			};
			IsValid_TestFileIndicator_180 = new Validator() {
				Fail = new Test() { Pattern = "^[ptab]$", Message = "P, T, A or B" }
			};
			IsValid_ImageIndicator = new Validator() {
				Fail = new Test() { Pattern = "^[0-3]$", Message = "0 - 3" }
			};
			IsValid_ImageIndicator_UCD1 = new Validator() {
				Fail = new Test() { Pattern = "^[01]$", Message = "0 - 1" }
			};
			IsValid_ImageIndicator_UCD2 = new Validator() {
				Fail = new Test() { Pattern = "^1$", Message = "1" }
			};
			IsValid_ImageIndicator_Fenrotix = new Validator() {
				Fail = new Test() { Pattern = "^1$", Message = "1" }
			};
			IsValid_ImageIndicator_CDN = new Validator() {
				Fail = new Test() { Pattern = "^1$", Message = "1" }
			};
			IsValid_ViewSideIndicator = new Validator() {
				Fail = new Test() { Pattern = "^[01]$", Message = "0 or 1" }
			};
			// The pattern needs two zeros even though the message shows a single "0".
			IsValid_ViewDescriptor_Fenrotix = new Validator() {
				Fail = new Test() { Pattern = "^00$", Message = "0" }
			};
			IsValid_ViewDescriptor_CDN = new Validator() {
				Fail = new Test() { Pattern = "^00$", Message = "00" }
			};
			IsValid_ViewDescriptor_UCD = new Validator() {
				Fail = new Test() { Pattern = "^00$", Message = "00" }
			};
			IsValid_DigitalCertificateIndicator = new Validator() {
				Fail = new Test() { Pattern = "^[01]$", Message = "0 or 1" }
			};
			IsValid_DigitalCertificateIndicator_CDN = new Validator() {
				Fail = new Test() { Pattern = "^0$", Message = "0" }
			};
			IsValid_DigitalSignatureIndicator = new Validator() {
				Fail = new Test() { Pattern = "^[01]$", Message = "0 or 1" }
			};
			IsValid_DigitalSignatureIndicator_Fenrotix = new Validator() {
				Fail = new Test() { Pattern = "^0$", Message = "0" }
			};
			IsValid_DigitalSignatureIndicator_CDN = new Validator() {
				Fail = new Test() { Pattern = "^0$", Message = "0" }
			};
			IsValid_ImageTIFFVarianceIndicator = new Validator() {
				Fail = new Test() { Pattern = "^[ 0-9a-f]$", Message = "0 - 9, A - F, or blank" }
			};
			IsValid_OverrideIndicator = new Validator() {
				Fail = new Test() { Pattern = "^[ 0a-r]$", Message = "0, A - R, or blank" }
			};
			IsValid_ImageRecreateIndicator = new Validator() {
				Fail = new Test() { Pattern = "^[01]$", Message = "0 or 1" }
			};

			// One or more zeros, so "0", "00" and "0000" all match.
			IsValid_ImageViewFormatIndicator_Fenrotix = new Validator() {
				Fail = new Test() { Pattern = "^0+$", Message = "0" }
			};

			IsValid_ImageViewFormatIndicator_CDN = new Validator() {
				Fail = new Test() { Pattern = "^0+$", Message = "0" }
			};

			IsValid_ImageViewFormatIndicator_UCD = new Validator() {
				Fail = new Test() { Pattern = "^00|01|2[0-4]$", Message = "00, 01, or 20-24" }
			};

			// Either a single "0" or a "0" followed by one space.
			IsValid_ImageViewFormatIndicator_UCD1 = new Validator() {
				Fail = new Test() { Pattern = "^(0|0 )$", Message = "0" }
			};

			IsValid_ImageViewCompressionAlgorithmIdentifier_Fenrotix = new Validator() {
				Fail = new Test() { Pattern = "^0+$", Message = "0" }
			};

			IsValid_ImageViewCompressionAlgorithmIdentifier_CDN = new Validator() {
				Fail = new Test() { Pattern = "^0+$", Message = "0" }
			};

			IsValid_ImageViewCompressionAlgorithmIdentifier_UCD = new Validator() {
				Fail = new Test() { Pattern = "^0[0-2]|2[1-3]$", Message = "00-02, or 21-23" }
			};
			IsValid_ImageViewCompressionAlgorithmIdentifier_UCD1 = new Validator() {
				Fail = new Test() { Pattern = "^(0|0 )$", Message = "0" }
			};
			IsValid_ImageViewType = new Validator() {
				Fail = new Test() { Pattern = "^[0-4]$", Message = "0 - 4" }
			};
			IsValid_ImageViewType_CDN = new Validator() {
				Fail = new Test() { Pattern = "^[01]$", Message = "0 or 1" }
			};
			IsValid_ImageTestOverrideIndicator = new Validator() {
				Fail = new Test() { Pattern = "^[0a-r]$", Message = "0 or A - R" }
			};
			// A single blank is treated as questionable rather than wrong: "2" gives Valid, " "
			// gives Warning and "5" gives Error. The Fenrotix and CDN entries below do the same
			// with only "0" fully valid.
			IsValid_ClippingOrigin = new Validator() {
				Fail = new Test() { Pattern = "^[0-4]$", Message = "0 - 4" },
				Warn = new Test() { Pattern = "^ $" }
			};
			IsValid_ClippingOrigin_Fenrotix = new Validator() {
				Fail = new Test() { Pattern = "^0$", Message = "0" },
				Warn = new Test() { Pattern = "^ $" }
			};
			IsValid_ClippingOrigin_CDN = new Validator() {
				Fail = new Test() { Pattern = "^0$", Message = "0" },
				Warn = new Test() { Pattern = "^ $" }
			};
			IsValid_TestingOrgIDIndicator = new Validator() {
				Fail = new Test() { Pattern = "^[0-4]$", Message = "0 - 4" }
			};
			IsValid_GlobalImageTestFlag = new Validator() {
				Fail = new Test() { Pattern = "^[0-2]$", Message = "0 - 2" }
			};
			IsValid_ImageTestFlag = new Validator() {
				Fail = new Test() { Pattern = "^[0-3]$", Message = "0 - 3" }
			};
			IsValid_ImageTestSupplierIDIndicator = new Validator() {
				Fail = new Test() { Pattern = "^[0-4]$", Message = "0 - 4" }
			};
			IsValid_ImageTestMethod = new Validator() {
				Fail = new Test() { Pattern = "^[0-2]$", Message = "0 - 2" }
			};
			// Only the single digit 2 is accepted.
			IsValid_DebitCreditIndicator = new Validator() {
				Fail = new Test() { Pattern = "^2$", Message = "2" }
			};

			// The value must match exactly, including the two leading spaces; trimmed input does
			// not match.
			IsValid_ProcessControl_PrivaVio = new Validator() {
				Fail = new Test() { Pattern = "^  6586$", Message = "  6586" }
			};

			IsValid_RoutingNumber_PrivaVio = new Validator() {
				Fail = new Test() { Pattern = "^500000377$", Message = "500000377" }
			};

			IsValid_WorkCode_PrivaVio = new Validator() {
				Fail = new Test() { Pattern = "^3$", Message = "3" }
			};
			// One character: a letter, a digit or a space.
			IsValid_FileIDModifier = new Validator() {
				Fail = new Test() { Pattern = "^[a-z0-9 ]$", Message = "alphanumeric or blank" }
			};
			// The pattern checks only for at least three letters or digits with nothing else; it
			// does not enforce the segment lengths described below. The Message is empty.
			IsValid_Viewpointe = new Validator() {
				// 	XXXYYYYZZZZZZAAAB1(N[NNNN])
				//	XXX	is the three digit numeric DSTU clearing endpoint code. Must be a valid DSTU clearing endpoint assigned to the Sorting Bank that is qualified to participate in the program.  Example:  “071” = Chicago FRB; “203” = Viewpointe Omaha.
				//	YYYY	is a four digit sequence number beginning with “0001” that will identify each file per unique DSTU clearing endpoint, per day.
				//	ZZZZZZ	is the six digit transmitter-clearing endpoint number assigned by Viewpointe remotely.
				//	AAA	is the three digit RT number of the bank sending the file.  Each institution uploading files will have a unique 3-digit identifier assigned by Viewpointe that they will continue to use with every interaction with the service to ensure proper labeling of the file as the sender. This field is NOT the sorting ABA RT Number (located in ANSX9iTIFF).
				//	B	this is a constant “1” signifying the program version.  All files loaded are required to be this value.

				Fail = new Test() { Pattern = "^[a-z0-9]{3}[a-z0-9]*$", Message = "" }
			};

		}
	}
}
