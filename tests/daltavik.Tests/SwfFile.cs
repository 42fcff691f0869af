/*
 * Builds minimal SWF movie files for tests, holding only the header and no tags, either plain
 * (FWS) or zlib-compressed (CWS), and creates uniquely named temporary folders to put them in.
 */
using System;
using System.IO;
using System.IO.Compression;

namespace daltavik.Tests
{
    /// <summary>
    /// Writes a movie's header as the format lays it out: signature, version, length, the frame
    /// RECT in twips, the frame rate (8.8) and the frame count; CWS packs all after byte 8 in zlib.
    /// </summary>
    static class SwfFile
    {
        public static string Write(string path, bool compressed, int version, int width, int height, double rate, int frames)
        {
            MemoryStream body = new MemoryStream();
            // Every RECT field gets a fixed 16 bits, announced by the 5-bit NBits prefix. Twips
            // are pixels × 20, so 550 px becomes 11000, and a signed 16-bit field allows widths up
            // to 1638 px.
            const int nbits = 16;
            int[] values = { 0, width * 20, 0, height * 20 };
            ulong bits = 0;
            int count = 0;
            // Writes the low n bits of value, most significant first, and flushes each full byte
            // to body.
            Action<int, int> put = (value, n) =>
            {
                for (int i = n - 1; i >= 0; i--)
                {
                    bits = (bits << 1) | (ulong)((value >> i) & 1);
                    if (++count == 8) { body.WriteByte((byte)bits); bits = 0; count = 0; }
                }
            };
            put(nbits, 5);
            foreach (int value in values)
                put(value, nbits);
            // 5 + 4 × 16 = 69 bits leaves 5 in the last byte, so 3 zero bits pad the RECT to 9
            // bytes.
            if (count > 0)
                put(0, 8 - count);
            // 8.8 fixed point, low byte first: 24 fps gives 6144, written as 0x00, 0x18.
            int fixedRate = (int)Math.Round(rate * 256);
            body.Write(new byte[] { (byte)fixedRate, (byte)(fixedRate >> 8), (byte)frames, (byte)(frames >> 8), 0, 0 }, 0, 6);
            byte[] rest = body.ToArray();
            using (FileStream file = File.Create(path))
            {
                file.Write(new byte[] { (byte)(compressed ? 'C' : 'F'), (byte)'W', (byte)'S', (byte)version }, 0, 4);
                // The length covers the 8 header bytes plus the uncompressed rest, also for CWS;
                // for a 15-byte rest it is 23.
                file.Write(BitConverter.GetBytes(8 + rest.Length), 0, 4);
                if (!compressed)
                {
                    file.Write(rest, 0, rest.Length);
                    return path;
                }
                // DeflateStream writes raw deflate, so the zlib header is written by hand and the
                // Adler-32 trailer is added after it.
                file.Write(new byte[] { 0x78, 0x9C }, 0, 2);
                // leaveOpen keeps the file open for the checksum written after the deflate stream
                // is disposed.
                using (DeflateStream deflate = new DeflateStream(file, CompressionMode.Compress, true))
                    deflate.Write(rest, 0, rest.Length);
                // Adler-32 is computed over the uncompressed bytes and stored big-endian.
                uint a = 1, b = 0;
                foreach (byte x in rest) { a = (a + x) % 65521; b = (b + a) % 65521; }
                uint adler = (b << 16) | a;
                file.Write(new byte[] { (byte)(adler >> 24), (byte)(adler >> 16), (byte)(adler >> 8), (byte)adler }, 0, 4);
            }
            return path;
        }

        public static string TempFolder(string what)
        {
            string folder = Path.Combine(Path.GetTempPath(), "daltavik-" + what + "-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }
    }
}
