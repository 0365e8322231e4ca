/*
 * Keeps a registry of the supported exchange standards, each of which loads its record, object and
 * rule definitions on first use. The static constructor builds the shared tables and then one
 * instance per standard, and each instance adds itself to the list behind All. Get picks a
 * configured default from a file's version code, and GetRecord looks up a record definition and
 * builds the matching record class by reflection. Verify and CheckVerifyResults tally field types
 * across standards and trace mismatches. StaticRecordData turns packed field keys into a field
 * map, and Test runs one regex or delegate check on a string.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Diagnostics;

using x9View.Validation_Rules;
using x9View.Fields;

#endregion

namespace x9View
{
/// <summary>
/// Every instance of a subclass joins s_all through the base constructor, so All lists standards in
/// the order they were built.
/// </summary>
public abstract class Standard
  {
  /// <summary>
  /// Created in the static constructor before any instance exists, because each instance
  /// constructor appends to it.
  /// </summary>
  private static		readonly List<Standard>		s_all;

  public static			readonly Standard BankOfAmerica_2011;
  public static			readonly Standard BankOfAmerica_2014;
  public static			readonly Standard Canadian_015;
  public static			readonly Standard Canadian_ZALVOLOR;
  public static			readonly Standard Normal_937;
  public static			readonly Standard Fenrotix_937_with61;
  public static			readonly Standard Fenrotix_937_without61;
  public static			readonly Standard PrivaVio;
  public static			readonly Standard Normal_180;
  public static			readonly Standard Canadian_180;
  public static			readonly Standard UCD;
  public static			readonly Standard UCD_FRB;
  public static			readonly Standard UCD_Viewpointe;
  public static			readonly Standard UCD_Endpoint;
  public static			readonly Standard UCD_SVPCO;

// ***********************************************************************
// ***********************************************************************

  private class VERIFY_ITEM
    {
    /// <summary>
    /// Counts how many record definitions, over all Verify calls, hold a field with this key;
    /// repeated keys within one record each count.
    /// </summary>
    public int IncludedBy { get; set; }
    public List<Type> FieldTypes { get; set; }
    }
  /// <summary>
  /// Keyed by Field.Index, the packed key that the FieldDescriptors setter gives each field (record
  /// type in bits 8-15, field position in bits 0-7).
  /// </summary>
  private static Dictionary<int, VERIFY_ITEM> s_verifyMap;
  /// <summary>
  /// Keyed by record number; each Verify call adds one for every record definition the standard
  /// holds.
  /// </summary>
  private static Dictionary<int, int> s_recordCount;

  /// <summary>
  /// Raised by one on each Verify call.
  /// </summary>
  private static int s_nrSpecs;

  /// <summary>
  /// Calls Load without checking IsLoaded, so the standard's collections are rebuilt before they
  /// are tallied. Call it on each standard to compare, and only then call CheckVerifyResults.
  /// </summary>
  public void Verify()
    {
    Load();
    ++s_nrSpecs;
    foreach (KeyValuePair<string, StaticRecordData> kvp in Records)
      {
      if (s_recordCount.ContainsKey (kvp.Value.RecordNumber))
        ++s_recordCount[kvp.Value.RecordNumber];
      else
        s_recordCount[kvp.Value.RecordNumber] = 1;

      foreach (Field f in kvp.Value.FieldDefinitions)
        {
        if (s_verifyMap.ContainsKey (f.Index))
          {
          VERIFY_ITEM vi = s_verifyMap[f.Index];
          ++vi.IncludedBy;
          vi.FieldTypes.Add (f.GetType());
          continue;
          }
        VERIFY_ITEM newItem = new VERIFY_ITEM();
        newItem.IncludedBy = 1;
        newItem.FieldTypes = new List<Type>();
        newItem.FieldTypes.Add (f.GetType());
        s_verifyMap[f.Index] = newItem;
        }
      }
    }

  /// <summary>
  /// For each field key, compares every recorded type with the first one. Field paired with
  /// ReservedField or with VariableString counts as a match, but only against the first type. For
  /// example [ReservedField, Field, VariableString] passes Field and then flags VariableString.
  /// Each key traces at most one mismatch, listing all of its types.
  /// </summary>
  public static void CheckVerifyResults()
    {
    foreach (KeyValuePair<int, VERIFY_ITEM> kvp in s_verifyMap)
      {
      VERIFY_ITEM vi = kvp.Value;
      FieldIndex fi = (FieldIndex)kvp.Key;
      Type	  firstType = vi.FieldTypes[0];
      {
      foreach (var t in vi.FieldTypes)
        {
        if (t != firstType)
          {
          if (t == typeof (Field)				  && firstType == typeof (ReservedField))	continue;

          if (t == typeof (ReservedField)		      && firstType == typeof (Field))		continue;

          if (t == typeof (Field)				  && firstType == typeof (VariableString))	continue;

          if (t == typeof (VariableString)                    && firstType == typeof (Field))		continue;

          // The field part is printed plus one, so the key 0x1902 shows as record 25, field 3.
          Trace.WriteLine ("** MISMATCH -> " + fi.RecordNumber + "." + (fi.Field + 1));
          foreach (var fieldType in vi.FieldTypes)
            {
            Trace.WriteLine ("**   " + fieldType);
            }
          break;
          }
        }
      }
      int cnt = vi.IncludedBy;
      if (cnt != s_recordCount[fi.RecordNumber])
        {
        }
      }
    }

// ***********************************************************************
// ***********************************************************************

  public static Dictionary<string, string> MonetaryReturnReasons = new Dictionary<string, string>()
    {
      {"A", "NSF - Not Sufficient Funds"},
      {"B", "UCF - Uncollected Funds Hold" },
      {"C", "Stop Payment" },
      {"D", "Closed Account" },
      {"E", "UTLA Unable to Locate Account" },
      {"F", "Frozen / Blocked Account" },
      {"G", "Stale Dated" },
      {"H", "Post Dated" },
      {"I", "Endorsement Missing" },
      {"J", "Endorsement Irregular" },
      {"K", "Signature(s) Missing" },
      {"L", "Signature(s) Irregular" },
      {"M", "Non-Cash Item" },
      {"N", "Altered / Fictitious Item" },
      {"O", "Unable to Process" },
      {"P", "Item Exceeds Stated Max Value" },
      {"Q", "Not Authorized" },
      {"R", "Branch / Account Sold" },
      {"S", "Refer to Maker" },
      {"T", "Item Cannot Be Re-Presented" },
      {"U", "Unusable Image" },
      {"W", "Cannot Determine Amount" },
      {"X", "Refer to Image" },
      {"Y", "Duplicate Presentment" },
      {"Z", "Forgery" },
      {"3", "Warranty Breach" },
      {"4", "RCC Warranty Breach" },
      {"5", "Forged and Counterfeit Warranty Breach" },
      {"6", "Retired / Ineligible Routing Number" }
    };

  /// <summary>
  /// Single-character codes; T, U, Y and 3 to 6 carry the same text as in MonetaryReturnReasons.
  /// </summary>
  public static Dictionary<string, string> AdministrativeReturnReasons = new Dictionary<string, string>()
    {
      {"I", "Image Missing" },
      {"Q", "Ineligible" },
      {"T", "Item Cannot Be Re-Presented" },
      {"U", "Unusable Image" },
      {"V", "Image Fails Security Check" },
      {"Y", "Duplicate Presentment" },
      {"1", "Image Does Not Conform" },
      {"2", "Does Not Conform" },
      {"3", "Warranty Breach" },
      {"4", "RCC Warranty Breach" },
      {"5", "Forged and Counterfeit Warranty Breach" },
      {"6", "Retired / Ineligible Routing Number" }
    };


/// <summary>
/// The patterns below belong to the Fail test of each Validator. "^0+$" accepts "0000" but not ""
/// or "00 ".
/// </summary>
protected static Validator IsValid_0 =
  new Validator() { Fail = new Test() { Pattern = @"^0+$", Message = "0" }, IsZero = true };

/// <summary>
/// Matches exactly two characters: "00" or "0 ".
/// </summary>
protected static Validator IsValid_0or00 =
  new Validator() { Fail = new Test() { Pattern = @"^0[0 ]$", Message = "0 or 00" }, IsZero = true };

protected static Validator IsValid_0034 =
  new Validator() { Fail = new Test() { Pattern = @"^0034$", Message = "0034" } };

/// <summary>
/// Like IsValid_0 but allows trailing spaces, e.g. "00  ".
/// </summary>
protected static Validator IsValid_0_nb =
  new Validator() { Fail = new Test() { Pattern = @"^0+ *$", Message = "0" }, IsZero = true };

protected static Validator IsValid_1 =
  new Validator() { Fail = new Test() { Pattern = @"^1+$", Message = "1" } };

/// <summary>
/// Each range validator accepts one digit only, so "01" does not match "^[0-1]$".
/// </summary>
protected static Validator IsValid_0to1 =
  new Validator() { Fail = new Test() { Pattern = @"^[0-1]$", Message = "0 - 1" } };

protected static Validator IsValid_0to2 =
  new Validator() { Fail = new Test() { Pattern = @"^[0-2]$", Message = "0 - 2" } };

protected static Validator IsValid_0to3 =
  new Validator() { Fail = new Test() { Pattern = @"^[0-3]$", Message = "0 - 3" } };

protected static Validator IsValid_0to4 =
  new Validator() { Fail = new Test() { Pattern = @"^[0-4]$", Message = "0 - 4" } };

/// <summary>
/// Test defaults IgnoreCase to true, so the lower-case patterns here also accept "US", "N", "Y" and
/// "U".
/// </summary>
protected static Validator IsValid_CountryCode =
  new Validator() { Fail = new Test() { Pattern = @"^us$", Message = "US" } };

protected static Validator IsValid_N =
  new Validator() { Fail = new Test() { Pattern = @"^n$", Message = "N" } };

protected static Validator IsValid_Y =
  new Validator() { Fail = new Test() { Pattern = @"^y$", Message = "Y" } };

protected static Validator IsValid_YN =
  new Validator() { Fail = new Test() { Pattern = @"^[yn]$", Message = "Y or N" } };

protected static Validator IsValid_YNU =
  new Validator() { Fail = new Test() { Pattern = @"^[ynu]$", Message = "Y, N or U" } };

  /* **************************************************************** */
  /* ******* Standard Instance ************************************** */
  /* **************************************************************** */

  protected Dictionary<string, StaticRecordData>    Records { get; set; }
  /// <summary>
  /// Maps a record type to another standard that supplies its definition; GetRecord then marks the
  /// record IsSupported = false.
  /// </summary>
  protected Dictionary<string, Standard>	    UnsupportedRecords { get; set; }
  protected Dictionary<string, StaticObjectData>    Objects { get; set; }

  public abstract string Name { get; }
  public abstract string Description { get; }
  public abstract string Code { get; }
  public abstract string Abbreviation { get; }
  /// <summary>
  /// Each flag is false unless a subclass overrides it.
  /// </summary>
  public virtual bool Is937 { get { return false; } }
  public virtual bool Is180 { get { return false; } }
  public virtual bool IsUCD { get { return false; } }
  public virtual bool IsCRD { get { return false; } }

  /// <summary>
  /// Get throws InvalidOperationException when the default it picks is still null.
  /// </summary>
  public static Standard    Default180 { get; set; }
  public static Standard    Default937 { get; set; }
  public static Standard    DefaultUCD { get; set; }
  public static Standard    DefaultCRD { get; set; }

  /// <summary>
  /// Replaced by a new, empty engine on every Load.
  /// </summary>
  public RuleEngine RuleEngine { get; set; }

  public Standard()
    {
    IsLoaded = false;
    s_all.Add (this);
    }

  /// <summary>
  /// The base Load does not set this, so the lazy accessors below keep calling Load while it stays
  /// false.
  /// </summary>
  protected bool	IsLoaded { get; set; }
  /// <summary>
  /// Replaces all collections with new empty ones, so calling it again drops any definitions held
  /// before.
  /// </summary>
  protected virtual void Load()
    {
    RuleEngine = new RuleEngine();
    Records = new Dictionary<string, StaticRecordData>();
    UnsupportedRecords = new Dictionary<string, Standard>();
    Objects = new Dictionary<string, StaticObjectData>();
    }

  /// <summary>
  /// The shared collections are created first because the constructors below append to s_all. An
  /// exception from any constructor is swallowed, which leaves that field and every later one in
  /// the list null.
  /// </summary>
  static Standard()
    {
    s_all = new List<Standard>();
    s_verifyMap = new Dictionary<int, VERIFY_ITEM>();
    s_recordCount = new Dictionary<int, int>();
    s_nrSpecs = 0;

    try
      {
      BankOfAmerica_2011	  = new Specification.BankOfAmerica_2011();
      BankOfAmerica_2014	  = new Specification.BankOfAmerica_2014();
      Canadian_015		  = new Specification.Canadian_015();
      Canadian_ZALVOLOR		  = new Specification.Canadian_ZALVOLOR();
      Canadian_180		  = new Specification.Canadian_180();
      Normal_180		  = new Specification.Normal_180();
      Normal_937		  = new Specification.Normal_937();
      UCD			  = new Specification.UCD();
      UCD_Endpoint		  = new Specification.UCD_Endpoint();
      UCD_FRB			  = new Specification.UCD_FRB();
      UCD_Viewpointe		  = new Specification.UCD_Viewpointe();
      Fenrotix_937_with61	  = new Specification.Fenrotix_937_with61();
      Fenrotix_937_without61 = new Specification.Fenrotix_937_without61();
      PrivaVio		  = new Specification.PrivaVio();
      }
    catch (Exception)
      {
      }
    }

  /// <summary>
  /// The base standard returns no parser.
  /// </summary>
  public virtual x9View.Parsers.Parser GetParser (ImageFile imageFile)
    {
    return null;
    }

  /// <summary>
  /// RuleEngine is null until Load has run once on this instance.
  /// </summary>
  public void CheckRules (FieldData fieldData)
    {
    RuleEngine.Check (fieldData);
    }

  public static List<Standard> All { get { return s_all; } }

  /*--------------------------------------------------------------------*
   * Get											*
   *--------------------------------------------------------------------*/
  public static Standard Get (string version, string ucd)
    {
    Standard std	  = null;
    int	  ucdIndicator = 0;

    // "13" gives Default937, "20" gives Default180 and "30" gives DefaultCRD. Any other value,
    // including null, throws UnrecognizedStandardException.
    switch (version)
      {
      case "03":
	// ucdIndicator holds a character code. An empty ucd becomes a space, so it falls to Default937. ucd
	// must not be null when version is "03".
	ucdIndicator = (ucd.Length == 0) ? ' ' : (ucd.ToLower())[0];
	std = (ucdIndicator == '1') ? Standard.DefaultUCD : Standard.Default937;
	break;

      case "13":
	std = Standard.Default937;
	break;

      case "20":
	std = Standard.Default180;
	break;

      case "30":
	std = Standard.DefaultCRD;
	break;

      default:
	throw new UnrecognizedStandardException ("The Standard Level specified is not recognized.");
      }

    if (std == null)
      throw new InvalidOperationException ("Default standard values are not set correctly in options dialog.");

    return std;
    }

  /*--------------------------------------------------------------------*
   * TryParse										*
   *--------------------------------------------------------------------*/
  public static bool TryParse (string s, out Standard std)
    {
    // Matches Name exactly and case-sensitively, and returns the first hit in All order; std stays
    // null on a miss.
    bool bRetVal = false;
    std = null;
    foreach (Standard rt in All)
      {
        if (rt.Name == s)
        {
          std = rt;
          bRetVal = true;
          break;
        }
      }
    return bRetVal;
    }

  /*--------------------------------------------------------------------*
   * GetRecord										*
   *--------------------------------------------------------------------*/
  public BaseRecord GetRecord (string recType, bool onDemandOnly)
    {
    bool         isSupported = true;
    if (!IsLoaded)
      {
      Load();
      }

    // "1" becomes "01"; a value of two or more characters is left as it is.
    recType = recType.PadLeft (2, '0');

    StaticRecordData      srd;
    // Supported definitions come first; only a miss falls back to the standard named in
    // UnsupportedRecords.
    if (!Records.TryGetValue (recType, out srd))
      {
      Standard	      std;
      if (UnsupportedRecords.TryGetValue (recType, out std))
        {
        std.GetRecordData (recType, out srd);
        isSupported = false;
        }
      }

    // srd is still null when neither table knows the type or the other standard has no definition
    // for it; that case returns a Record00.
    if (srd != null)
      {
      // Builds a name such as "x9View.Record25", which must be a type with a constructor taking
      // StaticRecordData. If no such type is found, control falls through to the
      // InvalidRecordTypeException.
      Type t = Type.GetType ("x9View.Record" + recType, false);
      if (t != null)
        {
        BaseRecord record = (BaseRecord)Activator.CreateInstance (t, new object[] { srd });
        if (record != null)
          {
          record.IsSupported = isSupported;
          if (onDemandOnly)
            {
            /*
             * Preload the common  fields, (Record Type, Record Format, Count,
             * etc.), which need to be initialized even in cases where not all
             * the fields are parsed.
             */
            record.InitializeFields();

            /*
             * Initialize our subrecord length to the actual length of the record.
             * This will allow us to account for any extra data in the record
             * when rebuilding the file.
             */
            int ln = (int)record.Payload;
            record.ActualRecordLengthFromFile = ln;
            }

          return record;
          }
        }
      }
    else	// not supported
      {
      return new Record00();
      }

    throw new InvalidRecordTypeException ("Invalid record type (" + recType + ") specified.");
    }

  /*--------------------------------------------------------------------*
   * GetObjectData											*
   *--------------------------------------------------------------------*/
  public StaticObjectData GetObjectData (string objType)
    {
    // An unknown objType gets a new empty StaticObjectData bound to this standard; it is not
    // stored, so each call returns a fresh one.
    if (!IsLoaded) Load();

    StaticObjectData retVal;
    if (!Objects.TryGetValue (objType, out retVal))
      {
      retVal = new StaticObjectData() { Standard = this };
      }
    return retVal;
    }

  /*--------------------------------------------------------------------*
   * IsLicensed												*
   *--------------------------------------------------------------------*/
  public virtual bool IsLicensed
    {
    get
      {
      // The base standard always reports true.
      return true;
      }
    }

  /*--------------------------------------------------------------------*
   * ToString												*
   *--------------------------------------------------------------------*/
  public override string ToString()
    {
    return Description;
    }

  /*--------------------------------------------------------------------*
   * Supports												*
   *--------------------------------------------------------------------*/
  public bool Supports (string num)
    {
    // Checks only Records, not UnsupportedRecords, and does no padding, so "1" does not find "01".
    if (!IsLoaded)
      Load();

    return Records.ContainsKey (num);
    }

  /*--------------------------------------------------------------------*
   * EnumerateRecordData  - process a function on all of the records	*
   *--------------------------------------------------------------------*/
  public void EnumerateRecordData (fnProcessRecord fn)
    {
    if (!IsLoaded)
      Load();

    // Order follows the dictionary's enumeration; fn runs once for each supported record.
    foreach (StaticRecordData srd in Records.Values)
      {
        fn (srd);
      }
    }

  /*--------------------------------------------------------------------*
   * GetRecordData										*
   *--------------------------------------------------------------------*/
  public bool GetRecordData (string num, out StaticRecordData srd)
    {
    if (!IsLoaded)
      Load();

    return Records.TryGetValue (num, out srd);
    }

  public bool GetUnsupportedRecordData (string num, out StaticRecordData srd)
    {
    // srd is cleared first so that it is null whenever the lookup fails.
    srd = null;
    if (!IsLoaded)
      Load();

    Standard std;
    return UnsupportedRecords.TryGetValue (num, out std) && std.GetRecordData (num, out srd);
    }

  public bool IsKnownRecordType (string num)
    {
    if (!IsLoaded)
      Load();

    // True for record types that are supported directly or delegated to another standard.
    return Records.ContainsKey (num) || UnsupportedRecords.ContainsKey (num);
    }

  /*--------------------------------------------------------------------*
   * GetObjectData											*
   *--------------------------------------------------------------------*/
  public bool GetObjectData(string name, out StaticObjectData sod)
    {
    if (!IsLoaded)
      Load();

    // Unlike GetObjectData(string), a miss returns false with sod null instead of a new empty
    // object.
    return Objects.TryGetValue(name, out sod);
    }
  }	// x9View.Standard

// ***********************************************************************
// ***********************************************************************

// define all object functions here
public class StaticObjectData : ParseObject
  {
  public Type	    Header { get; set; }
  public List<ParseChild>    Children { get; set; }
  public Type	    Control { get; set; }
  public fnOnAdd OnAdd { get; set; }
  public fnOnDelete OnDelete { get; set; }
  public fnOnModify OnModify { get; set; }

  /// <summary>
  /// Both strings are read as whole cents and applied to amount; a string that does not parse is
  /// skipped. For example 10.00 with old "250" and new "1000" gives 10.00 - 2.50 + 10.00 = 17.50.
  /// </summary>
  public static x9Amount AdjustAmount (x9Amount amount, string oldAmount, string newAmount)
    {
    long o;
    if (long.TryParse (oldAmount, out o))
      {
      amount = (x9Amount)((decimal)amount - o / 100M);
      }
    long n;
    if (long.TryParse (newAmount, out n))
      {
      amount = (x9Amount)((decimal)amount + n / 100M);
      }
    return amount;
    }

  public static x9Amount AdjustAmount (x9Amount amount, x9Amount oldAmount, x9Amount newAmount)
    {
    // Swaps oldAmount for newAmount in the total using decimal arithmetic.
    return (x9Amount)((decimal)amount - (decimal)oldAmount + (decimal)newAmount);
    }

  // sets up event function to determine whether object is canadian or not
  public fnIsCanadian IsCanadian { get; set; }

  public StaticObjectData()
    {
    // By default an object is Canadian when its parent is, and false at the root.
    IsCanadian = x => (x.Parent != null) ? x.Parent.IsCanadian : false;
    }

  public Standard Standard { get; set; }

  /// <summary>
  /// Scans the cash letter's components after obj's bundle and passes only the first Record75 found
  /// to fn; nothing happens if there is none.
  /// </summary>
  public static void Update75(x9EnumerableObject obj, fnUpdate75 fn)
    {
    x9Bundle bundle = obj.Bundle;
    x9CashLetter cl = bundle.CashLetter;
    for (int i = cl.Components.IndexOf(bundle) + 1; i < cl.Components.Count; ++i)
      {
      x9EnumerableObject component = cl.Components[i];
      if (component is Record75)
        {
        fn((Record75)component);
        return;	// only one of these
        }
      }
    }

  /// <summary>
  /// Calls fn for every Record85 in the cash letter whose RoutingNumber equals routingNumber; there
  /// may be several or none.
  /// </summary>
  public static void Update85(x9EnumerableObject obj, string routingNumber, fnUpdate85 fn)
    {
    foreach (object o in obj.CashLetter.Components)
      {
      Record85 record85 = o as Record85;
      if (record85 != null && record85.RoutingNumber == routingNumber)
        {
        fn(record85);
        }
      }
    }
  }

/************************************************************************/
/********************* static record definition *************************/
/************************************************************************/
public class StaticRecordData : ParseObject
  {
  /// <summary>
  /// Indexed by record type 0 to 99; a nonzero entry fixes the size of FieldMap for that record,
  /// and zero means the size falls back to the descriptor count.
  /// </summary>
  public static byte[] s_FieldCounts;

  static StaticRecordData()
    {
    s_FieldCounts = new byte[100];
    for (int i = 0; i < 100; ++i)
      {
      s_FieldCounts[i] = 0;
      }
    s_FieldCounts[1] = 14;
    s_FieldCounts[10] = 18;
    s_FieldCounts[20] = 13;
    s_FieldCounts[25] = 16;
    s_FieldCounts[26] = 14;
    s_FieldCounts[27] = 29;
    s_FieldCounts[28] = 14;
    s_FieldCounts[31] = 16;
    s_FieldCounts[32] = 14;
    s_FieldCounts[33] = 12;
    s_FieldCounts[34] = 30;
    s_FieldCounts[35] = 14;
    s_FieldCounts[40] = 8;
    s_FieldCounts[41] = 7;
    s_FieldCounts[50] = 27;
    s_FieldCounts[52] = 28;
    s_FieldCounts[54] = 51;
    s_FieldCounts[55] = 14;
    s_FieldCounts[56] = 11;
    s_FieldCounts[61] = 15;
    s_FieldCounts[64] = 8;
    s_FieldCounts[68] = 48;
    s_FieldCounts[70] = 11;
    s_FieldCounts[75] = 9;
    s_FieldCounts[85] = 8;
    s_FieldCounts[90] = 12;
    s_FieldCounts[99] = 10;
    }

  /// <summary>
  /// Assigning an empty list runs the FieldDescriptors setter, which leaves FieldDefinitions empty
  /// and FieldMap null.
  /// </summary>
  public StaticRecordData()
    {
    RecordNumber = 0;
    RecordValidation = ValidationCriteria.Required;
    FieldDescriptors = new List<KeyValuePair<int, Field>>();
    Missing = ampCode.RecordMissing;
    NotSupported = ampCode.RecordNotSupported;
    OutOfOrder = ampCode.RecordOutOfOrder;
    }

  public int    RecordNumber { get; set; }

  /// <summary>
  /// One shared eight-digit numeric definition, returned by RecordLengthFieldDetails for every
  /// record.
  /// </summary>
  private static Field s_recordLengthField = new Field()
    {
    Label		  = "Record Length Indicator",
    ValidationCriteria	  = ValidationCriteria.Required,
    DataType		  = Field.Numeric,
    DataLength		  = 8
    };

  public Field[]    FieldDefinitions { get; private set; }
  public byte[]	    FieldMap { get; private set; }
  public ValidationCriteria RecordValidation { get; set; }
  public fnOnGenerate OnGenerate { get; set; }
  public Standard   Standard { get; set; }
  public x9Code    Missing { get; set; }
  public x9Code    NotSupported { get; set; }
  public x9Code    OutOfOrder { get; set; }

  /// <summary>
  /// Write-only; each key packs the record type in bits 8-15 and the field position in bits 0-7.
  /// The map is sized from the first key and filled with 255, which marks a position with no entry.
  /// Each new key maps its position to a running count of distinct keys. A key repeated at once
  /// adds to FieldDefinitions but not to the count, so with keys 0x1900, 0x1901, 0x1901, 0x1902
  /// (record 25, 16 slots) map[0..2] are 0, 1 and 2 while there are four definitions.
  /// </summary>
  public List<KeyValuePair<int, Field>>	    FieldDescriptors
    {
    set
      {
      List<Field> fieldList		= new List<Field>();
      byte[]	  map		= null;

      int	  specIndex  = 0;
      int	  prevSub	= -1;

      foreach (KeyValuePair<int, Field> kvp in value)
        {
        if (map == null)
          {
          // For the key 0x1902 this gives 0x19, which is record 25.
          int rt = (kvp.Key & 0x00FF00) >> 8;
          int nr = (rt > 0 && s_FieldCounts[rt] > 0) ? s_FieldCounts[rt] : value.Count;
          map = new byte[nr];
          for (int i = 0; i < nr; ++i)
            {
            map[i] = 255;
            }
          }
        if (kvp.Key != prevSub)
          {
          // assign mapping fileIndex --> specIndex
          map[(kvp.Key & 0xFF)] = (byte)specIndex++;
          prevSub = kvp.Key;
          }
        // Writes the packed key into the Field object itself, which is the key Verify later groups
        // by.
        kvp.Value.Index = kvp.Key;
        fieldList.Add (kvp.Value);
        }
      FieldDefinitions = fieldList.ToArray();
      FieldMap = map;
      }
    }

  public Field RecordLengthFieldDetails { get { return s_recordLengthField; } }
  }	// x9View.StaticRecordData

/// <summary>
/// Lets a field descriptor list be written as a collection initializer of { key, field } pairs.
/// Keys may repeat (alternatives chosen by UseField), so the list is not a dictionary.
/// </summary>
public static class FieldDescriptorList
  {
  public static void Add (this List<KeyValuePair<int, Field>> list, int key, Field field)
    {
    list.Add (new KeyValuePair<int, Field> (key, field));
    }
  }

// ***********************************************************************
// ***********************************************************************

public class Test
  {
  public Test()
    {
    Function = null;
    Pattern = "";
    IgnoreCase = true;
    Message = "";
    Regex = null;
    RightToLeft = false;
    }
  public AnalyzeDelegate Function { get; set; }
  public string Pattern { get; set; }
  public bool IgnoreCase { get; set; }
  public string Message { get; set; }
  public System.Text.RegularExpressions.Regex Regex { get; set; }
  public bool RightToLeft { get; set; }

  /// <summary>
  /// Compiles Regex from Pattern on the first call and keeps it, so later changes to Pattern are
  /// ignored. The check fails when the regex does not match or Function returns anything other than
  /// Valid. An empty Pattern with no Function always passes. Patterns without anchors can match
  /// anywhere in s.
  /// </summary>
  public bool Check (string s)
    {
    bool bRetVal = true;

    if (Regex == null && !string.IsNullOrEmpty (Pattern))
      {
      // 'Singleline' keeps the match from stopping at a \n (0x0A)
      System.Text.RegularExpressions.RegexOptions opts = System.Text.RegularExpressions.RegexOptions.Compiled |
                                                         System.Text.RegularExpressions.RegexOptions.Singleline;
      if (IgnoreCase)
        opts |= System.Text.RegularExpressions.RegexOptions.IgnoreCase;
      if (RightToLeft)
        opts |= System.Text.RegularExpressions.RegexOptions.RightToLeft;
      Regex = new System.Text.RegularExpressions.Regex (Pattern, opts);
      }

    if ((Regex != null && !Regex.IsMatch (s)) ||
        (Function != null && Function (s) != eObjectState.Valid))
      {
      bRetVal = false;
      }
    return bRetVal;
    }
  }	// Test
}
