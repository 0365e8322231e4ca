/*
 * Exposes the fifty fields of one record as typed properties for the IRecord54 interface, without
 * storing any value itself. Each private accessor asks the inherited GetFieldData for one literal
 * field id, from 13825 to 13874 in declaration order, and narrows the result with an `as` cast, to
 * NumberData for all but one field. Each public property goes through its accessor on every get
 * and set, converting Number to int, or using Text for the one untyped field. All state sits
 * behind the StaticRecordData passed to the base constructor, so the only order to keep is
 * constructing the record before using its properties.
 */
namespace x9View
{
	/// <summary>
	/// Internal, so only code in this assembly uses the class by name; outside callers reach it
	/// through IRecord54. It declares no fields of its own: every property below is a view onto the
	/// field object the base class returns for an id.
	/// </summary>
	internal class Record54 : BaseRecord, MelsaRia.x9IF.IRecord54
	{        
        //----------------------
        private x9View.Fields.NumberData GlobalImageQualityFieldData   { get { return this.GetFieldData(13825) as x9View.Fields.NumberData;}}
        /// <summary>
        /// Like every accessor in this block, this does a fresh GetFieldData lookup on each access
        /// instead of caching a reference, so whatever the base returns at that moment is what gets
        /// used. The `as` cast returns null instead of throwing when the stored object is not a
        /// NumberData, and the public property that uses it then fails with a
        /// NullReferenceException when it touches Number.
        /// </summary>
        private x9View.Fields.NumberData GlobalImageUsabilityFieldData { get { return this.GetFieldData(13826) as x9View.Fields.NumberData;}}
        /// <summary>
        /// The ids are written out literally, each one higher than the line before it (13825 for
        /// quality, 13826 for usability, 13827 here), so reordering or inserting lines does not
        /// renumber anything and each id stays bound to the name written beside it.
        /// </summary>
        private x9View.Fields.NumberData ImageBankSpecificTestFieldData{ get { return this.GetFieldData(13827) as x9View.Fields.NumberData;}}
        private x9View.Fields.NumberData PartialImageFieldData         { get { return this.GetFieldData(13828) as x9View.Fields.NumberData;}}
        private x9View.Fields.NumberData ExcessiveImageSlewFieldData   { get { return this.GetFieldData(13829) as x9View.Fields.NumberData;}}
        private x9View.Fields.NumberData PiggybackImageFieldData        { get { return this.GetFieldData(13830) as x9View.Fields.NumberData;}}
        /// <summary>
        /// This combined value lives at 13831, apart from TooLight at 13873 and TooDark at 13874
        /// near the end; no code here derives one from the others, so each of the three is read and
        /// written on its own.
        /// </summary>
        private x9View.Fields.NumberData TooLightOrTooDarkFieldData    { get { return this.GetFieldData(13831) as x9View.Fields.NumberData;}}
        private x9View.Fields.NumberData StreaksOrBandsFieldData       { get { return this.GetFieldData(13832) as x9View.Fields.NumberData;}}
        private x9View.Fields.NumberData BelowMinimumImageSizeFieldData{ get { return this.GetFieldData(13833) as x9View.Fields.NumberData;}}
        private x9View.Fields.NumberData ExceedsMaximumImageSizeFieldData{ get{return this.GetFieldData(13834) as x9View.Fields.NumberData;}}
        private x9View.Fields.NumberData ImageEnabledPODFieldData      { get { return this.GetFieldData(13835) as x9View.Fields.NumberData;}}
        private x9View.Fields.NumberData SourceDocumentBadFieldData    { get { return this.GetFieldData(13836) as x9View.Fields.NumberData;}}
        /// <summary>
        /// From 13837 to 13848 the ids run through twelve usability values in a row, from
        /// DateUsability down to TransitEndorsementUsability, all read as numbers.
        /// </summary>
        private x9View.Fields.NumberData DateUsabilityFieldData        { get { return this.GetFieldData(13837) as x9View.Fields.NumberData;}}
        private x9View.Fields.NumberData PayeeUsabilityFieldData       { get { return this.GetFieldData(13838) as x9View.Fields.NumberData;}}
        private x9View.Fields.NumberData ConvenienceAmountUsabilityFieldData{ get { return this.GetFieldData(13839) as x9View.Fields.NumberData;}}
        private x9View.Fields.NumberData AmountInWordsUsabilityFieldData{ get { return this.GetFieldData(13840) as x9View.Fields.NumberData;}}
        private x9View.Fields.NumberData SignatureUsabilityFieldData   { get { return this.GetFieldData(13841) as x9View.Fields.NumberData;}}
        private x9View.Fields.NumberData PayorNameAndAddressUsabilityFieldData{ get { return this.GetFieldData(13842) as x9View.Fields.NumberData;}}
        private x9View.Fields.NumberData MICRLineUsabilityFieldData    { get { return this.GetFieldData(13843) as x9View.Fields.NumberData;}}
        private x9View.Fields.NumberData MemoLineUsabilityFieldData    { get { return this.GetFieldData(13844) as x9View.Fields.NumberData;}}
        private x9View.Fields.NumberData PayorBankNameAndAddressUsabilityFieldData{ get{return this.GetFieldData(13845) as x9View.Fields.NumberData;}}
        private x9View.Fields.NumberData PayeeEndorsementUsabilityFieldData{ get { return this.GetFieldData(13846) as x9View.Fields.NumberData;}}
        private x9View.Fields.NumberData BOFDEndorsementUsabilityFieldData{ get { return this.GetFieldData(13847) as x9View.Fields.NumberData;}}
        private x9View.Fields.NumberData TransitEndorsementUsabilityFieldData{ get { return this.GetFieldData(13848) as x9View.Fields.NumberData;}}
        /// <summary>
        /// The only accessor here left as plain FieldData with no cast, and its property reads Text
        /// rather than Number; without the `as` step, a stored object of another FieldData type is
        /// returned as is instead of becoming null.
        /// </summary>
        private FieldData UserFieldFieldData                           { get { return this.GetFieldData(13849);}}
        /// <summary>
        /// Reserved12 through Reserved25 take the fourteen ids 13850 to 13863, and they are still
        /// typed as NumberData, so their content is read and written as a number like the named
        /// fields.
        /// </summary>
        private x9View.Fields.NumberData Reserved12FieldData           { get { return this.GetFieldData(13850) as x9View.Fields.NumberData;}}
        private x9View.Fields.NumberData Reserved13FieldData           { get { return this.GetFieldData(13851) as x9View.Fields.NumberData;}}
        private x9View.Fields.NumberData Reserved14FieldData           { get { return this.GetFieldData(13852) as x9View.Fields.NumberData;}}
        private x9View.Fields.NumberData Reserved15FieldData           { get { return this.GetFieldData(13853) as x9View.Fields.NumberData;}}
        private x9View.Fields.NumberData Reserved16FieldData           { get { return this.GetFieldData(13854) as x9View.Fields.NumberData;}}
        private x9View.Fields.NumberData Reserved17FieldData           { get { return this.GetFieldData(13855) as x9View.Fields.NumberData;}}
        private x9View.Fields.NumberData Reserved18FieldData           { get { return this.GetFieldData(13856) as x9View.Fields.NumberData;}}
        private x9View.Fields.NumberData Reserved19FieldData           { get { return this.GetFieldData(13857) as x9View.Fields.NumberData;}}
        private x9View.Fields.NumberData Reserved20FieldData           { get { return this.GetFieldData(13858) as x9View.Fields.NumberData;}}
        private x9View.Fields.NumberData Reserved21FieldData           { get { return this.GetFieldData(13859) as x9View.Fields.NumberData;}}
        private x9View.Fields.NumberData Reserved22FieldData           { get { return this.GetFieldData(13860) as x9View.Fields.NumberData;}}
        private x9View.Fields.NumberData Reserved23FieldData           { get { return this.GetFieldData(13861) as x9View.Fields.NumberData;}}
        private x9View.Fields.NumberData Reserved24FieldData           { get { return this.GetFieldData(13862) as x9View.Fields.NumberData;}}
        private x9View.Fields.NumberData Reserved25FieldData           { get { return this.GetFieldData(13863) as x9View.Fields.NumberData;}}
        /// <summary>
        /// The name jumps from Reserved25 to Reserved39 but the id does not: 13864 follows 13863
        /// directly. Match reserved fields by id, not by the number in the name.
        /// </summary>
        private x9View.Fields.NumberData Reserved39FieldData           { get { return this.GetFieldData(13864) as x9View.Fields.NumberData;}}
        private x9View.Fields.NumberData Reserved40FieldData           { get { return this.GetFieldData(13865) as x9View.Fields.NumberData;}}
        private x9View.Fields.NumberData Reserved41FieldData           { get { return this.GetFieldData(13866) as x9View.Fields.NumberData;}}
        private x9View.Fields.NumberData Reserved42FieldData           { get { return this.GetFieldData(13867) as x9View.Fields.NumberData;}}
        private x9View.Fields.NumberData Reserved43FieldData           { get { return this.GetFieldData(13868) as x9View.Fields.NumberData;}}
        private x9View.Fields.NumberData Reserved44FieldData           { get { return this.GetFieldData(13869) as x9View.Fields.NumberData;}}
        private x9View.Fields.NumberData Reserved45FieldData           { get { return this.GetFieldData(13870) as x9View.Fields.NumberData;}}
        private x9View.Fields.NumberData Reserved46FieldData           { get { return this.GetFieldData(13871) as x9View.Fields.NumberData;}}
        private x9View.Fields.NumberData Reserved47FieldData           { get { return this.GetFieldData(13872) as x9View.Fields.NumberData;}}
        /// <summary>
        /// TooLight and TooDark take the last two ids, 13873 and 13874, right after the nine
        /// reserved fields 39 to 47 at 13864 to 13872.
        /// </summary>
        private x9View.Fields.NumberData TooLightFieldData             { get { return this.GetFieldData(13873) as x9View.Fields.NumberData;}}
        private x9View.Fields.NumberData TooDarkFieldData              { get { return this.GetFieldData(13874) as x9View.Fields.NumberData;}}
        //Property Methods-----------------------------------------------
        public int GlobalImageQuality { get{return (int)this.GlobalImageQualityFieldData.Number;}set{this.GlobalImageQualityFieldData.Number = value;}}
        /// <summary>
        /// Every public int property has this shape: the getter converts Number with an explicit
        /// (int) cast and the setter assigns the int back to Number, each through its private
        /// accessor. If that accessor yields null, both the get and the set throw
        /// NullReferenceException.
        /// </summary>
        public int GlobalImageUsability { get{return (int)this.GlobalImageUsabilityFieldData.Number;}set{this.GlobalImageUsabilityFieldData.Number = value;}}
        public int ImageBankSpecificTest { get{return (int)this.ImageBankSpecificTestFieldData.Number;}set{this.ImageBankSpecificTestFieldData.Number = value;}}
        public int PartialImage { get{return (int)this.PartialImageFieldData.Number;}set{this.PartialImageFieldData.Number = value;}}
        public int ExcessiveImageSlew { get{return (int)this.ExcessiveImageSlewFieldData.Number;}set{this.ExcessiveImageSlewFieldData.Number = value;}}
        public int PiggybackImage { get{return (int)this.PiggybackImageFieldData.Number;}set{this.PiggybackImageFieldData.Number = value;}}
        public int TooLightOrTooDark { get{return (int)this.TooLightOrTooDarkFieldData.Number;}set{this.TooLightOrTooDarkFieldData.Number = value;}}
        public int StreaksOrBands { get{return (int)this.StreaksOrBandsFieldData.Number;}set{this.StreaksOrBandsFieldData.Number = value;}}
        public int BelowMinimumImageSize { get{return (int)this.BelowMinimumImageSizeFieldData.Number;}set{this.BelowMinimumImageSizeFieldData.Number = value;}}
        public int ExceedsMaximumImageSize { get{return (int)this.ExceedsMaximumImageSizeFieldData.Number;}set{this.ExceedsMaximumImageSizeFieldData.Number = value;}}
        public int ImageEnabledPOD { get{return (int)this.ImageEnabledPODFieldData.Number;}set{this.ImageEnabledPODFieldData.Number = value;}}
        public int SourceDocumentBad { get{return (int)this.SourceDocumentBadFieldData.Number;}set{this.SourceDocumentBadFieldData.Number = value;}}
        public int DateUsability { get{return (int)this.DateUsabilityFieldData.Number;}set{this.DateUsabilityFieldData.Number = value;}}
        public int PayeeUsability { get{return (int)this.PayeeUsabilityFieldData.Number;}set{this.PayeeUsabilityFieldData.Number = value;}}
        public int ConvenienceAmountUsability { get{return (int)this.ConvenienceAmountUsabilityFieldData.Number;}set{this.ConvenienceAmountUsabilityFieldData.Number = value;}}
        public int AmountInWordsUsability { get{return (int)this.AmountInWordsUsabilityFieldData.Number;}set{this.AmountInWordsUsabilityFieldData.Number = value;}}
        public int SignatureUsability { get{return (int)this.SignatureUsabilityFieldData.Number;}set{this.SignatureUsabilityFieldData.Number = value;}}
        public int PayorNameAndAddressUsability { get{return (int)this.PayorNameAndAddressUsabilityFieldData.Number;}set{this.PayorNameAndAddressUsabilityFieldData.Number = value;}}
        public int MICRLineUsability { get{return (int)this.MICRLineUsabilityFieldData.Number;}set{this.MICRLineUsabilityFieldData.Number = value;}}
        public int MemoLineUsability { get{return (int)this.MemoLineUsabilityFieldData.Number;}set{this.MemoLineUsabilityFieldData.Number = value;}}
        public int PayorBankNameAndAddressUsability { get{return (int)this.PayorBankNameAndAddressUsabilityFieldData.Number;}set{this.PayorBankNameAndAddressUsabilityFieldData.Number = value;}}
        public int PayeeEndorsementUsability { get{return (int)this.PayeeEndorsementUsabilityFieldData.Number;}set{this.PayeeEndorsementUsabilityFieldData.Number = value;}}
        public int BOFDEndorsementUsability { get{return (int)this.BOFDEndorsementUsabilityFieldData.Number;}set{this.BOFDEndorsementUsabilityFieldData.Number = value;}}
        public int TransitEndorsementUsability { get{return (int)this.TransitEndorsementUsabilityFieldData.Number;}set{this.TransitEndorsementUsabilityFieldData.Number = value;}}
        /// <summary>
        /// The only string property of this record: it passes Text through unchanged in both
        /// directions, with no trimming, padding or length handling in this class.
        /// </summary>
        public string UserField { get{return this.UserFieldFieldData.Text;}set{this.UserFieldFieldData.Text = value;}}
        /// <summary>
        /// Reserved values are readable and writable like any other field; nothing in this class
        /// holds them at a fixed value.
        /// </summary>
        public int Reserved12 { get{return (int)this.Reserved12FieldData.Number;}set{this.Reserved12FieldData.Number = value;}}
        public int Reserved13 { get{return (int)this.Reserved13FieldData.Number;}set{this.Reserved13FieldData.Number = value;}}
        public int Reserved14 { get{return (int)this.Reserved14FieldData.Number;}set{this.Reserved14FieldData.Number = value;}}
        public int Reserved15 { get{return (int)this.Reserved15FieldData.Number;}set{this.Reserved15FieldData.Number = value;}}
        public int Reserved16 { get{return (int)this.Reserved16FieldData.Number;}set{this.Reserved16FieldData.Number = value;}}
        public int Reserved17 { get{return (int)this.Reserved17FieldData.Number;}set{this.Reserved17FieldData.Number = value;}}
        public int Reserved18 { get{return (int)this.Reserved18FieldData.Number;}set{this.Reserved18FieldData.Number = value;}}
        public int Reserved19 { get{return (int)this.Reserved19FieldData.Number;}set{this.Reserved19FieldData.Number = value;}}
        public int Reserved20 { get{return (int)this.Reserved20FieldData.Number;}set{this.Reserved20FieldData.Number = value;}}
        public int Reserved21 { get{return (int)this.Reserved21FieldData.Number;}set{this.Reserved21FieldData.Number = value;}}
        public int Reserved22 { get{return (int)this.Reserved22FieldData.Number;}set{this.Reserved22FieldData.Number = value;}}
        public int Reserved23 { get{return (int)this.Reserved23FieldData.Number;}set{this.Reserved23FieldData.Number = value;}}
        public int Reserved24 { get{return (int)this.Reserved24FieldData.Number;}set{this.Reserved24FieldData.Number = value;}}
        public int Reserved25 { get{return (int)this.Reserved25FieldData.Number;}set{this.Reserved25FieldData.Number = value;}}
        public int Reserved39 { get{return (int)this.Reserved39FieldData.Number;}set{this.Reserved39FieldData.Number = value;}}
        public int Reserved40 { get{return (int)this.Reserved40FieldData.Number;}set{this.Reserved40FieldData.Number = value;}}
        public int Reserved41 { get{return (int)this.Reserved41FieldData.Number;}set{this.Reserved41FieldData.Number = value;}}
        public int Reserved42 { get{return (int)this.Reserved42FieldData.Number;}set{this.Reserved42FieldData.Number = value;}}
        public int Reserved43 { get{return (int)this.Reserved43FieldData.Number;}set{this.Reserved43FieldData.Number = value;}}
        public int Reserved44 { get{return (int)this.Reserved44FieldData.Number;}set{this.Reserved44FieldData.Number = value;}}
        public int Reserved45 { get{return (int)this.Reserved45FieldData.Number;}set{this.Reserved45FieldData.Number = value;}}
        public int Reserved46 { get{return (int)this.Reserved46FieldData.Number;}set{this.Reserved46FieldData.Number = value;}}
        public int Reserved47 { get{return (int)this.Reserved47FieldData.Number;}set{this.Reserved47FieldData.Number = value;}}
        /// <summary>
        /// Setting TooLight or TooDark leaves TooLightOrTooDark as it was, since each writes only
        /// its own field object.
        /// </summary>
        public int TooLight { get{return (int)this.TooLightFieldData.Number;}set{this.TooLightFieldData.Number = value;}}
        public int TooDark { get{return (int)this.TooDarkFieldData.Number;}set{this.TooDarkFieldData.Number = value;}}
        //----------------------------------------------------------------        
		public Record54(StaticRecordData recData) : base(recData)
		{
		}
	}
}
