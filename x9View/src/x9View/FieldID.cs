/*
 * Gives Record50 and Record52 one enum for looking up their fields. Each member takes its value
 * from the matching Record50_Fields or Record52_Fields constant, so a FieldID and that constant
 * convert into each other with a plain cast and always hold the same number. The order of the
 * members here sets no value; only the constants do. A change to a constant reaches this enum when
 * it is next compiled.
 */
namespace x9View
{
    /// <summary>
    /// The field keys (record type &lt;&lt; 8 | field number) read by Record50 and Record52; they are
    /// the values of Record50_Fields and Record52_Fields.
    /// </summary>
    internal enum FieldID
    {
        // Record 50, Image View Detail
        ImageIndicator                          = Record50_Fields.ImageIndicator,
        ImageCreatorRoutingNumber               = Record50_Fields.ImageCreatorRoutingNumber,
        ImageCreatorDate                        = Record50_Fields.ImageCreatorDate,
        ImageViewFormatIndicator                = Record50_Fields.ImageViewFormatIndicator,
        ImageViewCompressionAlgorithmIdentifier = Record50_Fields.ImageViewCompressionAlgorithmIdentifier,
        ImageViewDataSize                       = Record50_Fields.ImageViewDataSize,
        ViewSideIndicator                       = Record50_Fields.ViewSideIndicator,
        ViewDescriptor                          = Record50_Fields.ViewDescriptor,
        DigitalSignatureIndicator               = Record50_Fields.DigitalSignatureIndicator,
        DigitalSignatureHashFunctionMethod      = Record50_Fields.DigitalSignatureHashFunctionMethod,
        DigitalSignatureCryptographicMethod     = Record50_Fields.DigitalSignatureCryptographicMethod,
        KeySize                                 = Record50_Fields.KeySize,
        DigitalCertificateIndicator             = Record50_Fields.DigitalCertificateIndicator,
        DigitalCertificateFormat                = Record50_Fields.DigitalCertificateFormat,
        DigitalCertificateConveyanceMethod      = Record50_Fields.DigitalCertificateConveyanceMethod,
        DigitalSignatureMethod                  = Record50_Fields.DigitalSignatureMethod,
        StartOfProtectedData                    = Record50_Fields.StartOfProtectedData,
        LengthOfProtectedData                   = Record50_Fields.LengthOfProtectedData,
        ImageRecreateIndicator                  = Record50_Fields.ImageRecreateIndicator,
        ImageTestOverrideIndicator              = Record50_Fields.ImageTestOverrideIndicator,
        ImageCaptureTime                        = Record50_Fields.ImageCaptureTime,
        ImageViewType                           = Record50_Fields.ImageViewType,
        UserField                               = Record50_Fields.UserField,
        ReservedField                           = Record50_Fields.Reserved,
        /// <summary>
        /// The member name differs from its source: it is ReservedField here but Reserved in
        /// Record50_Fields, so a search by one name will not find the other.
        /// </summary>
        ImageTIFFVarianceIndicator              = Record50_Fields.ImageTIFFVarianceIndicator,
        /// <summary>
        /// Override here reads Record50_Fields.OverrideIndicator. Use the name that fits the side
        /// you are editing.
        /// </summary>
        Override                                = Record50_Fields.OverrideIndicator,

        // Record 52, Image View Data
        ECEInstitutionRoutingNumber             = Record52_Fields.ECEInstitutionRoutingNumber,
        /// <summary>
        /// The Record 52 members begin above this line and share the enum with Record 50.
        /// Record52_Fields and Record50_Fields must give distinct values, or a cast back to FieldID
        /// cannot tell the two records apart.
        /// </summary>
        BundleBusinessDate                      = Record52_Fields.BundleBusinessDate,
        CycleNumber                             = Record52_Fields.CycleNumber,
        ECEInstitutionItemSequenceNumber        = Record52_Fields.ECEInstitutionItemSequenceNumber,
        SecurityOriginatorName                  = Record52_Fields.SecurityOriginatorName,
        SecurityAuthenticatorName               = Record52_Fields.SecurityAuthenticatorName,
        SecurityKeyName                         = Record52_Fields.SecurityKeyName,
        ClippingOrigin                          = Record52_Fields.ClippingOrigin,
        ClippingCoordH1                         = Record52_Fields.ClippingCoordH1,
        ClippingCoordH2                         = Record52_Fields.ClippingCoordH2,
        ClippingCoordV1                         = Record52_Fields.ClippingCoordV1,
        ClippingCoordV2                         = Record52_Fields.ClippingCoordV2,
        /// <summary>
        /// Here each length field sits just before the data it measures. The four lengths further
        /// down are grouped ahead of their data instead. Neither order changes a value.
        /// </summary>
        ImageReferenceKeyLength                 = Record52_Fields.ImageReferenceKeyLength,
        ImageReferenceKey                       = Record52_Fields.ImageReferenceKey,
        DigitalSignatureLength                  = Record52_Fields.DigitalSignatureLength,
        DigitalSignature                        = Record52_Fields.DigitalSignature,
        ImageDataLength                         = Record52_Fields.ImageDataLength,
        ImageData                               = Record52_Fields.ImageData,
        AncillaryDataIndicator                  = Record52_Fields.AncillaryDataIndicator,
        /// <summary>
        /// These four lengths come before the four data members they pair with at the end of the
        /// list. Keep each pair in step when adding fields.
        /// </summary>
        DigitalCertIssuerDNLength               = Record52_Fields.DigitalCertIssuerDNLength,
        DigitalCertSNLength                     = Record52_Fields.DigitalCertSNLength,
        DigitalCertLength                       = Record52_Fields.DigitalCertLength,
        AncillaryDataLength                     = Record52_Fields.AncillaryDataLength,
        /// <summary>
        /// It is named DigitalCertIssuerDN here, but Record52_Fields calls it DigitalCertDN.
        /// </summary>
        DigitalCertIssuerDN                     = Record52_Fields.DigitalCertDN,
        /// <summary>
        /// It is named DigitalCertIssuerSN here, but the source constant is DigitalCertSN.
        /// </summary>
        DigitalCertIssuerSN                     = Record52_Fields.DigitalCertSN,
        DigitalCert                             = Record52_Fields.DigitalCert,
        /// <summary>
        /// The trailing comma lets a new member be added below without editing this line.
        /// </summary>
        AncillaryData                           = Record52_Fields.AncillaryData,
    }
}
