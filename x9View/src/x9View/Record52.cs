using System;
using x9View.Fields;
using File_Types;
using MelsaRia.x9IF;

namespace x9View
{
    /// <summary>
    /// Represents a Type 52 record
    /// </summary>
    public class Record52 : BaseRecord, IRecord52
    {

        #region Methods
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="recData">
        /// The static information (IDEF) for the record
        /// </param>
        public Record52(StaticRecordData recData) : base(recData) { }
        #endregion

        #region Fields
        /// <summary>
        /// Field data by type for 'ECE Institution Routing Number'
        /// </summary>
        RoutingNumberData ECEInstitutionRoutingNumberFieldData { get { return GetFieldData((int)x9View.FieldID.ECEInstitutionRoutingNumber) as RoutingNumberData; } }
        /// <summary>
        /// Field data by type for 'Bundle Business Date'
        /// </summary>
        DateData BundleBusinessDateFieldData { get { return GetFieldData((int)x9View.FieldID.BundleBusinessDate) as DateData; } }
        /// <summary>
        /// Field data by type for 'Cycle Number'
        /// </summary>
        FieldData CycleNumberFieldData { get { return GetFieldData((int)x9View.FieldID.CycleNumber); } }
        /// <summary>
        /// Field data by type for 'ECE Institution Item Sequence Number'
        /// </summary>
        FieldData ECEInstitutionItemSequenceNumberFieldData { get { return GetFieldData((int)x9View.FieldID.ECEInstitutionItemSequenceNumber); } }
        /// <summary>
        /// Field data by type for 'Security Originator Name'
        /// </summary>
        FieldData SecurityOriginatorNameFieldData { get { return GetFieldData((int)x9View.FieldID.SecurityOriginatorName); } }
        /// <summary>
        /// Field data by type for 'Security Authenticator Name'
        /// </summary>
        FieldData SecurityAuthenticatorNameFieldData { get { return GetFieldData((int)x9View.FieldID.SecurityAuthenticatorName); } }
        /// <summary>
        /// Field data by type for 'Security Key Name'
        /// </summary>
        FieldData SecurityKeyNameFieldData { get { return GetFieldData((int)x9View.FieldID.SecurityKeyName); } }
        /// <summary>
        /// Field data by type for 'Clipping Origin'
        /// </summary>
        NumberData ClippingOriginFieldData { get { return GetFieldData((int)x9View.FieldID.ClippingOrigin) as NumberData; } }
        /// <summary>
        /// Field data by type for 'Clipping Co-ordinate H1'
        /// </summary>
        NumberData ClippingCoordH1FieldData { get { return GetFieldData((int)x9View.FieldID.ClippingCoordH1) as NumberData; } }
        /// <summary>
        /// Field data by type for 'Clipping Co-ordinate H2'
        /// </summary>
        NumberData ClippingCoordH2FieldData { get { return GetFieldData((int)x9View.FieldID.ClippingCoordH2) as NumberData; } }
        /// <summary>
        /// Field data by type for 'Clipping Co-ordinate V1'
        /// </summary>
        NumberData ClippingCoordV1FieldData { get { return GetFieldData((int)x9View.FieldID.ClippingCoordV1) as NumberData; } }
        /// <summary>
        /// Field data by type for 'Clipping Co-ordinate V2'
        /// </summary>
        NumberData ClippingCoordV2FieldData { get { return GetFieldData((int)x9View.FieldID.ClippingCoordV2) as NumberData; } }
        /// <summary>
        /// Field data by type for 'Image Reference Key Length'
        /// </summary>
        NumberData ImageReferenceKeyLengthFieldData { get { return GetFieldData((int)x9View.FieldID.ImageReferenceKeyLength) as NumberData; } }
        /// <summary>
        /// Field data by type for 'Image Reference Key'
        /// </summary>
        VariableStringData ImageReferenceKeyFieldData { get { return GetFieldData((int)x9View.FieldID.ImageReferenceKey) as VariableStringData; } }
        /// <summary>
        /// Field data by type for 'Digital Signature Length'
        /// </summary>
        NumberData DigitalSignatureLengthFieldData { get { return GetFieldData((int)x9View.FieldID.DigitalSignatureLength) as NumberData; } }
        /// <summary>
        /// Field data by type for 'Digital Signature'
        /// </summary>
        VariableBinaryData DigitalSignatureFieldData { get { return GetFieldData((int)x9View.FieldID.DigitalSignature) as VariableBinaryData; } }
        /// <summary>
        /// Field data by type for 'Image Data Length'
        /// </summary>
        NumberData ImageDataLengthFieldData { get { return GetFieldData((int)x9View.FieldID.ImageDataLength) as NumberData; } }
        /// <summary>
        /// Field data by type for 'Image Data'
        /// </summary>
        VariableBinaryData ImageDataFieldData { get { return GetFieldData((int)x9View.FieldID.ImageData) as VariableBinaryData; } }
        /// <summary>
        /// Field data by type for 'Ancillary Data Indicator'
        /// </summary>
        NumberData AncillaryDataIndicatorFieldData { get { return GetFieldData((int)x9View.FieldID.AncillaryDataIndicator) as NumberData; } }
        /// <summary>
        /// Field data by type for 'DigitalCert Issuer DN Length'
        /// </summary>
        NumberData DigitalCertIssuerDNLengthFieldData { get { return GetFieldData((int)x9View.FieldID.DigitalCertIssuerDNLength) as NumberData; } }
        /// <summary>
        /// Field data by type for 'Digital Cert SN Length'
        /// </summary>
        NumberData DigitalCertSNLengthFieldData { get { return GetFieldData((int)x9View.FieldID.DigitalCertSNLength) as NumberData; } }
        /// <summary>
        /// Field data by type for 'Digital Cert Length'
        /// </summary>
        NumberData DigitalCertLengthFieldData { get { return GetFieldData((int)x9View.FieldID.DigitalCertLength) as NumberData; } }
        /// <summary>
        /// Field data by type for 'Ancillary Data Length'
        /// </summary>
        NumberData AncillaryDataLengthFieldData { get { return GetFieldData((int)x9View.FieldID.AncillaryDataLength) as NumberData; } }
        /// <summary>
        /// Field data by type for 'Digital Cert Issuer DN'
        /// </summary>
        VariableStringData DigitalCertDNFieldData { get { return GetFieldData((int)x9View.FieldID.DigitalCertIssuerDN) as VariableStringData; } }
        /// <summary>
        /// Field data by type for 'Digital Cert SN'
        /// </summary>
        VariableStringData DigitalCertSNFieldData { get { return GetFieldData((int)x9View.FieldID.DigitalCertIssuerSN) as VariableStringData; } }
        /// <summary>
        /// Field data by type for 'Digital Cert'
        /// </summary>
        VariableBinaryData DigitalCertFieldData { get { return GetFieldData((int)x9View.FieldID.DigitalCert) as VariableBinaryData; } }
        /// <summary>
        /// Field data by type for 'Ancillary Data'
        /// </summary>
        VariableBinaryData AncillaryDataFieldData { get { return GetFieldData((int)x9View.FieldID.AncillaryData) as VariableBinaryData; } }
        #endregion
        #region IRecord52 Members

        /// <summary>
        /// ECE Institution Routing Number
        /// </summary>
        public string ECEInstitutionRoutingNumber { get { return ECEInstitutionRoutingNumberFieldData.Text; } set { ECEInstitutionRoutingNumberFieldData.Text = value; } }
        /// <summary>
        /// Bundle Business Date
        /// </summary>
        public x9Date BundleBusinessDate { get { return BundleBusinessDateFieldData.Date; } set { BundleBusinessDateFieldData.Date = value; } }
        /// <summary>
        /// Cycle Number
        /// </summary>
        public string CycleNumber { get { return CycleNumberFieldData.Text; } set { CycleNumberFieldData.Text = value; } }
        /// <summary>
        /// ECE Institution Item Sequence Number
        /// </summary>
        public string ECEInstitutionItemSequenceNumber { get { return ECEInstitutionItemSequenceNumberFieldData.Text; } set { ECEInstitutionItemSequenceNumberFieldData.Text = value; } }
        /// <summary>
        /// Security Originator Name
        /// </summary>
        public string SecurityOriginatorName { get { return SecurityOriginatorNameFieldData.Text; } set { SecurityOriginatorNameFieldData.Text = value; } }
        /// <summary>
        /// Security Authenticator Name
        /// </summary>
        public string SecurityAuthenticatorName { get { return SecurityAuthenticatorNameFieldData.Text; } set { SecurityAuthenticatorNameFieldData.Text = value; } }
        /// <summary>
        /// Security Key Name
        /// </summary>
        public string SecurityKeyName { get { return SecurityKeyNameFieldData.Text; } set { SecurityKeyNameFieldData.Text = value; } }
        /// <summary>
        /// Clipping Origin
        /// </summary>
        public int ClippingOrigin { get { return (int)ClippingOriginFieldData.Number; } set { ClippingOriginFieldData.Number = value; } }
        /// <summary>
        /// Clipping Co-ordinate H1
        /// </summary>
        public int ClippingCoordH1 { get { return (int)ClippingCoordH1FieldData.Number; } set { ClippingCoordH1FieldData.Number = value; } }
        /// <summary>
        /// Clipping Co-ordinate H2
        /// </summary>
        public int ClippingCoordH2 { get { return (int)ClippingCoordH2FieldData.Number; } set { ClippingCoordH2FieldData.Number = value; } }
        /// <summary>
        /// Clipping Co-ordinate V1
        /// </summary>
        public int ClippingCoordV1 { get { return (int)ClippingCoordV1FieldData.Number; } set { ClippingCoordV1FieldData.Number = value; } }
        /// <summary>
        /// Clipping Co-ordinate V2
        /// </summary>
        public int ClippingCoordV2 { get { return (int)ClippingCoordV2FieldData.Number; } set { ClippingCoordV2FieldData.Number = value; } }
        /// <summary>
        /// Image Reference Key Length
        /// </summary>
        public Int64 ImageReferenceKeyLength { get { return ImageReferenceKeyLengthFieldData.Number; } set { ImageReferenceKeyLengthFieldData.Number = value; } }
        /// <summary>
        /// Image Reference Key
        /// </summary>
        public string ImageReferenceKey { get { return ImageReferenceKeyFieldData.Text; } set { ImageReferenceKeyFieldData.Text = value; } }
        /// <summary>
        /// Digital Signature Length
        /// </summary>
        public Int64 DigitalSignatureLength { get { return DigitalSignatureLengthFieldData.Number; } set { DigitalSignatureLengthFieldData.Number = value; } }
        /// <summary>
        /// Digital Signature
        /// </summary>
        public byte[] DigitalSignature { get { return DigitalSignatureFieldData.Data; } set { DigitalSignatureFieldData.Data = value; } }
        /// <summary>
        /// Image Data Length
        /// </summary>
        public Int64 ImageDataLength { get { return ImageDataLengthFieldData.Number; } set { ImageDataLengthFieldData.Number = value; } }
        /// <summary>
        /// Image Data
        /// </summary>
        public byte[] ImageData { get { return ImageDataFieldData.Data; } set { ImageDataFieldData.Data = value; } }
        /// <summary>
        /// Ancillary Data Indicator
        /// </summary>
        public int AncillaryDataIndicator { get { return (int)AncillaryDataIndicatorFieldData.Number; } set { AncillaryDataIndicatorFieldData.Number = value; } }
        /// <summary>
        /// DigitalCert Issuer DN Length
        /// </summary>
        public Int64 DigitalCertIssuerDNLength { get { return DigitalCertIssuerDNLengthFieldData.Number; } set { DigitalCertIssuerDNLengthFieldData.Number = value; } }
        /// <summary>
        /// Digital Cert SN Length
        /// </summary>
        public Int64 DigitalCertSNLength { get { return DigitalCertSNLengthFieldData.Number; } set { DigitalCertSNLengthFieldData.Number = value; } }
        /// <summary>
        /// Digital Cert Length
        /// </summary>
        public Int64 DigitalCertLength { get { return DigitalCertLengthFieldData.Number; } set { DigitalCertLengthFieldData.Number = value; } }
        /// <summary>
        /// Ancillary Data Length
        /// </summary>
        public Int64 AncillaryDataLength { get { return AncillaryDataLengthFieldData.Number; } set { AncillaryDataLengthFieldData.Number = value; } }
        /// <summary>
        /// Digital Cert Issuer DN
        /// </summary>
        public string DigitalCertDN { get { return DigitalCertDNFieldData.Text; } set { DigitalCertDNFieldData.Text = value; } }
        /// <summary>
        /// Digital Cert SN
        /// </summary>
        public string DigitalCertSN { get { return DigitalCertSNFieldData.Text; } set { DigitalCertSNFieldData.Text = value; } }
        /// <summary>
        /// Digital Cert
        /// </summary>
        public byte[] DigitalCert { get { return DigitalCertFieldData.Data; } set { DigitalCertFieldData.Data = value; } }
        /// <summary>
        /// Ancillary Data
        /// </summary>
        public byte[] AncillaryData { get { return AncillaryDataFieldData.Data; } set { AncillaryDataFieldData.Data = value; } }

        /// <summary>
        /// Returns true if the Image Data field is valid and its value, once converted, passes a partial test to see if it is in
        /// x9Stream format
        /// </summary>
        public bool Conforms
        {
            // False covers both a missing Image Data field and one whose content does not pass the
            // partial stream-format test; callers are expected to check this before assigning
            // Stream.
            get
            {
                // The field is looked up again here rather than through ImageDataFieldData, and a
                // missing or wrongly typed field counts as not conforming instead of throwing.
                VariableBinaryData v = GetFieldData((int)x9View.FieldID.ImageData) as VariableBinaryData;
                if (v != null && v.Conforms)
                    return true;
                return false;
            }
        }

        /// <summary>
        /// Sets the indicated stream in the Record52 so that any 'conforming' item can supply as many
        /// blocks as necessary synchronously, to generate its x9Stream output.  
        /// </summary>
        /// <remarks>
        /// It is assumed that the application will make practical use of the Conforms property.  
        /// </remarks>
        public x9Stream Stream
        {
            // Write-only: the stream is handed to the Image Data field, which draws blocks from it
            // synchronously when producing output, so it must stay open and readable until that
            // output is written.
            set
            {
                // When the record has no binary Image Data field, the assigned stream is silently
                // discarded.
                VariableBinaryData v = GetFieldData((int)x9View.FieldID.ImageData) as VariableBinaryData;
                if (v != null)
                    v.Stream = value;
            }
        }

        /// <summary>
        /// Returns a Work Image created by the items Image Data field, otherwise returns 'null'.
        /// The image error message can be retrieved if this is null.
        /// </summary>
        public WorkImage WorkImage
        {
            // Each read decodes the image bytes afresh; nothing is cached, so repeated reads
            // repeat the work and return separate objects.
            get
            {
                WorkImage ret = null;
                // Cleared on every read, so ImageError always describes the most recent WorkImage
                // call only; a successful decode leaves it null.
                imageError = null;

                // A deleted parent short-circuits decoding entirely: the result is null with
                // "Deleted Item", even when the Image Data field holds valid bytes.
                if (Parent != null &&
                    Parent.IsDeleted)
                    imageError = "Deleted Item";
                else
                {
                    VariableBinaryData v = GetFieldData((int)x9View.FieldID.ImageData) as VariableBinaryData;

                    // If the record has no Image Data field of binary type, the getter returns
                    // null with ImageError left null, so a null result does not always come with a
                    // message.
                    if (v != null)
                    {
                        // An Image Data field that fails validation yields "No Image Data",
                        // whereas a valid field whose Data is null yields "Image not found"; the
                        // two messages are the only way to tell these cases apart.
                        if (v.IsValid)
                        {
                            byte[] imageData = v.Data;

                            if (imageData != null)
                            {
                                try
                                {
                                    // Any exception from decoding is caught here, logged and
                                    // turned into the error text, so callers see null rather than
                                    // an exception; the exception's own message becomes
                                    // ImageError.
                                    ret = ZALLEFEN.FromBuffer(imageData);
                                }
                                catch (Exception ex)
                                {
                                    Log.LogException(ex);
                                    imageError = ex.Message;
                                }
                            }
                            else
                                imageError = "Image not found";
                            // Drops the local reference to the byte array once decoding is done;
                            // the field itself still holds the data.
                            imageData = null;
                        }
                        else
                            imageError = "No Image Data";
                    }
                }

                // Null whenever any of the checks above failed; read ImageError immediately
                // afterwards, because the next WorkImage read overwrites it.
                return ret;
            }
        }

        /// <summary>
        /// Written only by the WorkImage getter; it stays null until that getter has been read at
        /// least once.
        /// </summary>
        private string imageError;
        /// <summary>
        /// Image error message
        /// </summary>
        public string ImageError
        {
            // Read-only view of the message left by the last WorkImage read; null means either
            // success, no read yet, or a missing Image Data field.
            get { return imageError; }
        }

        #endregion
    }
}
