/*
 * A serializable tag that pairs a title with an integer index; the empty constructor allows
 * creation without values.
 */
using System;
using Notes;
using CLiDES;

namespace DordaRel
{
    /// <summary>
    /// 标签
    /// </summary>
    [Serializable]
    class Lab
    {
        public Lab()
        {

        }
        public Lab(string title, int index)
        {
            this.Title = title;
            this.Index = index;
        }
        public string Title { get; set; }
        public int Index { get; set; }
    }
}
