/*
 * Models one cash letter: a Type 10 header, the bundles, credit items, account totals and loose
 * records under it, and a Type 90 control record. Parse walks a shared record list, generating a
 * missing 10 or 90 and inserting it into the list, and hands each run of records to a child parser
 * that reports how many records it consumed and inserted. The count, amount and header properties
 * read and write straight through to the current 10 and 90 records, so they depend on those
 * records being set. ExecutePickItem later finds an item by counting down through the children
 * that Parse built.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using MelsaRia.x9IF;
using x9View.Fields;

namespace x9View
{

public class x9CashLetter : x9Obj, ICashLetter
{
  public ModifiedHandler Modified;

  #region Properties

  #region Counts and amounts

  /// <summary>
  /// Each count or amount pairs a stored value with a _Calculated one on the same Type 90 record;
  /// both go through CashLetterControl, which the constructor sets, so they work even before a
  /// file's own 90 is parsed.
  /// </summary>
  public int  BundleCount         { get { return CashLetterControl.BundleCount;          } set { CashLetterControl.BundleCount          = value; } }
  public int  BundleCount_Calculated  { get { return CashLetterControl.BundleCount_Calculated;   } set { CashLetterControl.BundleCount_Calculated   = value; } }
  public int  ItemCount           { get { return CashLetterControl.ItemCount;            } set { CashLetterControl.ItemCount            = value; } }
  public int  ItemCount_Calculated    { get { return CashLetterControl.ItemCount_Calculated;     } set { CashLetterControl.ItemCount_Calculated     = value; } }
  public x9Amount  Amount             { get { return CashLetterControl.Amount;                   } set { CashLetterControl.Amount                   = value; } }
  public x9Amount  Amount_Calculated      { get { return CashLetterControl.Amount_Calculated;        } set { CashLetterControl.Amount_Calculated        = value; } }
  public int  ImageCount          { get { return CashLetterControl.ImageCount;           } set { CashLetterControl.ImageCount           = value; } }
  public int  ImageCount_Calculated   { get { return CashLetterControl.ImageCount_Calculated;    } set { CashLetterControl.ImageCount_Calculated    = value; } }
  public int  DebitItemCount      { get { return CashLetterControl.DebitItemCount;       } set { CashLetterControl.DebitItemCount       = value; } }
  public int  DebitItemCount_Calculated   { get { return CashLetterControl.DebitItemCount_Calculated;    } set { CashLetterControl.DebitItemCount_Calculated    = value; } }
  public x9Amount  DebitAmount        { get { return CashLetterControl.DebitAmount;              } set { CashLetterControl.DebitAmount              = value; } }
  public x9Amount  DebitAmount_Calculated { get { return CashLetterControl.DebitAmount_Calculated;   } set { CashLetterControl.DebitAmount_Calculated   = value; } }
  public int  CreditItemCount     { get { return CashLetterControl.CreditItemCount;      } set { CashLetterControl.CreditItemCount      = value; } }
  public int  CreditItemCount_Calculated  { get { return CashLetterControl.CreditItemCount_Calculated;   } set { CashLetterControl.CreditItemCount_Calculated   = value; } }
  public x9Amount  CreditAmount       { get { return CashLetterControl.CreditAmount;             } set { CashLetterControl.CreditAmount             = value; } }
  public x9Amount  CreditAmount_Calculated{ get { return CashLetterControl.CreditAmount_Calculated;  } set { CashLetterControl.CreditAmount_Calculated  = value; } }

  #endregion

  #region Inserter

  #endregion

  #region Header record

  /// <summary>
  /// Read-only alias of FedWorkType below; like every header-backed property it throws a
  /// NullReferenceException until a Record10 has been set through AddChild or Parse.
  /// </summary>
  public string WorkType                 { get { return CashLetterHeader.FedWorkType; } }
  public   string      DestinationRoutingNumber  { get { return CashLetterHeader.DestinationRoutingNumber;  } set { CashLetterHeader.DestinationRoutingNumber    = value;} }
  public   string      ECERoutingNumber    { get { return CashLetterHeader.ECEInstitutionRoutingNumber; } }
  public   string      DocumentationType   { get { return CashLetterHeader.DocumentationType;           } }
  public   int         CollectionType      { get { return CashLetterHeader.CollectionType;  } }
  public   string      ID                  { get { return CashLetterHeader.ID;}}
  public   string      FedWorkType         { get { return CashLetterHeader.FedWorkType;                 } set { CashLetterHeader.FedWorkType       = value; } }

  public   x9Date  BusinessDate       {  get{ return CashLetterHeader.BusinessDate;  } }
  public   x9Date  CreateDate         {  get{ return CashLetterHeader.CreationDate;  } }
  public   x9Time  CreateTime         {  get{ return CashLetterHeader.CreationTime;  } }

  #endregion

  #region Control record

  public   x9Date  SettlementDate     {  get{ return CashLetterControl.SettlementDate;   } }
  public   string      ECEName             {  get{ return CashLetterControl.ECEInstitution;   } }
  /// <summary>
  /// Though grouped with the control record, these two read the Type 10 header.
  /// </summary>
  public   string      OriginatorContact   {  get{ return CashLetterHeader.OriginatorContactName; } }
  public   string      OriginatorPhone     {  get{ return CashLetterHeader.OriginatorContactPhoneNumber; } }
  public   string               ReturnsIndicator    { get { return CashLetterHeader.ReturnsIndicator; } set { CashLetterHeader.ReturnsIndicator = value; } }

  #endregion

  override public x9CashLetter  CashLetter   { get { return this; } }
  override public bool IsActionable { get { return true; } }
  override public bool IsRemovable { get { return true; } }

  /// <summary>
  /// These four ask whether a given control field holds a valid value, so a report can tell an
  /// absent debit or credit total from a zero one.
  /// </summary>
  public bool HasDebitAmount  { get { return Control.IsValidField((int)Record90_Fields.CashLetterDebitTotalAmount); } }
  public bool HasDebitItemCount { get { return Control.IsValidField((int)Record90_Fields.CashLetterDebitItemCount); } }
  public bool HasCreditAmount  { get { return Control.IsValidField((int)Record90_Fields.CashLetterCreditTotalAmount); } }
  public bool HasCreditItemCount { get { return Control.IsValidField((int)Record90_Fields.CashLetterCreditItemCount); } }
  /// <summary>
  /// Filters Components to IBundle children and copies them into a new list, so later changes to
  /// Components don't alter a result already returned.
  /// </summary>
  public IEnumerable<IBundle> Bundles                  { get { return ((IEnumerable)Components).OfType<IBundle>().ToList(); } }

  #endregion

  #region Header, Control

  override
  public BaseRecord Header    { get { return CashLetterHeader; } }
  override
  public BaseRecord Control   { get { return CashLetterControl; } }

  /// <summary>
  /// Null until AddChild receives a Record10.
  /// </summary>
  Record10                    CashLetterHeader     = null;

  /// <summary>
  /// Fills the typed header or control slot before the base adds the child, so the same object is
  /// reachable both ways; a Record90 goes through the CashLetterControl setter and so is reparented
  /// to this cash letter.
  /// </summary>
  override public void AddChild(x9EnumerableObject obj)
  {
    if (obj is Record10)
    {
      CashLetterHeader = (Record10) obj;
    }
    else if(obj is Record90)
    {
      CashLetterControl = (Record90) obj;
    }
    base.AddChild(obj);
  }
  Record90 m_cashLetterControl  = null;
  /// <summary>
  /// The setter dereferences value, so null can't be assigned. Before replacing an existing 90 it
  /// copies that record's calculated values onto the new one, which is what happens when Parse
  /// swaps the constructor's default for the file's own 90.
  /// </summary>
  public Record90 CashLetterControl
  {
    get { return m_cashLetterControl; }
    set
    {
      //set "this" as the cash letter record's parent
      value.Parent = this;
      //if already set, duplicate the calculated values
      if (m_cashLetterControl != null) { value.CopyCalculatedValues(m_cashLetterControl); }
      
      m_cashLetterControl = value;
    }
  }

  #endregion
  #region Child List

  public Record61             Last61            { get; set; }

  public x9CashLetter First                   { set {} }

  #endregion

  #region Record definitions

  #region 61 Credit Items
  #endregion

  #region 64 Return Location
  #endregion

  #region 66 Return Location

  #endregion

  #region 70 Cash Letter

  #endregion

  #endregion

  #region Constructors
  public x9CashLetter(Standard standard, x9Obj parent, int absoluteIndex, int relativeIndex)
    : base (parent)
  {
    m_objData = standard.GetObjectData("x9CashLetter");
    Last61 = null;
    AbsoluteIndex = absoluteIndex;
    RelativeIndex = relativeIndex;

    //create a "default" 90 record.  In some standards, it is required, in others optional.
    CashLetterControl = (Record90)standard.GetRecord("90", onDemandOnly: true);
    CashLetterControl.Parent = this;
  }

  #endregion
  #region Parser
  public string CashLetterRecordTypeIndicator { get { return CashLetterHeader.RecordType; } }
  /// <summary>
  /// Reads the cash letter from recList starting at beg, with end as the exclusive limit. added
  /// counts records inserted by this call and its children; consumed counts every record taken from
  /// beg, inserted ones included. Example: [10, 20, 25, 70, 90] with beg 0 and a bundle that
  /// consumes three records leaves i and consumed at 5.
  /// </summary>
  override public void Parse(RecordArrayList recList, int beg, int end, out int added, out int consumed, List<x9Item> itemList, ParseContext parseContext)
  {
    BaseRecord          rec;
    Standard standard   = parseContext.Standard;
    int         i       = beg;
    added               = 0;

    // 10
    if ( i < end )
    {
      rec = recList[i];
      // A missing header is generated and inserted at i, and end grows by one so the range still
      // covers the same original records. If beg is already at end, no header is set.
      if (rec.RecordNumber != 10)
      {
        rec = standard.GetRecord("10", onDemandOnly: true);
        recList.Insert(i, rec);
        parseContext.TotalRecords++;
        added++;
        end++;
      }
      CashLetterHeader       = (Record10) rec;
      AddChild(rec);
      i++;
    }

    //find the 90 (look forward and update end
    //if the 90 isn't found here, it will be inserted where the loop stops
    bool found90 = false;
    int j;
    // Scans for this cash letter's 90, stopping early at a 99 or a new 10 so a missing 90 doesn't
    // pull in the next cash letter's records. j ends at the 90, at the stopping record, or at end.
    for (j = i ; j < end ; j++)
    {
      if (recList[j].RecordNumber == 90)
      {
        CashLetterControl = (Record90)recList[j];
        found90 = true;
        break;
      }

      //handle broken detail headers here.  only check for NEW records in data service records, until we find our own 90
      if(recList[j].RecordNumber == 99 || recList[j].RecordNumber == 10 )
      {
        break;
      }
    }

    if (!found90)
    {
      // Inserts the current control, which is the constructor's default here, at j, so it sits
      // just before the record that stopped the scan.
      recList.Insert(j, CashLetterControl);
      parseContext.TotalRecords++;
      added++;
    }
    // From here end marks the 90, so the body loop covers only the records between header and
    // control.
    end = j;
    CashLetterControl.Parent = this;
    
    //parse sub components which will be bundles and records directly under the cash letter
    while (i < end)
    {
      rec = recList[i];
      // Unsupported records and 66 records are kept as direct children and skipped one at a time.
      if (!rec.IsSupported || rec.RecordNumber == 66)
      {
        i++;
        AddChild(rec);
      }
      else
      {
        int bundleAdded = 0;
        int bundleRecConsumed = 0;
        // In PrivaVio every remaining supported record starts a bundle, whatever its type; the
        // bundle parser reports how many records it took.
        if(Standard == Standard.PrivaVio)
        {
          //PrivaVio can have zero, one or many bundles without exploicit records
          x9Bundle bundle = new x9Bundle(standard, this, parseContext.AbsoluteBundleIndex++, parseContext.RelativeBundleIndex++);
          parseContext.BeginBundle();
          // Collection types above 2 mark the bundle as not forward; unlike the default case
          // below, 12 gets no exception here.
          if (CollectionType >2)
          {
            bundle.IsForward = false;
          }
          bundle.Parse(recList, i, end, out bundleAdded, out bundleRecConsumed, itemList, parseContext);
          parseContext.EndBundle();
          AddChild(bundle);
        }
        else
        {
          switch (rec.RecordNumber)
          {
          // 40 and 41 start an account totals group, parsed like a bundle with its own consumed
          // and added counts.
          case 40:
          case 41:
            x9AccountTotals acctTotals = new x9AccountTotals(standard, this);
            acctTotals.Parse(recList, i, end, out bundleAdded, out bundleRecConsumed, itemList, parseContext);
            AddChild(acctTotals);
            break;

          case 61:
            // Only reached in the non–PrivaVio branch, so this test is always false here and
            // the insertion below does not run.
            if(Standard == Standard.PrivaVio)
            {
              BaseRecord rec20 = null;
              rec20 = standard.GetRecord("20", onDemandOnly: true);
              if (rec20 != null)
              {
                recList.Insert(i, rec20);
                bundleAdded++;
                break;
              }
            }
            // Takes and advances the item index counters held in parseContext.
            x9CreditItem creditItem = new x9CreditItem_61(standard, this, parseContext.AbsoluteItemIndex++, parseContext.RelativeItemIndex++);
            creditItem.Parse(recList, i, end, out bundleAdded, out bundleRecConsumed, itemList, parseContext);
            AddChild(creditItem);
            break;

          // 75 and 85 records become direct children and consume exactly one record each.
          case 75:
            AddChild(rec);
            bundleRecConsumed = 1; 
            break;
          case 85:
            AddChild(rec);
            bundleRecConsumed = 1; 
            break;

          default:
            //Create new bundle and hand off to bundle parser
            x9Bundle bundle = new x9Bundle(standard, this, parseContext.AbsoluteBundleIndex++, parseContext.RelativeBundleIndex++);
            parseContext.BeginBundle();
            // Collection type 12 stays forward even though it is above 2.
            if (CollectionType >2 && CollectionType != 12)
            {
              bundle.IsForward = false;
            }
            bundle.Parse(recList, i, end, out bundleAdded, out bundleRecConsumed, itemList, parseContext);
            parseContext.EndBundle();
            AddChild(bundle);
            break;
          }
        }
        // Inserted records shift the 90 right, so end moves with added. Example: a bundle that
        // inserts a missing 70 reports added 1, moving end and the 90 from 4 to 5.
        i += bundleRecConsumed;
        added += bundleAdded;
        end += bundleAdded;
      }
    }

    // 90
    if (CashLetterControl != null)
    {
      // The control is added last so it follows the bundles in Components, and i steps over the 90
      // sitting at end.
      AddChild(CashLetterControl);
      i++;
    }

    // RecordsProcessed gets the absolute index just past the 90, not a count relative to beg.
    parseContext.RecordsProcessed = i;
    consumed = i - beg;
    return;
  }

  #endregion

  #region Properties and methods

  override public string Name
  {
    get
    {
      // Example: Index 2 and ID " 17" give "Cash Letter 2 - 17 ", with a trailing space.
      return string.Format("Cash Letter {0} - {1} ",Index.ToString(),ID.Trim());
    }
  }

  /// <summary>
  /// bundle and item are 1-based positions counted down by reference. A bundle of 0 means item
  /// counts credit items held directly by the cash letter; otherwise bundle picks the nth x9Bundle
  /// child and item is passed on for that bundle to count. Returns false when the position isn't
  /// reached; in the zero-bundle case item is not restored, so after a miss it is reduced by the
  /// credit items passed.
  /// </summary>
  public Boolean ExecutePickItem(AnalyzeContext analyzeContext, ref int bundle, ref int item, long code, bool useAbsolute)
  {
    Boolean rc = false;
    // With useAbsolute the decremented bundle is left as is: a request for bundle 5 that passes 3
    // bundles here returns with bundle 2, so the count can go on in the next cash letter;
    // otherwise the caller's value is restored.
    int     save    = bundle;

    //handle the zero bundle case, which only appears in PrivaVio files
    if (bundle == 0)
    {
      //find all of the credit items and decrement item until 0.  on 0 do item call
      foreach (var subrec in Components)
      {
        if (subrec as x9CreditItem != null)
        {
          if ((--item) == 0)
          {
            rc = (subrec as x9CreditItem).ExecutePickItem(analyzeContext, code);
            break;
          }
        }
      }
    }
    else
    {
      //find all of the bundles and decrement bundle(or absolute band) until 0.  on 0 do item (calling bundle's item call)and return
      foreach (var subrec in Components)
      {
        if (subrec as x9Bundle != null)
        {
          if ((--bundle) == 0)
          {
            rc = (subrec as x9Bundle).ExecutePickItem(analyzeContext, ref item, code, useAbsolute);
            break;
          }
        }
      }
    }
    //restore absolute bundle for images and calls
    if (!useAbsolute) { bundle = save; }
    return rc;
  }

  #endregion Views
}
}
