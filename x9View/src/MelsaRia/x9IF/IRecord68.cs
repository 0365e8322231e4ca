/*
 * Gives IRecord68 forty-six get/set properties covering owner, format, endorsement, operator,
 * destination, payment, ACH and coupon data. Dates are x9Date, the time is x9Time, PaymentAmount
 * and CouponAmount are x9Amount, and five members are int. The rest are strings. Member names such
 * as ACH_CompanyName keep their underscores, so code that maps properties by name must use them
 * exactly.
 */
using x9View.Fields;

namespace MelsaRia.x9IF
{
    public interface IRecord68 : IRecord
    {
        int OwnerIdentifierIndicator { get; set; }
        string OwnerIdentifier { get; set; }
        string OwnerIdentifierModifier { get; set; }
        string FormatType { get; set; }
        string FormatTypeVersionLevel { get; set; }
        /// <summary>
        /// UserDataLength is an int declared just before the string UserData. Nothing here forces
        /// it to equal UserData's length, so code that writes one should keep the other consistent.
        /// </summary>
        int UserDataLength { get; set; }
        string UserData { get; set; }
        string PayeeName { get; set; }
        x9Date EndorsementDate { get; set; }
        string BankRoutingNumber { get; set; }
        string BankAccountNumber { get; set; }
        string CustomerIdentifier { get; set; }
        string CustomerContact { get; set; }
        string StoreNumber { get; set; }
        string InternalSequenceNumber { get; set; }
        x9Time Time { get; set; }
        string OperatorName { get; set; }
        string OperatorNumber { get; set; }
        string MgrName { get; set; }
        string MgrNumber { get; set; }
        string EquipmentNumber { get; set; }
        string EndorsementIndicator { get; set; }
        string DestinationName { get; set; }
        string DestinationAddress1 { get; set; }
        string DestinationAddress2 { get; set; }
        string DestinationAddress3 { get; set; }
        string ZipCode { get; set; }
        string UserField { get; set; }
        int AddendaSequence { get; set; }
        string CustomerNumber { get; set; }
        string InvoiceNumber { get; set; }
        x9Date CheckDate { get; set; }
        string CustomerName { get; set; }
        x9Amount PaymentAmount { get; set; }
        string ItemReferenceNumber { get; set; }
        string ACH_CompanyName { get; set; }
        string ACH_EntryDescription { get; set; }
        string ACH_IndividualName { get; set; }
        string ACH_CompanyID { get; set; }
        string DepositBagNumber { get; set; }
        x9Amount CouponAmount { get; set; }
        string CouponScanline { get; set; }
        string Reserved { get; set; }
        string ItemSequenceNumber { get; set; }
        /// <summary>
        /// ACHOptOutFlag and BillerTraceID, the last two members, are ints, unlike most of the
        /// identifiers above, which are strings.
        /// </summary>
        int ACHOptOutFlag { get; set; }
        int BillerTraceID { get; set; }
    }
}
