namespace Note920.Properties
{
    /// <summary>
    ///   强类型资源类，用于查找本地化的字符串等。
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("Note920.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   插入笔记的标签（RTF）。
        /// </summary>
        internal static string WholeNoteLabelConText
        {
            get { return ResourceManager.GetString("WholeNoteLabelConText"); }
        }

        /// <summary>
        ///   标签在编辑器 RTF 中的样子。
        /// </summary>
        internal static string WholeNoteLabelConTextInRtf
        {
            get { return ResourceManager.GetString("WholeNoteLabelConTextInRtf"); }
        }
    }
}
