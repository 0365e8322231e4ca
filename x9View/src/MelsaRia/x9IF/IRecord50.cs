/*
 * Gives IRecord50 twenty-six get/set properties in the same order as Record50_Fields indices 1 to
 * 26. Sizes and offsets are long, several indicators are int, the creator date and capture time
 * are x9Date and x9Time, and the rest are strings. Not every indicator is numeric:
 * ImageViewFormatIndicator and ImageTestOverrideIndicator are strings, so parsing code must handle
 * each property by its own type.
 */
using x9View.Fields;

namespace MelsaRia.x9IF
{
    public interface IRecord50 : IRecord
    {
        int ImageIndicator { get; set; }
        string ImageCreatorRoutingNumber { get; set; }
        x9Date ImageCreatorDate { get; set; }
        string ImageViewFormatIndicator { get; set; }
        string ImageViewCompressionAlgorithmIdentifier { get; set; }
        /// <summary>
        /// ImageViewDataSize, StartOfProtectedData and LengthOfProtectedData are the only long
        /// properties here, so sizes or offsets above int.MaxValue (2147483647) still fit.
        /// </summary>
        long ImageViewDataSize { get; set; }
        int ViewSideIndicator { get; set; }
        string ViewDescriptor { get; set; }
        int DigitalSignatureIndicator { get; set; }
        string DigitalSignatureHashFunctionMethod { get; set; }
        string DigitalSignatureCryptographicMethod { get; set; }
        string KeySize { get; set; }
        int DigitalCertificateIndicator { get; set; }
        string DigitalCertificateFormat { get; set; }
        string DigitalCertificateConveyanceMethod { get; set; }
        int DigitalSignatureMethod { get; set; }
        long StartOfProtectedData { get; set; }
        long LengthOfProtectedData { get; set; }
        int ImageRecreateIndicator { get; set; }
        string ImageTestOverrideIndicator { get; set; }
        x9Time ImageCaptureTime { get; set; }
        string ImageViewType { get; set; }
        string UserField { get; set; }
        string Reserved { get; set; }
        string ImageTIFFVarianceIndicator { get; set; }
        string OverrideIndicator { get; set; }
    }
}
