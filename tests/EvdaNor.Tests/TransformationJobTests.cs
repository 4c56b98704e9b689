using System;
using System.Linq;
using System.Windows.Forms;
using EvdaNor.Controls;
using EvdaNor.Forms.CsForms;
using EvdaNor.Forms.MainForm;
using EvdaNor.Forms.TransForms;
using EvdaNor.Forms.TransListForms;
using EvdaNor.Forms.TransOneForm;
using Telerik.WinControls.UI;
using Xunit;

namespace EvdaNor.Tests
{
    /// <summary>
    /// The transformation jobs of ECEF and geodetic systems, from the main window through the
    /// transformation list and its dialogs, checked in the database file afterwards.
    /// </summary>
    public class TransformationJobTests
    {
        private static void Select(Form form, EvdaNorForm.ItemTypes itemType, string name)
        {
            var tabs = Ui.Find<TabControl>(form, "_tabs");
            tabs.SelectedTab = tabs.TabPages.Cast<TabPage>().Single(p => (EvdaNorForm.ItemTypes)p.Tag == itemType);
            var tree = Ui.Find<TreeView>(form, "_tree" + itemType);
            tree.SelectedNode = tree.Nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(n.Nodes.Cast<TreeNode>())).Single(n => n.Text == name);
        }

        private static T OpenList<T>(Form main, EvdaNorForm.ItemTypes itemType, string csName) where T : Form
        {
            Select(main, itemType, csName);
            Ui.Click(main, "_btnTransformations");
            Ui.Pump();
            return Application.OpenForms.OfType<T>().Last();
        }

        private static void Choose(Control parent, string name, string text)
        {
            var list = Ui.Find<RadDropDownList>(parent, name);
            list.SelectedIndex = list.FindStringExact(text);
        }

        private static void SelectTrans(Form list, string name)
        {
            var lst = Ui.Find<RadListControl>(list, "_lstTransform");
            lst.SelectedIndex = lst.Items.Cast<RadListDataItem>().ToList().FindIndex(i => i.Text == name);
        }

        private static CRSDataSet.TransformationsRow Saved(TestDatabase db, string name)
        {
            var crs = db.Read();
            var names = crs.LocalizedNames.Where(n => n.LocalizedName == name).Select(n => n.ObjectID).ToList();
            return crs.Transformations.SingleOrDefault(t => names.Contains(t.TransformationID));
        }

        /// <summary>
        /// New ECEF system "ECEF B" in the Worldwide group, through the main window.
        /// </summary>
        private static void CreateEcef(Form main, string name)
        {
            Select(main, EvdaNorForm.ItemTypes.Ecef, "Worldwide");
            Ui.When<EcefForm>(f =>
            {
                Ui.Find<RadTextBox>(f, "_txtName").Text = name;
                Ui.Click(f, "_btnOk");
            });
            Ui.Click(main, "_btnNew");
        }

        /// <summary>
        /// Fills TransEcefForm: model, name, target, dx through the parameters dialog; then OK.
        /// </summary>
        private static void FillEcef(int model, string name, string target, double dx)
        {
            Ui.When<TransEcefForm>(f =>
            {
                Ui.Find<RadDropDownList>(f, "_cbxTransType").SelectedIndex = model;
                Ui.Find<RadTextBox>(f, "_txtName").Text = name;
                if (target != null)
                    Choose(f, "_cbxTarget", target);
                Ui.When<Vector7ParamsForm>(p =>
                {
                    Ui.Find<UniEditBox>(p, "_txtDx").FieldValue = dx;
                    Ui.Click(p, "_btnOk");
                });
                Ui.Click(f, "_btnParams");
                Ui.Click(f, "_btnOk");
            });
        }

        [Fact]
        public void EcefSevenParameterAndHelmertAreAddedEditedViewedAndDeleted()
        {
            using (var db = new TestDatabase())
            using (var main = new EvdaNorForm())
            {
                main.Show();
                Ui.Pump();
                CreateEcef(main, "ECEF B");
                var list = OpenList<TransListEcefForm>(main, EvdaNorForm.ItemTypes.Ecef, "WGS 84 geocentric");

                FillEcef(0, "PV to B", "ECEF B", 12.5);
                Ui.Click(list, "_btnNewTrans");
                FillEcef(1, "Helmert to B", "ECEF B", -3);
                Ui.Click(list, "_btnNewTrans");
                var pv = Saved(db, "PV to B");
                Assert.Equal("MDL_POSITION_VECTOR_7_PARAM_TRANSFORMATION", pv.TransformationModelID);
                Assert.Equal("CSE_WGS84", pv.SourceCoordinateSystemID);
                Assert.Equal(12.5, pv.GetTransformationValuesRows().Single(v => v.TransformationParameterID == "PAR_X_AXIS_TRANSLATION").DoubleValue);
                Assert.Equal(7, Saved(db, "Helmert to B").GetTransformationValuesRows().Length);

                SelectTrans(list, "PV to B");
                Ui.When<TransEcefForm>(f =>
                {
                    Ui.Find<RadTextBox>(f, "_txtName").Text = "PV to B, edited";
                    Ui.When<Vector7ParamsForm>(p =>
                    {
                        Ui.Find<UniEditBox>(p, "_txtDx").FieldValue = 20.0;
                        Ui.Click(p, "_btnOk");
                    });
                    Ui.Click(f, "_btnParams");
                    Ui.Click(f, "_btnOk");
                });
                Ui.Click(list, "_btnEditTrans");
                pv = Saved(db, "PV to B, edited");
                Assert.Equal(20.0, pv.GetTransformationValuesRows().Single(v => v.TransformationParameterID == "PAR_X_AXIS_TRANSLATION").DoubleValue);

                SelectTrans(list, "Helmert to B");
                Ui.Click(list, "_btnParams");
                Ui.Pump();
                var view = Application.OpenForms.OfType<Vector7ParamsForm>().Single();
                Assert.Equal(-3.0, (double)Ui.Find<UniEditBox>(view, "_txtDx").FieldValue);
                Assert.True(Ui.Find<UniEditBox>(view, "_txtDx").ReadOnly);
                view.Close();

                Ui.AnswerMessageBox(DialogResult.OK);
                Ui.Click(list, "_btnDeleteTrans");
                Assert.Null(Saved(db, "Helmert to B"));
                Assert.NotNull(Saved(db, "PV to B, edited"));
                list.Close();
                main.Close();
            }
        }
    }
}
