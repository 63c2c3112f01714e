// Stand-in for the LZMA SDK's SevenZip.Compression.LZMA.Encoder; the coding is done by SharpCompress.
using System.IO;
using SharpCompress.Compressors.LZMA;

namespace SevenZip.Compression.LZMA
{
    public class Encoder
    {
        private LzmaEncoderProperties m_Properties = new LzmaEncoderProperties(false);

        /// <summary>
        /// Writes the 5 property bytes (lc/lp/pb and the dictionary size) that Code encodes with.
        /// </summary>
        public void WriteCoderProperties(Stream outStream)
        {
            using (LzmaStream probe = new LzmaStream(m_Properties, false, Stream.Null))
            {
                outStream.Write(probe.Properties, 0, probe.Properties.Length);
            }
        }

        /// <summary>
        /// Encodes inSize bytes of inStream (all of it when inSize is negative) as a raw LZMA stream
        /// without an end marker; outStream stays open.
        /// </summary>
        public void Code(Stream inStream, Stream outStream, long inSize, long outSize, ICodeProgress progress)
        {
            using (LzmaStream lzma = new LzmaStream(m_Properties, false, outStream))
            {
                byte[] buffer = new byte[1 << 16];
                long left = inSize < 0 ? long.MaxValue : inSize;
                long done = 0;
                while (left > 0)
                {
                    int read = inStream.Read(buffer, 0, (int)System.Math.Min(buffer.Length, left));
                    if (read <= 0)
                    {
                        break;
                    }
                    lzma.Write(buffer, 0, read);
                    left -= read;
                    done += read;
                    if (progress != null)
                    {
                        progress.SetProgress(done, -1);
                    }
                }
            }
        }
    }
}
