/*
 * Builds one image view of an item from consecutive records: a required Type 50 detail, a required
 * Type 52 image data record, an optional 54, and optional 55/56 groups. Parse runs a small state
 * machine over the shared record list, generating and inserting any required record that is
 * missing, and AddChild files each known record type into its typed field. The image properties
 * read through the 52 and return 0, null or an empty string when it is absent, while the indicator
 * and side properties read the 50. Analyze reports when the parser had to generate one of the
 * 50/52 pair but not the other.
 */
using System;
using System.Collections.Generic;
using MelsaRia.x9IF;

namespace x9View
{
public class x9CheckView : x9ImageView, ICheckView
{
  #region Generated
  /// <summary>
  /// The 52 record; null until AddChild receives one, which Parse always provides.
  /// </summary>
  public Record52         Data;
                                       
  #endregion
                                       
  #region Record                       

  /// <summary>
  /// The optional 54; set only when the parser finds one right after the 52.
  /// </summary>
  Record54   Analysis;
  #endregion

  #region Header, Control
  override
  public BaseRecord Header    { get { return Detail; } }
  override
  public BaseRecord Control   { get { return null; } }
  #endregion

  public long ImageSize 
  { 
    get 
    {
      long rc = 0;
      if (Data != null) { rc = Data.ImageDataLength; }
      return rc;
    } 
  } 

  override public x9CheckView  View       { get { return this; } }

  /// <summary>
  /// These cast the inherited detail field, so they need a 50 to have been added first.
  /// </summary>
  public int DigitalSignatureIndicator    { get { return ((Record50)detail).DigitalSignatureIndicator;  } }
  public int DigitalCertificateIndicator  { get { return ((Record50)detail).DigitalCertificateIndicator;  } }
  public int ImageIndicator  {  get { return ((Record50)detail).ImageIndicator;  }  }
  public Record50 Detail { get { return (Record50)detail; } }

  #region Constructors

  public x9CheckView(Standard standard, x9Obj parent)
    : base(parent)
  {
    m_objData = standard.GetObjectData("x9CheckView");
  }
  #endregion

  #region Parser

  /// <summary>
  /// Numbers other than 50, 52 and 54, such as 55 and 56, only reach the base list.
  /// </summary>
  override public void AddChild(x9EnumerableObject obj)
  {
    if (obj is BaseRecord)
    {
      BaseRecord rec = (BaseRecord) obj;
      switch (rec.RecordNumber)
      {
        case 50:
          detail = (Record50)rec;
          break;
        case 52:
          Data = (Record52)rec;
          break;
        case 54:
          Analysis = (Record54)rec;
          break;
      }
    }
    base.AddChild(obj);
  }
  /// <summary>
  /// Unlike the other readers of Data this has no null check, so it needs a 52.
  /// </summary>
  public bool Conforms
  {
    get
    {
      return Data.Conforms;
    }
  }


  /// <summary>
  /// this code is very similar to the x9Bundle parser.
  /// if there are errors, the two should be kept in sync.
  /// the intermediate classes like x9Item could be 
  /// a strategy for simplification, as could simplifying
  /// the loop, but we are only saving one line of 
  /// logic now. 
  /// </summary>
  /// <param name="recList"></param>
  /// <param name="beg"></param>
  /// <param name="end"></param>
  /// <param name="added"></param>
  /// <param name="consumed"></param>
  /// <param name="itemList"></param>
  /// <param name="parseContext"></param>
  override public void Parse(RecordArrayList recList, int beg, int end, out int added, out int consumed, List<x9Item> itemList, ParseContext parseContext)
  {
    // State runs 0 (50), 1 (52), 2 (optional 54), 3 (optional 55), 4 (56), 5 (more 56s), with 5
    // returning to 3 on a new 55. Example: [50, 52, 56, 56, 25] takes 50 and 52, passes the 54
    // state, inserts a 55 before the first 56, takes both 56s and stops at the 25, with added 1
    // and consumed 5.
    BaseRecord           rec;
    bool                 isDone = false;
    Standard standard   = parseContext.Standard;
    int                  i      = beg;
    added                       = 0;

    int status = 0;
    while (!isDone)
    {
      // Past end rec is null, which still lets the required 50, 52 and 56 be generated at the end
      // of the range and ends the optional states.
      rec = i < end ? recList[i] : null;
      // Unsupported records are kept and skipped in any state without changing the state.
      if (rec!= null && !rec.IsSupported)
      {
        i++;
        AddChild(rec);
        continue;
      }

      int localAdded = 0;
      int consumed1 = 0;

      switch (status)
      {
        //case 0 -> Get the 50
        case 0:
          if (rec == null || rec.RecordNumber != 50)
          {
            rec = standard.GetRecord("50", onDemandOnly: true);
            recList.Insert(i, rec);
            parseContext.TotalRecords++;
            localAdded++;
          }
          AddChild(rec);
          consumed1 = 1;
          status = 1;
          break;

        //case 1 -> Get the 52
        case 1:
          if (rec == null || rec.RecordNumber != 52)
          {
            rec = standard.GetRecord("52", onDemandOnly: true);
            recList.Insert(i, rec);
            parseContext.TotalRecords++;
            localAdded++;
          }
          AddChild(rec);
          consumed1 = 1;
          status = 2;
          break;

        //case 2 -> Get the optional 54
        case 2:
          if (rec != null && rec.RecordNumber == 54)
          {
            AddChild(rec);
            consumed1 = 1;
          }
          status = 3;
          break;

        //case 3 -> Get an optional 55 if a 56 follows, Can't do 55+ without a 56, 
        case 3:
          // A 56 with no preceding 55 gets a generated 55 inserted before it, so every 56 group
          // starts with a 55.
          if (rec != null && rec.RecordNumber == 56)
          {
            rec = standard.GetRecord("55", onDemandOnly: true);
            recList.Insert(i, rec);
            parseContext.TotalRecords++;
            localAdded++;
          }
          if (rec == null || rec.RecordNumber != 55)
          {
            isDone = true;
          }
          else
          {
            status = 4;
            AddChild(rec);
            consumed1 = 1;
          }
          break;

        //case 4 -> Get a 56 
        case 4:
          if (rec == null || rec.RecordNumber != 56)
          {
            rec = standard.GetRecord("56", onDemandOnly: true);
            recList.Insert(i, rec);
            parseContext.TotalRecords++;
            localAdded++;
          }
          status = 5;
          AddChild(rec);
          consumed1 = 1;
          break;

        //case 5 -> allow 55 or 56 -until something different
        case 5:
          // A 55 consumes nothing here; state 3 takes it on the next pass.
          if (rec != null && rec.RecordNumber == 55)
          {
            status = 3;
          }
          else if (rec == null || rec.RecordNumber != 56)
          {
            isDone = true;
          }
          else
          {
            AddChild(rec);
            consumed1 = 1;
          }
          break;
      }

      i += consumed1;
      added += localAdded;
      // end grows with each insertion so it still marks the same original record.
      end += localAdded;

    }
    parseContext.RecordsProcessed = i + 1;
    consumed = i - beg;
    return;
  }
  #endregion

  /// <summary>
  /// Concatenates four 52 fields with no separator, or gives an empty string when there is no 52.
  /// </summary>
  public string ImageReferenceKey
  {
    get
    {
      return Data != null ? string.Format("{0}{1}{2}{3}", 
        Data.ECEInstitutionRoutingNumber,
        Data.BundleBusinessDate,
        Data.CycleNumber,
        Data.ECEInstitutionItemSequenceNumber) : "";
    }
  }


  override public WorkImage WorkImage 
  {
    get
    {
      WorkImage rc = null;
      if (Data != null) 
      { 
        rc = Data.WorkImage; 
      }
      return rc; 
    }
  }

  override public string ImageError
  {
    get
    {
      string rc = null;
      if (Data != null)
      {
        rc = Data.ImageError;
      }
      return rc;
    }
  }


  override public void Analyze(AnalyzeContext analyzeContext, Boolean doChildren)
  {
    base.Analyze(analyzeContext, doChildren);
    // If only the 50 was generated, the missing 50 is logged against the real 52, and the reverse
    // for a generated 52; nothing is logged here when both or neither were generated.
    if(detail.IsGenerated && !Data.IsGenerated)  
    {
      Data.LogAnalyzeError(Guid.Empty, 0x3400, ampCode.RecordMissing, new Object[] {50}, false);
    }
    if (Data.IsGenerated && !detail.IsGenerated)
    {
      detail.LogAnalyzeError(Guid.Empty, 0x3200, ampCode.RecordMissing, new Object[] { 52 }, false);
    }
  }
  public override CheckSide Side
  {
    get
    {
      CheckSide result = CheckSide.None;
      // ViewSideIndicator 0 is Front and 1 is Back; any other value gives None.
      switch (((Record50)detail).ViewSideIndicator)
      {
        case 0: result = CheckSide.Front; break;
        case 1: result = CheckSide.Back; break;
      }
      return result;
    }
  }
}
}
