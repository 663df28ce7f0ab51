using System.Windows.Forms;
using Xunit;

namespace PowerPointCtrl3.Tests
{
    public class Form1Tests
    {
        [Fact]
        public void StartOpensTheThreeTabs()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                TabControl tabs = (TabControl)form.Controls.Find("tabControl1", true)[0];

                Assert.Equal("Shared PPT Control", form.Text);
                Assert.Equal(3, tabs.TabPages.Count);
                Assert.Equal("File", tabs.TabPages[0].Text);
                Assert.Equal("Service", tabs.TabPages[1].Text);
                Assert.Equal("Control", tabs.TabPages[2].Text);
            }
        }
    }
}
