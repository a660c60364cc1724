using ClassLibrary3;
using CLiDES;
using Xunit;

namespace Note920.Tests
{
    public class HelperTests
    {
        [Fact]
        public void FileDisposeTakesBothSeparators()
        {
            // The path mixes '/' and '\' so that both count as separators.
            string path = "/home/u\\notes/sub\\my.note.qjs";
            var fd = new FileDispose();
            Assert.Equal("my.note.qjs", fd.GetFileName(path));
            Assert.Equal("my.note", fd.GetFileMainName(path));
            Assert.Equal("qjs", fd.GetFileExtName(path));
            // The directory path gets a trailing '\' here, and its last folder, "sub", is expected
            // back.
            Assert.Equal("sub", fd.GetDirMainName(fd.GetFileDirPath(path) + "\\"));
            Assert.EndsWith("sub", fd.GetFileDirPath(path));
        }

        [Fact]
        public void FileDisposeGivesNoExtensionForAPlainName()
        {
            var fd = new FileDispose();
            // A name with no dot has an empty extension, and its main name is the whole name.
            Assert.Equal(string.Empty, fd.GetFileExtName("/tmp/README"));
            Assert.Equal("README", fd.GetFileMainName("/tmp/README"));
        }

        [Fact]
        public void DesRoundTripsWithTheNotesKey()
        {
            // Chinese text and an RTF escape check that the round trip keeps more than plain
            // ASCII.
            string rtf = "{\\rtf1\\ansi 笔记 note \\'A7}";
            string secret = CLI_Des.EncryptDES(rtf, "YOUR_DES_KEY");
            Assert.NotEqual(rtf, secret);
            Assert.Equal(rtf, CLI_Des.DecryptDES(secret, "YOUR_DES_KEY"));
        }
    }
}
