/*
 * Models one bundle of a cash letter: a header record 20, the items and loose records inside it,
 * and a control record 70. Parse starts at a record index and inserts a default 20 or 70 when the
 * file lacks one. It then groups the records between them into forward, return, credit and deposit
 * item objects, inserting generated item headers where the active standard allows it. Counts and
 * amounts read and write the control record, and descriptive values read the header. The parse
 * context's record total and item indexes advance as records are inserted and items are built.
 */
using System;
using System.Collections.Generic;
using x9View.Fields;
using MelsaRia.x9IF;

namespace x9View
{
    public class x9Bundle : x9Obj, IBundle
    {
        public ModifiedHandler Modified;

        // Identification and format information for bundles.
        protected Record20 BundleHeader;
        /// <summary>
        /// Backing field for BundleControl. Assign through the property so that the new record gets
        /// this bundle as parent and inherits the calculated totals.
        /// </summary>
        protected Record70 m_bundleControl;
        /// <summary>
        /// Set to true by the constructor. Parse uses it to choose whether an image record with no
        /// item header gets a generated 25 or a generated 31.
        /// </summary>
        public bool IsForward;

        /// <summary>
        /// Each reported value and its _Calculated counterpart both live on the control record.
        /// When the control is replaced, the calculated ones carry over through the BundleControl
        /// setter.
        /// </summary>
        public x9Amount Amount                      { get { return BundleControl.Amount; } set { BundleControl.Amount = value;     } }
        public x9Amount Amount_Calculated           { get { return BundleControl.Amount_Calculated; } set { BundleControl.Amount_Calculated = value; } }

        public int      ItemCount                   { get { return BundleControl.ItemCount; }   set { BundleControl.ItemCount = value; } }
        public int      ItemCount_Calculated        { get { return BundleControl.ItemCount_Calculated;  } set { BundleControl.ItemCount_Calculated = value; } }

        public x9Amount MICRValidAmount             { get { return BundleControl.MICRValidAmount; }     set { BundleControl.MICRValidAmount = value; } }
        public x9Amount MICRValidAmount_Calculated  { get { return BundleControl.MICRValidAmount_Calculated; }  set { BundleControl.MICRValidAmount_Calculated = value; } }

        public int      ImageCount                  { get { return BundleControl.ImageCount; }  set { BundleControl.ImageCount = value; } }
        public int      ImageCount_Calculated       { get { return BundleControl.ImageCount_Calculated; }   set { BundleControl.ImageCount_Calculated = value; } }

        public int      DebitItemCount              { get { return BundleControl.DebitItemCount; }  set { BundleControl.DebitItemCount = value; } }
        public int      DebitItemCount_Calculated   { get { return BundleControl.DebitItemCount_Calculated; }   set { BundleControl.DebitItemCount_Calculated = value; } }

        public x9Amount DebitAmount                 { get { return BundleControl.DebitAmount; } set { BundleControl.DebitAmount = value; } }
        public x9Amount DebitAmount_Calculated      { get { return BundleControl.DebitAmount_Calculated; }  set { BundleControl.DebitAmount_Calculated = value; } }

        public int      CreditItemCount             { get { return BundleControl.CreditItemCount; } set { BundleControl.CreditItemCount = value; } }
        public int      CreditItemCount_Calculated  { get { return BundleControl.CreditItemCount_Calculated; }  set { BundleControl.CreditItemCount_Calculated = value; } }

        public x9Amount CreditAmount                { get { return BundleControl.CreditAmount; } set { BundleControl.CreditAmount = value; } }
        public x9Amount CreditAmount_Calculated     { get { return BundleControl.CreditAmount_Calculated; } set { BundleControl.CreditAmount_Calculated = value; } }
        
        /// <summary>
        /// These read the header, so they need BundleHeader to be set by AddChild or Parse first;
        /// until then it is null.
        /// </summary>
        public int      CollectionType              { get { return BundleHeader.CollectionType; } }
        public x9Date   BusinessDate                { get { return BundleHeader.BusinessDate;   } }
        public string   DestinationRoutingNumber    { get { return BundleHeader.DestinationRoutingNumber;   } set { BundleHeader.DestinationRoutingNumber = value; } }
        public string   ECERoutingNumber            { get { return BundleHeader.ECEInstitutionRoutingNumber; } }
        public string   ID                          { get { return BundleHeader.ID.Trim();                    } }
        public x9Date   CreateDate                  { get { return BundleHeader.CreationDate;       }   }
        public int      SequenceNumber              { get { return BundleHeader.SequenceNumber;     }   }
        public string   CycleNumber                 { get { return BundleHeader.CycleNumber;        }   }
        public string   ReturnLocationRoutingNumber { get { return BundleHeader.ReturnLocationRoutingNumber; } }

        public override bool IsRemovable   { get { return true; } }

        /// <summary>
        /// These report whether the current control record defines the field.
        /// </summary>
        public bool HasCreditAmount      { get { return Control.IsValidField((int)Record70_Fields.BundleCreditTotalAmount);  } }
        public bool HasCreditItemCount   { get { return Control.IsValidField((int)Record70_Fields.BundleCreditItemCount);  } }
        public bool HasDebitAmount       { get { return Control.IsValidField((int)Record70_Fields.BundleDebitTotalAmount);  } }
        public bool HasDebitItemCount    { get { return Control.IsValidField((int)Record70_Fields.BundleDebitItemCount);  } }

        /// <summary>
        /// Control is what the Has... properties above query, so they follow whichever 70 record is
        /// current.
        /// </summary>
        public override BaseRecord Header   { get { return BundleHeader;   } }
        public override BaseRecord Control  { get { return BundleControl;  } }

        /// <summary>
        /// The constructor installs a default 70. When Parse later finds the file's own 70, the
        /// setter moves the calculated values from the default onto it before replacing it. A null
        /// value throws at the Parent assignment.
        /// </summary>
        public Record70 BundleControl
        {
            get
            {
                return m_bundleControl;
            }
            set
            { 
                value.Parent = this;
                if(m_bundleControl != null)
                    value.CopyCalculatedValues(m_bundleControl);
                m_bundleControl = value;
            }
        }

        /// <summary>
        /// Keeps the header and control references in step with the children. Adding a 20 or 70
        /// through here replaces the previous one, and for a 70 that goes through the BundleControl
        /// setter.
        /// </summary>
        public override void AddChild(x9EnumerableObject obj)
        {
            if (obj is Record20)
            {
                BundleHeader = (Record20)obj; 
            }
            else if (obj is Record70) 
            {
                BundleControl = (Record70)obj;
            }

            base.AddChild(obj);
        }

        public override x9Bundle Bundle
        {
            get { return this; }
        }

        /// <summary>
        /// Seeding a default 70 lets the control-backed properties work right away. Parse also
        /// inserts this same object into the record list when the file has no 70 for this bundle.
        /// </summary>
        public x9Bundle(Standard standard, x9Obj parent, int absoluteIndex, int relativeIndex) : base(parent)
        {
            m_objData = standard.GetObjectData("x9Bundle");
            IsForward = true;
            AbsoluteIndex = absoluteIndex;
            RelativeIndex = relativeIndex;
            BundleControl = (Record70) standard.GetRecord("70", true);
            BundleControl.Parent = this;
        }
        
        public override string Name
        {
            // Index comes from the base class; the trimmed ID requires a header.
            get { return string.Format("Bundle {0} - {1}", Index.ToString(), BundleHeader.ID.Trim()); }
        }

        public override bool IsActionable   { get { return true; } }

        public int IndexOf(x9Item item)
        {
            int index = 0;
            return index;
        }

        /// <summary>
        /// recList is edited in place: every inserted record bumps parseContext.TotalRecords, the
        /// out value added, and the local end, so the indexes stay valid for the caller. consumed
        /// counts the header, the body and the control, generated ones included.
        /// </summary>
        public override void Parse(RecordArrayList recList, int beg, int end, out int added, out int consumed, List<x9Item> itemList, ParseContext parseContext)
        {
            Standard standard = parseContext.Standard;

            int first = beg;

            added = 0;
            // If the range is not empty, its first record must be a 20. For example, with beg 5,
            // end 9 and a 25 at index 5, a default 20 is inserted at 5, end becomes 10, and
            // scanning resumes at 6. With an empty range no header is set, only the control is
            // inserted and consumed, and consumed is 1.
            if (first < end)
            {
                BaseRecord baseRecord = recList[first];
                if (baseRecord.RecordNumber != 20)
                {
                    baseRecord = standard.GetRecord("20", true);
                    recList.Insert(first, baseRecord);
                    ++parseContext.TotalRecords;
                    ++added;
                    ++end;
                }
                BundleHeader = (Record20) baseRecord;
                AddChild(baseRecord);
                first++;
            }

            // Looks for this bundle's 70, stopping early at the next 20, which starts another
            // bundle. If neither is found, last ends at end.
            bool lastWas70 = false;
            int last;
            for (last = first; last < end; last++)
            {
                int recordNumber = recList[last].RecordNumber;
                if (recordNumber == 70)
                {
                    BundleControl = (Record70) recList[last];
                    lastWas70 = true;
                    break;
                }
                else if(recordNumber == 20)
                {
                    break;
                }
            }

            // No 70 was found, so the default control goes in at last, ahead of any following 20.
            // For example, if the scan stops at a 20 at index 12, the default 70 takes index 12
            // and the 20 moves to 13.
            if (!lastWas70)
            {
                recList.Insert(last, BundleControl);
                ++parseContext.TotalRecords;
                ++added;
            }

            // From here on the body is only the records between the header and the control.
            end = last;
            BundleControl.Parent = this;

            // Each pass either moves first forward by advance or inserts a generated record at
            // first and leaves advance at 0. In the second case, the next pass meets the generated
            // header at the same index and handles it as an item.
            while (first < end)
            {
                BaseRecord baseRecord = recList[first];

                int advance = 0;
                int deltaRecords = 0;
                
                // Record 66 and unsupported records take this path. Only a 61 among them becomes
                // an item; any other is added as a loose child.
                if(!baseRecord.IsSupported || baseRecord.RecordNumber == 66)
                {
                    if (baseRecord is Record61)
                    {
                        // Under Canadian_015 a 61 starts a deposit object, which becomes a child
                        // as a whole.
                        if (Standard == Standard.Canadian_015)
                        {
                            x9Deposit eDeposit = new x9Deposit(standard, this, parseContext.AbsoluteItemIndex++, parseContext.RelativeItemIndex++);
                            eDeposit.Parse(recList, first, end, out deltaRecords, out advance, itemList, parseContext);
                            first += advance;
                            AddChild(eDeposit);
                        }
                        else
                        {
                            // Under other standards the credit item is parsed, but its records are
                            // added to the bundle one by one. The item is then taken back out of
                            // itemList, so it does not appear as a separate item.
                            x9Item item = new x9CreditItem_61(standard, this, parseContext.AbsoluteItemIndex++, parseContext.RelativeItemIndex++);
                            item.Parse(recList, first, end, out deltaRecords, out advance, itemList, parseContext);
                            for (int i = 0; i < advance; i++)
                                AddChild(recList[first++]);
                            itemList.Remove(item);
                        }
                        added += deltaRecords;
                        end += deltaRecords;
                    }
                    else
                    {
                        first++;
                        AddChild(baseRecord);
                    }
                }
                else
                {
                    switch (baseRecord.RecordNumber)
                    {
                        // A generated 61 is inserted before the 25 and the switch exits with
                        // advance 0. The next pass handles that 61 as case 61, which sets Last61,
                        // so when the 25 is reached again it becomes a forward item. If no 61 can
                        // be made, the 25 falls through to a forward item at once.
                        case 25:
                            // Do a final check of the credit value to see if it should be on a record 61.
                            // This is currently only specified to happen for PrivaVio and BofA.
                            if (Standard == Standard.PrivaVio || Standard == Standard.BankOfAmerica_2011 || Standard == Standard.BankOfAmerica_2014)
                            {
                                if (CashLetter.Last61 == null)
                                {
                                    BaseRecord generated61 = null;
                                    generated61 = standard.GetRecord("61", true);
                                    if (generated61 != null)
                                    {
                                        recList.Insert(first, generated61);
                                        ++parseContext.TotalRecords;
                                        ++deltaRecords;
                                        break;
                                    }
                                }
                            }
                            // If here our checks have passed and we are going ahead and generate a forward item.
                            x9ForwardItem fwdItem = new x9ForwardItem(standard, this, parseContext.AbsoluteItemIndex++, parseContext.RelativeItemIndex++);
                            fwdItem.Parse(recList, first, end, out deltaRecords, out advance, itemList, parseContext);
                            AddChild(fwdItem);
                            break;
                        case 31:
                            x9Item retItem = new x9ReturnItem(standard, this, parseContext.AbsoluteItemIndex++, parseContext.RelativeItemIndex++);
                            retItem.Parse(recList, first, end, out deltaRecords, out advance, itemList, parseContext);
                            AddChild(retItem);
                            break;
                        // Addendum records 26 to 28 arrived without a 25. If the standard allows,
                        // a 25 is inserted ahead of them so that the next pass builds a forward
                        // item; otherwise the record stays a loose child.
                        case 26:
                        case 27:
                        case 28:
                            BaseRecord generated25 = null;
                            if (Record25.CanBeGenerated(Standard))
                                generated25 = standard.GetRecord("25", true);

                            if (generated25 != null)
                            {
                                recList.Insert(first, generated25);
                                ++parseContext.TotalRecords;
                                ++deltaRecords;
                            }
                            else
                            {
                                AddChild(baseRecord);
                                ++advance;
                            }
                            break;
                        // Same handling as for 26 to 28, with a generated 31 so that return
                        // addenda become a return item.
                        case 32:
                        case 33:
                        case 34:
                        case 35:
                            BaseRecord generated31 = null;
                            if (Record31.CanBeGenerated(Standard))
                                generated31 = standard.GetRecord("31", true);

                            if (generated31 != null)
                            {
                                recList.Insert(first, generated31);
                                ++parseContext.TotalRecords;
                                ++deltaRecords;
                            }
                            else
                            {
                                AddChild(baseRecord);
                                ++advance;
                            }
                            break;
                        // Image records with no item header get a generated 25 when the bundle is
                        // forward, or a 31 otherwise, if the standard allows. If no header is
                        // generated, they stay loose children.
                        case 50:
                        case 52:
                        case 54:
                            BaseRecord generatedHeader = null;
                            if (IsForward)
                            {
                                if (Record25.CanBeGenerated(Standard))
                                    generatedHeader = standard.GetRecord("25", true);
                            }
                            else
                            {
                                if (Record31.CanBeGenerated(Standard))
                                    generatedHeader = standard.GetRecord("31", true);
                            }

                            if (generatedHeader != null)
                            {
                                recList.Insert(first, generatedHeader);
                                ++parseContext.TotalRecords;
                                ++deltaRecords;
                            }
                            else
                            {
                                AddChild(baseRecord);
                                ++advance;
                            }
                            break;
                        case 61:
                            // Remembering the latest 61 on the cash letter changes how later 25
                            // and 68 records in this cash letter are handled.
                            CashLetter.Last61 = (Record61)baseRecord;

                            x9CreditItem_61 credit61Item = new x9CreditItem_61(standard, this, parseContext.AbsoluteItemIndex++, parseContext.RelativeItemIndex++);
                            credit61Item.Parse(recList, first, end, out deltaRecords, out advance, itemList, parseContext);
                            AddChild(credit61Item);
                            break;
                        case 68:
                            // Yet another NOT in the specs quirk from PrivaVio.  At this point for
                            //  a binary cash letter, records are either forward or return items, the
                            //  78/68/75 will go with their respective items.  If in a manufactured
                            //  deposit activity file either the 64/78/65/68/75 or 78/98/75 records
                            //  will exist to be paired as "forward items".
                            if (Standard == Standard.PrivaVio)
                            {
                                // The first 68 with no earlier 61 becomes a credit item, and its
                                // header becomes Last61; later 68 records become forward items.
                                if (CashLetter.Last61 == null)
                                {
                                    x9CreditItem_61 forced61Item = new x9CreditItem_61(standard, this, parseContext.AbsoluteItemIndex++, parseContext.RelativeItemIndex++);
                                    forced61Item.Parse(recList, first, end, out deltaRecords, out advance, itemList, parseContext);
                                    CashLetter.Last61 = (Record61)forced61Item.Header;
                                    AddChild(forced61Item); 
                                }
                                else
                                {
                                    // Unlike the other item branches, this one passes the current
                                    // indexes without incrementing them.
                                    x9ForwardItem fwdAddendumItem = new x9ForwardItem(standard, this, parseContext.AbsoluteItemIndex, parseContext.RelativeItemIndex);
                                    fwdAddendumItem.Parse(recList, first, end, out deltaRecords, out advance, itemList, parseContext);
                                    AddChild(fwdAddendumItem);
                                }
                            }
                            else 
                            {
                                AddChild(baseRecord);
                                advance = 1;
                            }
                            break;
                        default:
                            AddChild(baseRecord);
                            advance = 1;
                            break;
                    }
                    // Inserted records also widen end, so the loop still reaches the control
                    // record's position.
                    first += advance;
                    added += deltaRecords;
                    end += deltaRecords;
                }
            }
            
            // The constructor always sets a control, so this adds the 70 as the last child and
            // steps first past it. For example, with beg 5, a header at 5, a body from 6 to 11 and
            // a control at 12, first becomes 13 and consumed is 8.
            if (BundleControl != null)
            {
                AddChild(BundleControl);
                ++first;
            }
            parseContext.RecordsProcessed = first;
            consumed = first - beg;
        }

        /// <summary>
        /// item is a 1-based position counted over this bundle's x9Item children only; loose
        /// records are skipped. For example, with item 2 the second item is picked and item ends at
        /// 0. With item 5 and three items nothing is picked and item ends at 2. A starting value of
        /// zero or less never picks anything.
        /// </summary>
        public bool ExecutePickItem(AnalyzeContext analyzeContext, ref int item, long code, bool useAbsolute)
        {
            bool b = false;

            int old_item = item;
            foreach (x9EnumerableObject component in Components)
            {
                x9Item item_ = component as x9Item;
                if (item_ != null)
                {
                    if (--item == 0)
                    {
                        b = item_.ExecutePickItem(analyzeContext, code);
                        break;
                    }
                }
            }

            // With useAbsolute, the decremented count is left in item so the caller can carry it
            // into the next bundle; otherwise item is restored.
            if (!useAbsolute)
                item = old_item;

            return b;
        }

        public override void Close()
        {
            base.Close();
        }
    }
}
