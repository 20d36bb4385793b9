using System.Windows.Forms;
using Miderel.Caibian;
using Xunit;

namespace Miderel.Tests
{
    public class ContentEditorTests
    {
        [Fact]
        public void RecordBodyKeepsItsHtmlWithoutADocument()
        {
            Form f = new Form();
            LnHtmlEditor4Record ed = new LnHtmlEditor4Record();
            f.Controls.Add(ed);
            f.Show();
            Application.DoEvents();
            ed.HtmlPiece = "<p>招聘&amp;<b>启事</b></p>";
            Application.DoEvents();
            Assert.Equal("<p>招聘&amp;<b>启事</b></p>", ed.HtmlPiece);
            Assert.Equal("招聘&启事", ed.GetDesc());
            f.Close();
        }
    }
}
