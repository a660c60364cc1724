/*
 * Names the four kinds of document the program tells apart.
 */
namespace Notes
{
    /// <summary>
    /// 文档的类型
    /// </summary>
    public enum FileType
    {
        WholeDoc,
        WholeNote,
        WholeWeb,
        OtherFiles
    }
}
