using System.IO;
using System.Linq;
using System.Windows.Forms;
using Notes;
using Notes.Object;
using Xunit;

namespace Note920.Tests
{
    public class MainWindowTests : IClassFixture<MainWindow>
    {
        private readonly MainWindow w;

        public MainWindowTests(MainWindow w)
        {
            this.w = w;
        }

        [Fact]
        public void TheWindowStartsAndOpensTheFileNamedOnTheCommandLine()
        {
            Assert.True(Directory.Exists(w.Start + "plugin"));
            Assert.True(Directory.Exists(w.Start + "Feedback"));
            Assert.EndsWith("SolvaNo_BackFiles", Factory.Con.BackPath);
            Assert.Contains(Factory.MyNotes.Values, d => d is WholeDoc && d.Path == w.Dir + "/start.txt");
            Assert.Equal(w.Dir + "/start.txt", Factory.Con.History[0]);
        }
    }
}
