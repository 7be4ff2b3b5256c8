using System.Collections.Generic;
using System.IO;
using System.Text;
using SharpCompress.Compressors.LZMA;

namespace QRPlatbaSK
{
    /// <summary>
    /// PAY by square document: GeneratePay gives the text a QR code carries. The fields are joined
    /// by tabs, prefixed with their CRC32, packed by raw LZMA (Consts) behind the by square header
    /// and written in base32hex.
    /// </summary>
    public class QRCodePlatbaSK
    {
        public string InvoiceID { get; set; }
        public List<Payment> Payments { get; } = new List<Payment>();

        public string GeneratePay()
        {
            var fields = new List<string> { InvoiceID, Payments.Count.ToString() };
            foreach (Payment payment in Payments)
                fields.AddRange(payment.Fields());
            byte[] data = Encoding.UTF8.GetBytes(string.Join("\t", fields));

            byte[] block = new byte[data.Length + 4];
            uint crc = SharpCompress.Compressors.Xz.Crc32.Compute(data);
            for (int i = 0; i < 4; i++)
                block[i] = (byte)(crc >> (8 * i));
            data.CopyTo(block, 4);

            var output = new MemoryStream();
            output.WriteByte(0x01); // by square type 0, version 1 (1.1.0)
            output.WriteByte(0x00); // document type 0 (payment order), reserved 0
            output.WriteByte((byte)block.Length);
            output.WriteByte((byte)(block.Length >> 8));
            // SharpCompress encodes with lc=3, lp=0, pb=2, as Consts gives; LzmaStream writes the
            // raw stream without the .lzma header, as the standard wants.
            using (var lzma = new LzmaStream(new LzmaEncoderProperties(false, (int)Consts.DictSize, Consts.FastBytes), false, output))
                lzma.Write(block, 0, block.Length);
            return Base32Hex(output.ToArray());
        }

        private static string Base32Hex(byte[] data)
        {
            const string alphabet = "0123456789ABCDEFGHIJKLMNOPQRSTUV";
            var sb = new StringBuilder();
            int buffer = 0, bits = 0;
            foreach (byte b in data)
            {
                buffer = (buffer << 8) | b;
                bits += 8;
                while (bits >= 5)
                {
                    sb.Append(alphabet[(buffer >> (bits - 5)) & 31]);
                    bits -= 5;
                }
            }
            if (bits > 0)
                sb.Append(alphabet[(buffer << (5 - bits)) & 31]);
            return sb.ToString();
        }
    }
}
