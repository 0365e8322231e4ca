/*
 * Gives IRecord52 twenty-seven get/set properties matching Record52_Fields indices 1 to 27, plus
 * two members that have no field index. Binary contents (signature, image data, certificate,
 * ancillary data) are byte arrays, each declared next to a long length property with a matching
 * name. The interface itself does not tie a length to its array's size.
 */
using x9View;
using x9View.Fields;
using File_Types;

namespace MelsaRia.x9IF
{
    public interface IRecord52 : IRecord
    {
        string ECEInstitutionRoutingNumber { get; set; }
        x9Date BundleBusinessDate { get; set; }
        string CycleNumber { get; set; }
        string ECEInstitutionItemSequenceNumber { get; set; }
        string SecurityOriginatorName { get; set; }
        string SecurityAuthenticatorName { get; set; }
        string SecurityKeyName { get; set; }
        int ClippingOrigin { get; set; }
        int ClippingCoordH1 { get; set; }
        int ClippingCoordH2 { get; set; }
        int ClippingCoordV1 { get; set; }
        int ClippingCoordV2 { get; set; }
        long ImageReferenceKeyLength { get; set; }
        string ImageReferenceKey { get; set; }
        long DigitalSignatureLength { get; set; }
        byte[] DigitalSignature { get; set; }
        long ImageDataLength { get; set; }
        byte[] ImageData { get; set; }
        int AncillaryDataIndicator { get; set; }
        long DigitalCertIssuerDNLength { get; set; }
        long DigitalCertSNLength { get; set; }
        long DigitalCertLength { get; set; }
        long AncillaryDataLength { get; set; }
        string DigitalCertDN { get; set; }
        string DigitalCertSN { get; set; }
        byte[] DigitalCert { get; set; }
        byte[] AncillaryData { get; set; }
        /// <summary>
        /// WorkImage is get-only and Stream is set-only. A caller can hand an x9Stream to the
        /// record but cannot read it back through this interface, and neither member has an entry
        /// in Record52_Fields.
        /// </summary>
        WorkImage WorkImage { get; }
        x9Stream Stream { set; }
    }
}
