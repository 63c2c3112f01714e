// Stand-in for the LZMA SDK's SevenZip.Compression.LZMA.Decoder; the coding is done by SharpCompress.
using System.IO;
using SharpCompress.Compressors.LZMA;

namespace SevenZip.Compression.LZMA
{
    public class Decoder
    {
        private byte[] m_Properties;

        public void SetDecoderProperties(byte[] properties)
        {
            m_Properties = (byte[])properties.Clone();
        }

        /// <summary>
        /// Decodes the raw LZMA stream at inStream's position until outSize bytes are written (until
        /// the end marker or the end of input when outSize is negative). inSize is not needed, as in
        /// the SDK; outStream stays open.
        /// </summary>
        public void Code(Stream inStream, Stream outStream, long inSize, long outSize, ICodeProgress progress)
        {
            if (outSize == 0)
            {
                return;
            }
            long done = 0;
            using (LzmaStream lzma = new LzmaStream(m_Properties, inStream, -1, outSize))
            {
                byte[] buffer = new byte[1 << 16];
                int read;
                while ((read = lzma.Read(buffer, 0, buffer.Length)) > 0)
                {
                    outStream.Write(buffer, 0, read);
                    done += read;
                    if (progress != null)
                    {
                        progress.SetProgress(-1, done);
                    }
                }
            }
            if (outSize > 0 && done < outSize)
            {
                throw new IOException("LZMA data ended before " + outSize + " bytes were unpacked");
            }
        }
    }
}
