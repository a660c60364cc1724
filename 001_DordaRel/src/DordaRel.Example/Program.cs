/*
 * Converts the old note named by args[0] into a Note and saves it under args[1]. It then writes
 * the note's plain text to args[2] with the font file args[3] at size 12; Creat takes the font
 * path first, then the PDF path. It returns 1 after printing usage when exactly four arguments are
 * not given, otherwise 0.
 */
using System;

namespace DordaRel.Example
{
    /// <summary>
    /// 示例：把旧版（SolvaNo）笔记迁移为新笔记，并把它的文本导出为 PDF
    /// 用法：DordaRel.Example.exe 旧笔记 新笔记.qjs 导出.pdf 字体.ttf
    /// </summary>
    class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 4)
            {
                Console.WriteLine("用法：DordaRel.Example.exe <旧笔记> <新笔记.qjs> <导出.pdf> <字体.ttf>");
                return 1;
            }
            DordaRel.Factory factory = new DordaRel.Factory();
            Notes.Note note = factory.OldNoteToNewNote(args[0]);
            note.Path = args[1];
            Notes.Factory.SaveNote(note, string.Empty);
            Console.WriteLine("已迁移：" + note.Title + " -> " + note.Path);
            factory.Creat(args[3], args[2], note.Text, 12);
            Console.WriteLine("已导出：" + args[2]);
            return 0;
        }
    }
}
