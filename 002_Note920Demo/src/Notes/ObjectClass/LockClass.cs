/*
 * Switches ReadOnly on a document's editor for notes and text files only; any other document type
 * is left unchanged. Locking and unlocking differ only in the flag passed.
 */
using Notes.Object;

namespace Notes.ObjectClass
{
    /// <summary>
    /// 锁定（只读）与解锁文档
    /// </summary>
    public class LockClass
    {
        public void LockWhole(LDControl whole)
        {
            SetReadOnly(whole, true);
        }

        public void ReLockWhole(LDControl whole)
        {
            SetReadOnly(whole, false);
        }

        private void SetReadOnly(LDControl whole, bool readOnly)
        {
            if (whole is WholeNote)
                (whole as WholeNote).myRtb.ReadOnly = readOnly;
            else if (whole is WholeDoc)
                (whole as WholeDoc).Text.ReadOnly = readOnly;
        }
    }
}
