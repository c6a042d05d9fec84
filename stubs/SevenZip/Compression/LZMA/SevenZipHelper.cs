// Stand-in for the LZMA SDK's helper (SevenZip.Compression.LZMA.SevenZipHelper): compresses bytes with LZMA
// through SharpCompress, in the .lzma layout (coder properties, the uncompressed length as 8 bytes little
// endian, the compressed stream).
using System;
using System.IO;
using SharpCompress.Compressors.LZMA;

namespace SevenZip.Compression.LZMA
{
    public static class SevenZipHelper
    {
        public static byte[] Compress(byte[] inputBytes)
        {
            using (MemoryStream compressed = new MemoryStream())
            {
                byte[] properties;
                using (LzmaStream lzma = new LzmaStream(new LzmaEncoderProperties(), false, compressed))
                {
                    lzma.Write(inputBytes, 0, inputBytes.Length);
                    properties = lzma.Properties;
                }
                using (MemoryStream output = new MemoryStream())
                {
                    output.Write(properties, 0, properties.Length);
                    output.Write(BitConverter.GetBytes((long)inputBytes.Length), 0, 8);
                    byte[] data = compressed.ToArray();
                    output.Write(data, 0, data.Length);
                    return output.ToArray();
                }
            }
        }
    }
}
