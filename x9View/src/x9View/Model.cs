/*
 * Record66 wraps a BaseRecord built from StaticRecordData and turns its field lookups into typed
 * properties: image file names, a source number, endorsements, two MICR strings, a return reason
 * and user data. Each property passes a Record66_Fields member, cast to int, to GetFieldData. It
 * then reads the result's Text, or casts the result to Fields.DateData or Fields.NumberData.
 * Nothing is cached, so every read goes back to the base record, and Endorsement objects are built
 * anew on each read. Only some Record66_Fields members are read here.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace x9View
{
    /// <summary>
    /// Holds the three values read for one endorsement slot; assigning to its properties changes
    /// only this object, not the record it was read from.
    /// </summary>
    public class Endorsement
    {
        public string RoutingNumber { get; set; }
        public string ItemSequenceNumber { get; set; }
        public DateTime BusinessDate { get; set; }
    }

    public class Record66 : BaseRecord
    {
        /// <summary>
        /// Returns the field text as stored, with no trimming or null check on the Text value.
        /// </summary>
        public string BackImage
        {
            get { 
                return GetFieldData((int)Record66_Fields.BackSide_FileName).Text;
            }
        }
        public string FrontImage
        {
            get
            {
                return GetFieldData((int)Record66_Fields.FrontSide_FileName).Text;
            }
        }
        public int Source
        {
            get
            {
                // Casts the field data to NumberData and narrows its Number with an explicit int
                // cast, so this getter relies on the Source field being number data.
                return (int)((Fields.NumberData)GetFieldData((int)Record66_Fields.Source)).Number;
            }
        }
        public Endorsement BOFD
        {
            get {
                // Unlike SubsequentEndorsements, this getter always returns an Endorsement, even
                // when the routing number text is blank. The date comes from casting the field
                // data to DateData. Two reads give two distinct objects with equal values.
                Endorsement ret = new Endorsement()
                {
                    RoutingNumber = GetFieldData((int)Record66_Fields.BOFD_RoutingNumber).Text,
                    ItemSequenceNumber = GetFieldData((int)Record66_Fields.BOFD_ItemSequenceNumber).Text,
                    BusinessDate = ((Fields.DateData)GetFieldData((int)Record66_Fields.BOFD_Date)).Date
                };
                return ret;
            }
        }
        public Endorsement Truncating
        {
            get
            {
                // Same three-field pattern as BOFD, using the Truncating keys; no blank check is
                // made here either.
                Endorsement ret = new Endorsement()
                {
                    RoutingNumber = GetFieldData((int)Record66_Fields.Truncating_RoutingNumber).Text,
                    ItemSequenceNumber = GetFieldData((int)Record66_Fields.Truncating_ItemSequenceNumber).Text,
                    BusinessDate = ((Fields.DateData)GetFieldData((int)Record66_Fields.Truncating_Date)).Date
                };
                return ret;
            }
        }
        public Endorsement Creator
        {
            get
            {
                // Same pattern again with the Creator keys; each read builds a new Endorsement.
                Endorsement ret = new Endorsement()
                {
                    RoutingNumber = GetFieldData((int)Record66_Fields.Creator_RoutingNumber).Text,
                    ItemSequenceNumber = GetFieldData((int)Record66_Fields.Creator_ItemSequenceNumber).Text,
                    BusinessDate = ((Fields.DateData)GetFieldData((int)Record66_Fields.Creator_Date)).Date
                };
                return ret;
            }
        }
        public string MICR5
        {
            get
            {
                string ret = GetFieldData((int)Record66_Fields.MICR5_RoutingNumber).Text;
                // Joins nine fields in a fixed order: auxiliary on-us, external processing code,
                // routing character, routing number, routing character, on-us, amount character,
                // amount, amount character. No separators are added, so where one part ends
                // depends only on each field's text length, and any padding in the stored text is
                // kept.
                ret = GetFieldData((int)Record66_Fields.MICR5_AuxilliaryOnUs).Text + GetFieldData((int)Record66_Fields.MICR5_ExternalProcessingCode).Text + GetFieldData((int)Record66_Fields.MICR5_RoutingCharacter1).Text + GetFieldData((int)Record66_Fields.MICR5_RoutingNumber).Text + GetFieldData((int)Record66_Fields.MICR5_RoutingCharacter2).Text + GetFieldData((int)Record66_Fields.MICR5_OnUs).Text + GetFieldData((int)Record66_Fields.MICR5_AmountCharacter1).Text + GetFieldData((int)Record66_Fields.MICR5_ItemAmount).Text + GetFieldData((int)Record66_Fields.MICR5_AmountCharacter2).Text;
                return ret;
            }
        }
        public string MICR6
        {
            get
            {
                // Built from the MICR6 keys in the same order as MICR5, so both strings line up
                // part for part.
                string ret = GetFieldData((int)Record66_Fields.MICR6_AuxilliaryOnUs).Text + GetFieldData((int)Record66_Fields.MICR6_ExternalProcessingCode).Text + GetFieldData((int)Record66_Fields.MICR6_RoutingCharacter1).Text + GetFieldData((int)Record66_Fields.MICR6_RoutingNumber).Text + GetFieldData((int)Record66_Fields.MICR6_RoutingCharacter2).Text + GetFieldData((int)Record66_Fields.MICR6_OnUs).Text + GetFieldData((int)Record66_Fields.MICR6_AmountCharacter1).Text + GetFieldData((int)Record66_Fields.MICR6_ItemAmount).Text + GetFieldData((int)Record66_Fields.MICR6_AmountCharacter2).Text;
                return ret;
            }
        }
        public Endorsement[] SubsequentEndorsements
        {
            get {
                // Checks four fixed slots in order, and a slot is included only when its routing
                // number is non-blank after Trim. For example, with slots 1 and 3 filled and 2 and
                // 4 blank, the result has length 2 and index 1 holds slot 3. An array index
                // therefore does not give the slot number.
                string checkField;
                List<Endorsement> subEndorsements = new List<Endorsement>();
                //Endorsement 1
                checkField = this.GetFieldData((int)Record66_Fields.Endorsement1_RoutingNumber).Text;
                // Trim is used only for the test; the untrimmed text is what gets stored in
                // RoutingNumber below.
                if (checkField.Trim() != "")
                {
                    subEndorsements.Add(new Endorsement()
                    {
                        RoutingNumber = checkField,
                        ItemSequenceNumber = this.GetFieldData((int)Record66_Fields.Endorsement1_ItemSequenceNumber).Text,
                        BusinessDate = ((Fields.DateData)GetFieldData((int)Record66_Fields.Endorsement1_Date)).Date
                    });
                }

                //Endorsement 2
                checkField = this.GetFieldData((int)Record66_Fields.Endorsement2_RoutingNumber).Text;
                if (checkField.Trim() != "")
                {
                    subEndorsements.Add(new Endorsement()
                    {
                        RoutingNumber = checkField,
                        ItemSequenceNumber = this.GetFieldData((int)Record66_Fields.Endorsement2_ItemSequenceNumber).Text,
                        BusinessDate = ((Fields.DateData)GetFieldData((int)Record66_Fields.Endorsement2_Date)).Date
                    });
                }

                //Endorsement 3
                checkField = this.GetFieldData((int)Record66_Fields.Endorsement3_RoutingNumber).Text;
                if (checkField.Trim() != "")
                {
                    subEndorsements.Add(new Endorsement()
                    {
                        RoutingNumber = checkField,
                        ItemSequenceNumber = this.GetFieldData((int)Record66_Fields.Endorsement3_ItemSequenceNumber).Text,
                        BusinessDate = ((Fields.DateData)GetFieldData((int)Record66_Fields.Endorsement3_Date)).Date
                    });
                }

                //Endorsement 4
                checkField = this.GetFieldData((int)Record66_Fields.Endorsement4_RoutingNumber).Text;
                if (checkField.Trim() != "")
                {
                    subEndorsements.Add(new Endorsement()
                    {
                        RoutingNumber = checkField,
                        ItemSequenceNumber = this.GetFieldData((int)Record66_Fields.Endorsement4_ItemSequenceNumber).Text,
                        BusinessDate = ((Fields.DateData)GetFieldData((int)Record66_Fields.Endorsement4_Date)).Date
                    });
                }

                // Returns an empty array, not null, when all four slots are blank, and a new array
                // on every read.
                return subEndorsements.ToArray();
            }
        }
        public string ReturnReason
        {
            get {
                // Raw field text, returned without trimming or conversion.
                return this.GetFieldData((int)Record66_Fields.ReturnReason).Text;
            }
        }

        public string UserData
        {
            get {
                // Raw field text; UserDataLength is not consulted here.
                return this.GetFieldData((int)Record66_Fields.UserData).Text;
            }
        }
        /// <summary>
        /// All field storage lives in the base record; this class adds no state of its own, so
        /// every property depends on what recData supplies.
        /// </summary>
        public Record66(StaticRecordData recData)
            : base(recData)
        {

        }
    }
    /// <summary>
    /// Numeric keys passed to GetFieldData after an int cast. Field keys run from 16896 to 16975,
    /// and Count (80) sits outside that range.
    /// </summary>
    public enum Record66_Fields
    {
        RecordType = 16896,
        Source = 16897,
        Direction = 16898,
        Truncating_RoutingNumber = 16899,
        Truncating_Date = 16900,
        Truncating_ItemSequenceNumber = 16901,
        Creator_RoutingNumber = 16902,
        Creator_Date = 16903,
        Creator_ItemSequenceNumber = 16904,
        Region = 16905,
        Version = 16906,
        MICR5_AuxilliaryOnUs = 16907,
        MICR5_ExternalProcessingCode = 16908,
        MICR5_RoutingCharacter1 = 16909,
        MICR5_RoutingNumber = 16910,
        MICR5_RoutingCharacter2 = 16911,
        MICR5_OnUs = 16912,
        MICR5_AmountCharacter1 = 16913,
        MICR5_ItemAmount = 16914,
        MICR5_AmountCharacter2 = 16915,
        Missing = 16916,
        MICR6_AuxilliaryOnUs = 16917,
        MICR6_ExternalProcessingCode = 16918,
        MICR6_RoutingCharacter1 = 16919,
        /// <summary>
        /// The key 16920 has no member, so the values are not contiguous. Code that steps through
        /// keys by adding one meets a value with no name here.
        /// </summary>
        MICR6_RoutingNumber = 16921,
        MICR6_RoutingCharacter2 = 16922,
        MICR6_OnUs = 16923,
        MICR6_AmountCharacter1 = 16924,
        MICR6_ItemAmount = 16925,
        MICR6_AmountCharacter2 = 16926,
        ReturnReason = 16927,
        OptionalDataType = 16928,
        OptionalDataTypeDescriptor = 16929,
        BOFD_RoutingNumber = 16930,
        BOFD_Date = 16931,
        BOFD_ItemSequenceNumber = 16932,
        Endorsement1_RoutingNumber = 16933,
        Endorsement1_Date = 16934,
        Endorsement1_ItemSequenceNumber = 16935,
        Endorsement2_RoutingNumber = 16936,
        Endorsement2_Date = 16937,
        Endorsement2_ItemSequenceNumber = 16938,
        Endorsement3_RoutingNumber = 16939,
        Endorsement3_Date = 16940,
        Endorsement3_ItemSequenceNumber = 16941,
        Endorsement4_RoutingNumber = 16942,
        Endorsement4_Date = 16943,
        Endorsement4_ItemSequenceNumber = 16944,
        SequenceNumber = 16945,
        RoutingCodeTranslator = 16946,
        AmountCodeTranslaotor = 16947,
        OnUsCodeTranslator = 16948,
        DashCodeTranslator = 16949,
        UserData = 16950,
        FrontSide_NameLength = 16951,
        FrontSide_IndexType = 16952,
        FrontSide_SideIndex = 16953,
        FrontSide_SideImageHashCode = 16954,
        BackSide_NameLength = 16955,
        BackSide_IndexType = 16956,
        BackSide_SideIndex = 16957,
        BackSide_SideImageHashCode = 16958,
        CashLetterID = 16959,
        BundleID = 16960,
        FrontSide_FileName = 16961,
        BackSide_FileName = 16962,
        BarcodeDataLength = 16963,
        FrontSide_FileIndex = 16964,
        BackSide_FileIndex = 16965,
        BOFD2_RoutingNumber = 16966,
        BOFD2_Date = 16967,
        BOFD2_ItemSequenceNumber = 16968,
        UserDataLength = 16969,
        RNL_NameLength = 16970,
        RNL_IndexType = 16971,
        RNL_SideIndex = 16972,
        RNL_SideImageHashCode = 16973,
        RNL_FileName = 16974,
        BarcodeData = 16975,
        Count = 80
    }
}
