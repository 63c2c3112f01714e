// Stand-in for the LZMA SDK's SevenZip.ICodeProgress (the progress callback that Encoder/Decoder.Code take).
namespace SevenZip
{
    public interface ICodeProgress
    {
        void SetProgress(long inSize, long outSize);
    }
}
