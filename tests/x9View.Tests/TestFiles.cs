using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace x9View.Tests
{
    /// <summary>
    /// Writes small X9 files in the UCD layout to a temp folder: one cash letter,
    /// one bundle, per item a 25, 26, 50 and 52 record with a 10-byte image; totals in 70/90/99 match.
    /// </summary>
    public static class TestFiles
    {
        public enum Form { Big937, Little937, File936 }

        /// <summary>The 10-byte image every 52 carries unless another one is given.</summary>
        public static readonly byte[] Image = { 0x49, 0x49, 0x2A, 0, 8, 0, 0, 0, 0, 0 };

        public static readonly string Folder = Path.Combine(Path.GetTempPath(), "x9ViewTests");

        /// <summary>
        /// Writes the file and returns its path.
        /// amounts: one item per amount (in cents), default one item of 12345.
        /// companion: position 80 of record 01 ('1' selects DefaultUCD on detection, ' ' Default937).
        /// level: Standard Level of record 01. edit: changes the text of any record (e.g. to put a fault in).
        /// </summary>
        public static string Write(long[] amounts = null, char companion = '1', string level = "03", bool ebcdic = false,
            Form form = Form.Big937, Func<string, string> edit = null, byte[] image = null, string name = null)
        {
            amounts = amounts ?? new long[] { 12345 };
            image = image ?? Image;
            long total = amounts.Sum();
            int n = amounts.Length;
            var recs = new List<KeyValuePair<string, byte[]>>();
            Action<string, byte[]> add = (t, b) => recs.Add(new KeyValuePair<string, byte[]>(edit == null ? t : edit(t), b));

            add("01" + level + "T123456780987654320202401151200NDEST BANK         ORIGIN BANK       AUS    " + companion, null);
            add("100112345678098765432020240115202401151200IGCL000001CONTACT NAME  5555551234    ", null);
            add("20011234567809876543202024011520240115BUNDLE0001000101" + new string(' ', 26), null);
            for (int i = 0; i < n; i++)
            {
                string seq = (i + 1).ToString("D15");
                add("25" + new string(' ', 16) + "123456780         1234567890/" + amounts[i].ToString("D10") + seq + "G 1Y010 ", null);
                add("261987654320" + "20240115" + seq + new string(' ', 38) + "N      ", null);
                add("501987654320202401150000" + image.Length.ToString("D7") + "0000" + new string(' ', 45), null);
                add("52987654320202401150" + "1" + seq + new string(' ', 48) + "0" + "0000000000000000" + "0000" + "00000" + image.Length.ToString("D7"), image);
            }
            add("70" + n.ToString("D4") + total.ToString("D12") + total.ToString("D12") + n.ToString("D5") + new string(' ', 45), null);
            add("90000001" + n.ToString("D8") + total.ToString("D14") + n.ToString("D9") + "ECE NAME          20240115" + new string(' ', 15), null);
            add("99000001" + (recs.Count + 1).ToString("D8") + n.ToString("D8") + total.ToString("D16") + "CONTACT NAME  5555551234" + new string(' ', 16), null);

            Encoding enc = ebcdic ? Encoding.GetEncoding(37) : Encoding.ASCII;
            var ms = new MemoryStream();
            foreach (var r in recs)
            {
                byte[] text = enc.GetBytes(r.Key);
                int len = text.Length + (r.Value == null ? 0 : r.Value.Length);
                if (form != Form.File936)
                {
                    byte[] prefix = BitConverter.GetBytes(len);
                    if ((form == Form.Big937) == BitConverter.IsLittleEndian)
                        Array.Reverse(prefix);
                    ms.Write(prefix, 0, 4);
                }
                ms.Write(text, 0, text.Length);
                if (r.Value != null)
                    ms.Write(r.Value, 0, r.Value.Length);
            }

            Directory.CreateDirectory(Folder);
            string path = Path.Combine(Folder, name ?? Guid.NewGuid().ToString("N") + ".x9");
            File.WriteAllBytes(path, ms.ToArray());
            return path;
        }
    }
}
