using System.Linq;
using System.Windows.Forms;
using EvdaNor.DbObjects;
using EvdaNor.Forms.MainForm;
using EvdaNor.Forms.RestoreForms;
using Telerik.WinControls.UI;
using Xunit;

namespace EvdaNor.Tests
{
    /// <summary>
    /// The main window on a copy of the shipped database, driven through its tabs and buttons.
    /// </summary>
    public class MainWindowTests
    {
        internal static string[] Names(Form form, EvdaNorForm.ItemTypes itemType)
        {
            var tree = Ui.Find<TreeView>(form, "_tree" + itemType);
            return tree.Nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(n.Nodes.Cast<TreeNode>())).Select(n => n.Text).ToArray();
        }

        internal static void Select(Form form, EvdaNorForm.ItemTypes itemType, string name)
        {
            var tabs = Ui.Find<TabControl>(form, "_tabs");
            tabs.SelectedTab = tabs.TabPages.Cast<TabPage>().Single(p => (EvdaNorForm.ItemTypes)p.Tag == itemType);
            var tree = Ui.Find<TreeView>(form, "_tree" + itemType);
            tree.SelectedNode = tree.Nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(n.Nodes.Cast<TreeNode>())).Single(n => n.Text == name);
        }

        [Fact]
        public void OpensOnTheDatabaseAndListsTheSeededObjects()
        {
            using (new TestDatabase())
            using (var form = new EvdaNorForm())
            {
                form.Show();
                Ui.Pump();

                Assert.Equal(new[] { "WGS 84" }, Names(form, EvdaNorForm.ItemTypes.Ellipsoid));
                Assert.Equal(new[] { "Worldwide", "WGS 84 geocentric" }, Names(form, EvdaNorForm.ItemTypes.Ecef));
                Assert.Equal(new[] { "Worldwide", "WGS 84 geographic" }, Names(form, EvdaNorForm.ItemTypes.Geodetic));
                Assert.Equal(new[] { "Worldwide" }, Names(form, EvdaNorForm.ItemTypes.Grid));
                Assert.Equal("en-US", Properties.Settings.Default.CurrentLanguageID);
                form.Close();
            }
        }

        [Fact]
        public void RemoveHidesAnItemUntilRestoreFormBringsItBack()
        {
            using (new TestDatabase())
            using (var form = new EvdaNorForm())
            {
                form.Show();
                Ui.Pump();
                RemoveDbObjects.Instance().RemovedItems.Clear();

                Select(form, EvdaNorForm.ItemTypes.Ecef, "WGS 84 geocentric");
                Ui.AnswerMessageBox(DialogResult.OK);
                Ui.Click(form, "_btnRemove");
                Assert.DoesNotContain("WGS 84 geocentric", Names(form, EvdaNorForm.ItemTypes.Ecef));

                Ui.When<RestoreForm>(restore =>
                {
                    var list = Ui.Find<RadListControl>(restore, "_lstLocal");
                    Assert.Equal("WGS 84 geocentric", list.Items.Single().Text);
                    list.SelectedIndex = 0;
                    Ui.Click(restore, "_btnRestore");
                    restore.Close();
                });
                Ui.Click(form, "_btnRestore");

                Assert.Contains("WGS 84 geocentric", Names(form, EvdaNorForm.ItemTypes.Ecef));
                Assert.Empty(RemoveDbObjects.Instance().RemovedItems);
                form.Close();
            }
        }
    }
}
