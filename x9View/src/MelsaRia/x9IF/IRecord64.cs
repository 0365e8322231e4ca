/*
 * Gives IRecord64 three int lengths followed by the certificate DN, SN and certificate bytes, in
 * the same order.
 */
namespace MelsaRia.x9IF
{
    public interface IRecord64 : IRecord
    {
        string DigitalCertFormat { get; set; }
        int DigitalCertDNLength { get; set; }
        int DigitalCertSNLength { get; set; }
        int DigitalCertLength { get; set; }
        string DigitalCertDN { get; set; }
        string DigitalCertSN { get; set; }
        byte[] DigitalCert { get; set; }
    }
}
