/*
 * Converts notes saved by the old program into Notes.Note objects, and writes plain text to a PDF
 * file. OldNoteToNewNote builds an old Note only to carry the file path. OpenNote then replaces it
 * with the object deserialized from that file. Its fields are copied into a new note, with
 * defaults when edit times or the password are missing. Creat is independent: it writes one
 * paragraph in a given font and size to a new PDF.
 */
using System;
using System.Collections.Generic;
using CLiDES;
using System.Drawing;
using Notes;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.IO;

namespace DordaRel
{
    public class Factory
    {
        public static System.Drawing.Font Font = new System.Drawing.Font("宋体", 11f);
        /// <summary>
        /// 笔记迁移
        /// </summary>
        public Notes.Note OldNoteToNewNote(string oldNoteFileName)
        {
            Notes.Note newNote = new Notes.Note(null);
            // This instance only carries the path; OpenNote swaps it for the object read from that
            // file.
            DordaRel.Note oldNote = new DordaRel.Note(oldNoteFileName);
            OpenNote(ref oldNote);
            //创建时间
            newNote.CreateTime = oldNote.CreateTime;
            // The newest edit is the last list entry; an empty list makes EditTimes equal
            // CreateTime.
            if (oldNote.EditTimes.Count != 0)
                newNote.EditTimes = oldNote.EditTimes[oldNote.EditTimes.Count - 1];
            else
                newNote.EditTimes = newNote.CreateTime;
            if (oldNote.PassWrod != null)
                newNote.PassWrod = oldNote.PassWrod;
            else
                newNote.PassWrod = String.Empty;
            newNote.RtfText = oldNote.RtfText;
            newNote.Text = oldNote.Text;
            newNote.Title = oldNote.Title;
            return newNote;
        }

        /// <summary>
        /// 打开笔记
        /// </summary>
        private void OpenNote(ref DordaRel.Note note)
        {
            // FileMode.Open throws if the file is absent.
            using (System.IO.FileStream fs = new System.IO.FileStream(note.Path, System.IO.FileMode.Open))
            {
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter fr = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                //只创建旧笔记自己的类型
                fr.Binder = new NoteBinder(typeof(DordaRel.Note), typeof(Lab), typeof(List<Lab>), typeof(List<string>), typeof(List<DateTime>));
                // This replaces the caller's reference, so Path becomes whatever was stored, not
                // the name passed in.
                note = (DordaRel.Note)fr.Deserialize(fs);
            }
        }
        public void Creat(string fontPath, string path, string text,int size)
        {
            //创建文档
            iTextSharp.text.Document doc = new iTextSharp.text.Document();
            using (FileStream fs = new FileStream(path, FileMode.Create))
            {
                //创建PDF写入实例
                PdfWriter.GetInstance(doc, fs);
                //打开文档
                doc.Open();

                // IDENTITY_H writes horizontal Unicode glyph IDs, which CJK text needs;
                // NOT_EMBEDDED leaves the font out of the PDF.
                BaseFont BH = BaseFont.CreateFont(fontPath, BaseFont.IDENTITY_H, BaseFont.NOT_EMBEDDED);
                iTextSharp.text.Font f = new iTextSharp.text.Font(BH,size);
                doc.Add(new Paragraph(text, f));
                // Close runs before the using block disposes the stream, so the document is
                // flushed first; FileMode.Create overwrites any existing file.
                doc.Close();
            }
        }
    }
}
