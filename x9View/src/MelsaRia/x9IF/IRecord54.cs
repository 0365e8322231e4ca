/*
 * Gives IRecord54 fifty get/set properties. Twenty-four int test and usability values come first,
 * then a string UserField, then int Reserved members and two further int light and dark values.
 * Every member except UserField is an int.
 */
using x9View.Fields;

namespace MelsaRia.x9IF
{
    public interface IRecord54 : IRecord
    {
        int GlobalImageQuality { get; set; }
        int GlobalImageUsability { get; set; }
        int ImageBankSpecificTest { get; set; }
        int PartialImage { get; set; }
        int ExcessiveImageSlew { get; set; }
        int PiggybackImage { get; set; }
        int TooLightOrTooDark { get; set; }
        int StreaksOrBands { get; set; }
        int BelowMinimumImageSize { get; set; }
        int ExceedsMaximumImageSize { get; set; }
        int ImageEnabledPOD { get; set; }
        int SourceDocumentBad { get; set; }
        int DateUsability { get; set; }
        int PayeeUsability { get; set; }
        int ConvenienceAmountUsability { get; set; }
        int AmountInWordsUsability { get; set; }
        int SignatureUsability { get; set; }
        int PayorNameAndAddressUsability { get; set; }
        int MICRLineUsability { get; set; }
        int MemoLineUsability { get; set; }
        int PayorBankNameAndAddressUsability { get; set; }
        int PayeeEndorsementUsability { get; set; }
        int BOFDEndorsementUsability { get; set; }
        int TransitEndorsementUsability { get; set; }
        string UserField { get; set; }
        /// <summary>
        /// Reserved members are numbered 12 to 25 and then 39 to 47, with no members for 26 to 38,
        /// so the suffix does not count the members. There are 14 in the first run and 9 in the
        /// second.
        /// </summary>
        int Reserved12 { get; set; }
        int Reserved13 { get; set; }
        int Reserved14 { get; set; }
        int Reserved15 { get; set; }
        int Reserved16 { get; set; }
        int Reserved17 { get; set; }
        int Reserved18 { get; set; }
        int Reserved19 { get; set; }
        int Reserved20 { get; set; }
        int Reserved21 { get; set; }
        int Reserved22 { get; set; }
        int Reserved23 { get; set; }
        int Reserved24 { get; set; }
        int Reserved25 { get; set; }
        int Reserved39 { get; set; }
        int Reserved40 { get; set; }
        int Reserved41 { get; set; }
        int Reserved42 { get; set; }
        int Reserved43 { get; set; }
        int Reserved44 { get; set; }
        int Reserved45 { get; set; }
        int Reserved46 { get; set; }
        int Reserved47 { get; set; }
        /// <summary>
        /// TooLight and TooDark are separate properties from TooLightOrTooDark. The interface does
        /// not link the three, so setting one does not change the others.
        /// </summary>
        int TooLight { get; set; }
        int TooDark { get; set; }
    }
}
