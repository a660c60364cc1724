/*
 * Declares labels for Chinese, Unicode and ASCII text encodings, plus OTHER.
 */
namespace SolvaNo
{
    public enum FileCodeType
    {
        GB2312,
        GBK,
        HZ,
        Big5,
        CNS_11643,
        ISO_2022CN,
        UTF_8,
        Unicode,
        ASCII,
        OTHER
    }
}
