using System;
using x9View.Fields;
using MelsaRia.x9IF;

namespace x9View
{
    /// <summary>
    /// Represents a Type 50 record
    /// </summary>
    public class Record50 : BaseRecord, IRecord50
    {
        #region Methods
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="recData">
        /// The static information (IDEF) for the record
        /// </param>
        public Record50(StaticRecordData recData) : base(recData) { }
        #endregion

        #region Fields
        /// <summary>
        /// Field data by type for 'Image Indicator'
        /// </summary>
        NumberData ImageIndicatorFieldData { get { return GetFieldData((int)x9View.FieldID.ImageIndicator) as NumberData; } }
        /// <summary>
        /// Field data by type for 'Image Creator Routing Number'
        /// </summary>
        RoutingNumberData ImageCreatorRoutingNumberFieldData { get { return GetFieldData((int)x9View.FieldID.ImageCreatorRoutingNumber) as RoutingNumberData; } }
        /// <summary>
        /// Field data by type for 'Image Creator Date'
        /// </summary>
        DateData ImageCreatorDateFieldData { get { return GetFieldData((int)x9View.FieldID.ImageCreatorDate) as DateData; } }
        /// <summary>
        /// Field data by type for 'Image View Format Indicator'
        /// </summary>
        FieldData ImageViewFormatIndicatorFieldData { get { return GetFieldData((int)x9View.FieldID.ImageViewFormatIndicator); } }
        /// <summary>
        /// Field data by type for 'Image View Compression Algorithm Identifier'
        /// </summary>
        FieldData ImageViewCompressionAlgorithmIdentifierFieldData { get { return GetFieldData((int)x9View.FieldID.ImageViewCompressionAlgorithmIdentifier); } }
        /// <summary>
        /// Field data by type for 'Image View Data Size'
        /// </summary>
        NumberData ImageViewDataSizeFieldData { get { return GetFieldData((int)x9View.FieldID.ImageViewDataSize) as NumberData; } }
        /// <summary>
        /// Field data by type for 'View Side Indicator'
        /// </summary>
        NumberData ViewSideIndicatorFieldData { get { return GetFieldData((int)x9View.FieldID.ViewSideIndicator) as NumberData; } }
        /// <summary>
        /// Field data by type for 'View Descriptor'
        /// </summary>
        FieldData ViewDescriptorFieldData { get { return GetFieldData((int)x9View.FieldID.ViewDescriptor); } }
        /// <summary>
        /// Field data by type for 'Digital Signature Indicator'
        /// </summary>
        NumberData DigitalSignatureIndicatorFieldData { get { return GetFieldData((int)x9View.FieldID.DigitalSignatureIndicator) as NumberData; } }
        /// <summary>
        /// Field data by type for 'Digital Signature Hash Function Method'
        /// </summary>
        FieldData DigitalSignatureHashFunctionMethodFieldData { get { return GetFieldData((int)x9View.FieldID.DigitalSignatureHashFunctionMethod); } }
        /// <summary>
        /// Field data by type for 'Digital Signature Cryptographic Method'
        /// </summary>
        FieldData DigitalSignatureCryptographicMethodFieldData { get { return GetFieldData((int)x9View.FieldID.DigitalSignatureCryptographicMethod); } }
        /// <summary>
        /// Field data by type for 'Key Size'
        /// </summary>
        FieldData KeySizeFieldData { get { return GetFieldData((int)x9View.FieldID.KeySize); } }
        /// <summary>
        /// Field data by type for 'Digital Certificate Indicator'
        /// </summary>
        NumberData DigitalCertificateIndicatorFieldData { get { return GetFieldData((int)x9View.FieldID.DigitalCertificateIndicator) as NumberData; } }
        /// <summary>
        /// Field data by type for 'Digital Certificate Format'
        /// </summary>
        FieldData DigitalCertificateFormatFieldData { get { return GetFieldData((int)x9View.FieldID.DigitalCertificateFormat); } }
        /// <summary>
        /// Field data by type for 'Digital Certificate Conveyance Method'
        /// </summary>
        FieldData DigitalCertificateConveyanceMethodFieldData { get { return GetFieldData((int)x9View.FieldID.DigitalCertificateConveyanceMethod); } }
        /// <summary>
        /// Field data by type for 'Digital Signature Method'
        /// </summary>
        NumberData DigitalSignatureMethodFieldData { get { return GetFieldData((int)x9View.FieldID.DigitalSignatureMethod) as NumberData; } }
        /// <summary>
        /// Field data by type for 'Start Of Protected Data'
        /// </summary>
        NumberData StartOfProtectedDataFieldData { get { return GetFieldData((int)x9View.FieldID.StartOfProtectedData) as NumberData; } }
        /// <summary>
        /// Field data by type for 'Length Of Protected Data'
        /// </summary>
        NumberData LengthOfProtectedDataFieldData { get { return GetFieldData((int)x9View.FieldID.LengthOfProtectedData) as NumberData; } }
        /// <summary>
        /// Field data by type for 'Image Re-create Indicator'
        /// </summary>
        NumberData ImageRecreateIndicatorFieldData { get { return GetFieldData((int)x9View.FieldID.ImageRecreateIndicator) as NumberData; } }
        /// <summary>
        /// Field data by type for 'Image Test Override Indicator'
        /// </summary>
        FieldData ImageTestOverrideIndicatorFieldData { get { return GetFieldData((int)x9View.FieldID.ImageTestOverrideIndicator); } }
        /// <summary>
        /// Field data by type for 'Image Capture Time'
        /// </summary>
        TimeData ImageCaptureTimeFieldData { get { return GetFieldData((int)x9View.FieldID.ImageCaptureTime) as TimeData; } }
        /// <summary>
        /// Field data by type for 'Image View Type Indicator'
        /// </summary>
        FieldData ImageViewTypeFieldData { get { return GetFieldData((int)x9View.FieldID.ImageViewType); } }
        /// <summary>
        /// Field data by type for 'User Field'
        /// </summary>
        FieldData UserFieldFieldData { get { return GetFieldData((int)x9View.FieldID.UserField); } }
        /// <summary>
        /// Field data by type for 'Reserved'
        /// </summary>
        FieldData ReservedFieldData { get { return GetFieldData((int)x9View.FieldID.ReservedField); } }
        /// <summary>
        /// Field data by type for 'Image TIFF Variance Indicator'
        /// </summary>
        FieldData ImageTIFFVarianceIndicatorFieldData { get { return GetFieldData((int)x9View.FieldID.ImageTIFFVarianceIndicator); } }
        /// <summary>
        /// Field data by type for 'Override Indicator'
        /// </summary>
        FieldData OverrideIndicatorFieldData { get { return GetFieldData((int)x9View.FieldID.Override); } }
        #endregion
        #region IRecord50 Members

#pragma warning disable 1591
        /// <summary>
        /// Image Indicator
        /// </summary>
        public int ImageIndicator { get { return (int)ImageIndicatorFieldData.Number; } set { ImageIndicatorFieldData.Number = value; } }
        /// <summary>
        /// Image Creator Routing Number
        /// </summary>
        public string ImageCreatorRoutingNumber { get { return ImageCreatorRoutingNumberFieldData.Text; } set { ImageCreatorRoutingNumberFieldData.Text = value; } }
        /// <summary>
        /// Image Creator Date
        /// </summary>
        public x9Date ImageCreatorDate { get { return ImageCreatorDateFieldData.Date; } set { ImageCreatorDateFieldData.Date = value; } }
        /// <summary>
        /// Image View Format Indicator
        /// </summary>
        public string ImageViewFormatIndicator { get { return ImageViewFormatIndicatorFieldData.Text; } set { ImageViewFormatIndicatorFieldData.Text = value; } }
        /// <summary>
        /// Image View Compression Algorithm Identifier
        /// </summary>
        public string ImageViewCompressionAlgorithmIdentifier { get { return ImageViewCompressionAlgorithmIdentifierFieldData.Text; } set { ImageViewCompressionAlgorithmIdentifierFieldData.Text = value; } }
        /// <summary>
        /// Image View Data Size
        /// </summary>
        public Int64 ImageViewDataSize { get { return ImageViewDataSizeFieldData.Number; } set { ImageViewDataSizeFieldData.Number = value; } }
        /// <summary>
        /// View Side Indicator
        /// </summary>
        public int ViewSideIndicator { get { return (int)ViewSideIndicatorFieldData.Number; } set { ViewSideIndicatorFieldData.Number = value; } }
        /// <summary>
        /// View Descriptor
        /// </summary>
        public string ViewDescriptor { get { return ViewDescriptorFieldData.Text; } set { ViewDescriptorFieldData.Text = value; } }
        /// <summary>
        /// Digital Signature Indicator
        /// </summary>
        public int DigitalSignatureIndicator { get { return (int)DigitalSignatureIndicatorFieldData.Number; } set { DigitalSignatureIndicatorFieldData.Number = value; } }
        /// <summary>
        /// Digital Signature Hash Function Method
        /// </summary>
        public string DigitalSignatureHashFunctionMethod { get { return DigitalSignatureHashFunctionMethodFieldData.Text; } set { DigitalSignatureHashFunctionMethodFieldData.Text = value; } }
        /// <summary>
        /// Digital Signature Cryptographic Method
        /// </summary>
        public string DigitalSignatureCryptographicMethod { get { return DigitalSignatureCryptographicMethodFieldData.Text; } set { DigitalSignatureCryptographicMethodFieldData.Text = value; } }
        /// <summary>
        /// Key Size
        /// </summary>
        public string KeySize { get { return KeySizeFieldData.Text; } set { KeySizeFieldData.Text = value; } }
        /// <summary>
        /// Digital Certificate Indicator
        /// </summary>
        public int DigitalCertificateIndicator { get { return (int)DigitalCertificateIndicatorFieldData.Number; } set { DigitalCertificateIndicatorFieldData.Number = value; } }
        /// <summary>
        /// Digital Certificate Format
        /// </summary>
        public string DigitalCertificateFormat { get { return DigitalCertificateFormatFieldData.Text; } set { DigitalCertificateFormatFieldData.Text = value; } }
        /// <summary>
        /// Digital Certificate Conveyance Method
        /// </summary>
        public string DigitalCertificateConveyanceMethod { get { return DigitalCertificateConveyanceMethodFieldData.Text; } set { DigitalCertificateConveyanceMethodFieldData.Text = value; } }
        /// <summary>
        /// Digital Signature Method
        /// </summary>
        public int DigitalSignatureMethod { get { return (int)DigitalSignatureMethodFieldData.Number; } set { DigitalSignatureMethodFieldData.Number = value; } }
        /// <summary>
        /// Start Of Protected Data
        /// </summary>
        public Int64 StartOfProtectedData { get { return StartOfProtectedDataFieldData.Number; } set { StartOfProtectedDataFieldData.Number = value; } }
        /// <summary>
        /// Length Of Protected Data
        /// </summary>
        public Int64 LengthOfProtectedData { get { return LengthOfProtectedDataFieldData.Number; } set { LengthOfProtectedDataFieldData.Number = value; } }
        /// <summary>
        /// Image Re-create Indicator
        /// </summary>
        public int ImageRecreateIndicator { get { return (int)ImageRecreateIndicatorFieldData.Number; } set { ImageRecreateIndicatorFieldData.Number = value; } }
        /// <summary>
        /// Image Test Override Indicator
        /// </summary>
        public string ImageTestOverrideIndicator { get { return ImageTestOverrideIndicatorFieldData.Text; } set { ImageTestOverrideIndicatorFieldData.Text = value; } }
        /// <summary>
        /// Image Capture Time
        /// </summary>
        public x9Time ImageCaptureTime { get { return ImageCaptureTimeFieldData.Time; } set { ImageCaptureTimeFieldData.Time = value; } }
        /// <summary>
        /// Image View Type Indicator
        /// </summary>
        public string ImageViewType { get { return ImageViewTypeFieldData.Text; } set { ImageViewTypeFieldData.Text = value; } }
        /// <summary>
        /// User Field
        /// </summary>
        public string UserField { get { return UserFieldFieldData.Text; } set { UserFieldFieldData.Text = value; } }
        /// <summary>
        /// Reserved
        /// </summary>
        public string Reserved { get { return ReservedFieldData.Text; } set { ReservedFieldData.Text = value; } }
        /// <summary>
        /// Image TIFF Variance Indicator
        /// </summary>
        public string ImageTIFFVarianceIndicator { get { return ImageTIFFVarianceIndicatorFieldData.Text; } set { ImageTIFFVarianceIndicatorFieldData.Text = value; } }
        /// <summary>
        /// Override Indicator
        /// </summary>
        public string OverrideIndicator { get { return OverrideIndicatorFieldData.Text; } set { OverrideIndicatorFieldData.Text = value; } }
#pragma warning restore 1591
        #endregion
    }
}
