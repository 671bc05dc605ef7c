using System.Windows.Forms;
using Xunit;

namespace JoshuaOneEight.Tests
{
    public class SmokeTests
    {
        [Fact]
        public void Opens()
        {
            System.IO.Directory.SetCurrentDirectory(System.IO.Path.GetTempPath());
            var form = new MainForm();
            form.Show();
            Application.DoEvents();
            var tree = (TreeView)form.Controls.Find("mTreeView", true)[0];
            Assert.Equal(2, tree.Nodes.Count);
            form.Close();
        }
    }
}
