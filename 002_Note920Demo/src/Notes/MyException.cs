/*
 * MyException records a date, title and message for the list in LDScript.ExceptionList;
 * PassWordNot carries a wrong-password message.
 */
using System;

namespace Notes
{
    /// <summary>
    /// 运行时的异常记录
    /// </summary>
    public class MyException : Exception
    {
        private string message;

        public MyException(DateTime date, string message, string title)
        {
            this.Date = date;
            this.message = message;
            this.Title = title;
        }

        public DateTime Date { get; set; }

        public string Title { get; set; }

        /// <summary>
        /// Message is overridden to return the stored field, because the base constructor is never
        /// given the message.
        /// </summary>
        public override string Message { get { return message; } }
    }

    /// <summary>
    /// 笔记密码错误
    /// </summary>
    public class PassWordNot : Exception
    {
        public PassWordNot(string message) : base(message)
        {
        }
    }
}
