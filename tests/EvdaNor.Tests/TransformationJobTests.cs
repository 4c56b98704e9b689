using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EvdaNor.Common;
using EvdaNor.Controls;
using EvdaNor.DbObjects;
using EvdaNor.Forms.CsForms;
using EvdaNor.Forms.MainForm;
using EvdaNor.Forms.RestoreForms;
using EvdaNor.Forms.TransForms;
using EvdaNor.Forms.TransListForms;
using EvdaNor.Forms.TransListForms.TransFormHelpers;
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

        /// <summary>
        /// A second geodetic system and two vertical systems, saved as the dialogs save them.
        /// </summary>
        private static void Seed(TestDatabase db)
        {
            var save = new SaveDbObjects(db.Read());
            Func<string, string, CsDbItem> cs = (type, name) => new CsDbItem
            {
                CoordinateSystemType = type, LocalizedName = name, LanguageId = "en-US", CoordinateSystemZn = string.Empty, Editable = true,
                GroupId = "GRP_WORLD", AreaId = "ARE_WORLD", InformationSource = string.Empty, Remarks = string.Empty
            };
            var geodetic = cs("GEODETIC", "Geodetic B");
            geodetic.BaseSystemId = "CSE_WGS84";
            geodetic.BaseSystemZn = string.Empty;
            geodetic.EllipsoidId = "ELL_WGS84";
            geodetic.PrimeMeridianId = "PRM_GREENWICH";
            save.SaveCs(geodetic);
            save.SaveCs(cs("VERTICAL", "Height A"));
            save.SaveCs(cs("VERTICAL", "Height B"));
        }

        /// <summary>
        /// Answers the next open-file dialog (Mono's OpenFileDialog, shown by the stand-in) with path.
        /// </summary>
        private static void PickFile(string path)
        {
            Ui.When(f => f.GetType().Namespace == "System.Windows.Forms" && All(f).OfType<Button>().Any(b => b.Text.Contains("Open")), f =>
            {
                foreach (var box in All(f).OfType<ComboBox>().Where(c => c.DropDownStyle == ComboBoxStyle.DropDown))
                    box.Text = path;
                All(f).OfType<Button>().First(b => b.Text.Contains("Open")).PerformClick();
            });
        }

        private static Control[] All(Control c)
        {
            return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x))).ToArray();
        }

        private static string WriteFile(string dir, string name, Action<BinaryWriter> write)
        {
            string path = Path.Combine(dir, name);
            using (var writer = new BinaryWriter(File.Create(path)))
                write(writer);
            return path;
        }

        /// <summary>
        /// Fills TransGeodeticForm with model, name and target, runs the parameters dialog through
        /// fill, then presses OK.
        /// </summary>
        private static void FillGeodetic(string model, string name, string target, Action<Form> fill, Action<Form> more = null)
        {
            Ui.When<TransGeodeticForm>(f =>
            {
                Choose(f, "_cbxTransType", Dict.GetStr(model));
                Ui.Find<RadTextBox>(f, "_txtName").Text = name;
                Choose(f, "_cbxTarget", target);
                more?.Invoke(f);
                if (fill != null)
                {
                    Ui.When(p => p is Interfaces.ITransformation, fill);
                    Ui.Click(f, "_btnParams");
                }
                Ui.Click(f, "_btnOk");
            });
        }

        private static double Value(CRSDataSet.TransformationsRow row, string parameter)
        {
            return row.GetTransformationValuesRows().Single(v => v.TransformationParameterID == parameter).DoubleValue;
        }

        private static string Text(CRSDataSet.TransformationsRow row, string parameter)
        {
            return row.GetTransformationValuesRows().Single(v => v.TransformationParameterID == parameter).StringValue;
        }

        /// <summary>
        /// Edits the named transformation of the list: its parameters through fill, then OK.
        /// </summary>
        private static void Edit(Form list, string name, Action<Form> fill)
        {
            SelectTrans(list, name);
            Ui.When(f => f.Modal && f.Controls.Find("_cbxTransType", true).Any(), f =>
            {
                Ui.When(p => p is Interfaces.ITransformation, fill);
                Ui.Click(f, "_btnParams");
                Ui.Click(f, "_btnOk");
            });
            Ui.Click(list, "_btnEditTrans");
        }

        /// <summary>
        /// Opens the parameters of the named transformation read-only, as the list shows them.
        /// </summary>
        private static T View<T>(Form list, string name) where T : Form
        {
            SelectTrans(list, name);
            Ui.Click(list, "_btnParams");
            Ui.Pump();
            return Application.OpenForms.OfType<T>().Single();
        }

        /// <summary>
        /// Notes the text of the next message box (Mono's MessageBoxForm keeps it in msgbox_text)
        /// and answers it.
        /// </summary>
        private static void Answer(System.Collections.Generic.List<string> seen, DialogResult answer = DialogResult.OK)
        {
            Ui.When(f => f.GetType().Name.Contains("MessageBox"), f =>
            {
                seen.Add((string)f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f));
                f.Controls.OfType<Button>().First(b => b.Text == answer.ToString()).PerformClick();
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

        [Fact]
        public void GeodeticLocalizationAndIdenticalAreAddedEditedViewedAndDeleted()
        {
            using (var db = new TestDatabase())
            using (var main = new EvdaNorForm())
            {
                Seed(db);
                main.Show();
                Ui.Pump();
                var list = OpenList<TransListGeodeticForm>(main, EvdaNorForm.ItemTypes.Geodetic, "WGS 84 geographic");

                FillGeodetic("MDL_GEODETIC_LOCALIZATION", "Local to B", "Geodetic B", p =>
                {
                    Ui.Find<UniEditBox>(p, "_txtVertOffset").FieldValue = 4.5;
                    Ui.Click(p, "_btnOk");
                });
                Ui.Click(list, "_btnNewTrans");
                FillGeodetic("MDL_IDENTICAL", "Same as B", "Geodetic B", null);
                Ui.Click(list, "_btnNewTrans");
                Assert.Equal(4.5, Value(Saved(db, "Local to B"), "PAR_VERTICAL_OFFSET"));
                Assert.Equal("MDL_IDENTICAL", Saved(db, "Same as B").TransformationModelID);

                Edit(list, "Local to B", p =>
                {
                    Ui.Find<UniEditBox>(p, "_txtVertOffset").FieldValue = 7.0;
                    Ui.Click(p, "_btnOk");
                });
                Assert.Equal(7.0, Value(Saved(db, "Local to B"), "PAR_VERTICAL_OFFSET"));
                var view = View<GeodeticLocalizationParamsForm>(list, "Local to B");
                Assert.Equal(7.0, (double)Ui.Find<UniEditBox>(view, "_txtVertOffset").FieldValue);
                view.Close();

                SelectTrans(list, "Same as B");
                Ui.AnswerMessageBox(DialogResult.OK);
                Ui.Click(list, "_btnDeleteTrans");
                Assert.Null(Saved(db, "Same as B"));
                list.Close();
                main.Close();
            }
        }

        [Fact]
        public void NadconAndVertconTakeTheirFilesThroughTheFileDialog()
        {
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "tj_" + Guid.NewGuid().ToString("N"))).FullName;
            EvdaNorPaths.BinFilesPath = Directory.CreateDirectory(Path.Combine(dir, "bin")).FullName;
            Action<BinaryWriter> nadcon = w => VerificationFileTests.WriteNadconStyle(w, "NADCON EXTRACTED REGION", "NADGRD", 25, 3, -131f, 0.25f, 20f, 0.25f);
            string las = WriteFile(dir, "grid.las", nadcon), los = WriteFile(dir, "grid.los", nadcon);
            string las2 = WriteFile(dir, "next.las", nadcon), los2 = WriteFile(dir, "next.los", nadcon);
            bool overlap = true;
            string vertcon = WriteFile(dir, "vertconw.94", w => VerificationFileTests.WriteNadconStyle(w, "VERTCON WEST", "VERTCON", 461, 3, -125f, 0.05f, 24f, 0.05f));
            using (var db = new TestDatabase())
            using (var main = new EvdaNorForm())
            {
                Seed(db);
                main.Show();
                Ui.Pump();
                var list = OpenList<TransListGeodeticForm>(main, EvdaNorForm.ItemTypes.Geodetic, "WGS 84 geographic");
                Action<string, string> nadconFiles = (lat, lon) => Ui.When<NadconParamsForm>(p =>
                {
                    PickFile(lat);
                    Ui.Click(p, "_btnBrowseLat");
                    PickFile(lon);
                    Ui.Click(p, "_btnBrowseLon");
                    Ui.Click(p, "_btnOk");
                });

                FillGeodetic("MDL_NADCON", "Nadcon to B", "Geodetic B", p => nadconFiles(las, los));
                Ui.Click(list, "_btnNewTrans");
                FillGeodetic("MDL_VERTCON", "Vertcon A to B", "Height B", p =>
                {
                    PickFile(vertcon);
                    Ui.Click(p, "_btnBrowse");
                    Ui.Click(p, "_btnOk");
                }, f =>
                {
                    Choose(f, "_cbxSrcVertCs", "Height A");
                    overlap = Ui.Find<Control>(f, "_cbxTransType").Bounds.IntersectsWith(Ui.Find<Control>(f, "_txtName").Bounds);
                });
                Ui.Click(list, "_btnNewTrans");
                Assert.False(overlap);

                var nad = Saved(db, "Nadcon to B");
                Assert.Equal(new[] { "grid.las", "grid.los" }, new[] { Text(nad, "PAR_LATITUDE_DIFFERENCE_FILE"), Text(nad, "PAR_LONGITUDE_DIFFERENCE_FILE") });
                Assert.True(File.Exists(Path.Combine(EvdaNorPaths.BinFilesPath, "grid.los")));
                var ver = Saved(db, "Vertcon A to B");
                Assert.Equal("vertconw.94", Text(ver, "PAR_HEIGHT_DIFFERENCE_FILE"));
                Assert.Equal(new[] { "Height A", "Height B" }, new[] { ver.SourceVerticalSystemID, ver.TargetVerticalSystemID }.Select(id => db.Read().LocalizedNames.Single(n => n.ObjectID == id).LocalizedName));

                Edit(list, "Nadcon to B", p => nadconFiles(las2, los2));
                Assert.Equal("next.las", Text(Saved(db, "Nadcon to B"), "PAR_LATITUDE_DIFFERENCE_FILE"));
                var view = View<NadconParamsForm>(list, "Nadcon to B");
                Assert.Equal("next.los", Ui.Find<RadTextBox>(view, "_txtLonDifFilePath").Text);
                view.Close();
                var vview = View<VertconParamsForm>(list, "Vertcon A to B");
                Assert.Equal("vertconw.94", Ui.Find<RadTextBox>(vview, "_txtHeightDifFilePath").Text);
                vview.Close();
                list.Close();
                main.Close();
            }
            Directory.Delete(dir, true);
        }

        [Fact]
        public void MistakesAreReportedAndNothingIsSaved()
        {
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "tj_" + Guid.NewGuid().ToString("N"))).FullName;
            EvdaNorPaths.BinFilesPath = dir;
            WriteFile(dir, "bad.las", VerificationFileTests.WriteNtv2);
            WriteFile(dir, "bad.los", VerificationFileTests.WriteNtv2);
            string gsb = WriteFile(dir, "shift.gsb", VerificationFileTests.WriteNtv2);
            var seen = new System.Collections.Generic.List<string>();
            bool refused = false;
            using (var db = new TestDatabase())
            using (var main = new EvdaNorForm())
            {
                Seed(db);
                main.Show();
                Ui.Pump();
                var list = OpenList<TransListGeodeticForm>(main, EvdaNorForm.ItemTypes.Geodetic, "WGS 84 geographic");
                FillGeodetic("MDL_IDENTICAL", "Taken", "Geodetic B", null);
                Ui.Click(list, "_btnNewTrans");
                int count = db.Read().Transformations.Count;

                Ui.When<TransGeodeticForm>(f =>
                {
                    Choose(f, "_cbxTransType", Dict.GetStr("MDL_IDENTICAL"));
                    Ui.Find<RadTextBox>(f, "_txtName").Text = "Taken";
                    Choose(f, "_cbxTarget", "WGS 84 geographic");
                    Answer(seen);
                    Ui.Click(f, "_btnOk");
                    Choose(f, "_cbxTarget", "Geodetic B");
                    Answer(seen, DialogResult.No);
                    Ui.Click(f, "_btnOk");

                    Choose(f, "_cbxTransType", Dict.GetStr("MDL_NADCON"));
                    Ui.When<NadconParamsForm>(p =>
                    {
                        Ui.Find<RadTextBox>(p, "_txtLatDifFilePath").Text = "bad.las";
                        Ui.Find<RadTextBox>(p, "_txtLonDifFilePath").Text = "bad.los";
                        Answer(seen);
                        Ui.Click(p, "_btnOk");
                        p.Close();
                    });
                    Ui.Click(f, "_btnParams");
                    Answer(seen);
                    Ui.Click(f, "_btnOk");

                    // The vendor's 2D digital model format is not recognised: the file dialog
                    // stays open on any file, and OK without a file is reported.
                    Choose(f, "_cbxTransType", Dict.GetStr("MDL_GEODETIC_2D_DIGITAL_MODEL"));
                    Ui.When<Geodetic2DDigitalParamsForm>(p =>
                    {
                        Ui.When(d => d.GetType().Namespace == "System.Windows.Forms" && All(d).OfType<Button>().Any(b => b.Text.Contains("Open")), d =>
                        {
                            All(d).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = gsb;
                            All(d).OfType<Button>().First(b => b.Text.Contains("Open")).PerformClick();
                            refused = d.Visible;
                            All(d).OfType<Button>().First(b => b.Text.Contains("Cancel")).PerformClick();
                        });
                        Ui.Click(p, "_btnBrowse");
                        Answer(seen);
                        Ui.Click(p, "_btnOk");
                        p.Close();
                    });
                    Ui.Click(f, "_btnParams");
                    f.Close();
                });
                Ui.Click(list, "_btnNewTrans");

                Assert.Equal(new[] { "TransFormErrorChecking.MB2", "TransEcefForm.MB1", "NadconParamsForm.MB6", "TransFormErrorChecking.MB3", "Geodetic2DDigitalParamsForm.MB1" }.Select(Dict.GetStr), seen);
                Assert.True(refused);
                Assert.Equal(count, db.Read().Transformations.Count);
                list.Close();
                main.Close();
            }
            Directory.Delete(dir, true);
        }

        [Fact]
        public void Ntv2AndScriptTransformationsShowTheirParameters()
        {
            using (var db = new TestDatabase())
            using (var main = new EvdaNorForm())
            {
                Seed(db);
                var crs = db.Read();
                var save = new SaveDbObjects(crs);
                string target = crs.LocalizedNames.Single(n => n.LocalizedName == "Geodetic B").ObjectID;
                foreach (var model in new[] { "MDL_NTV2:PAR_LATITUDE_AND_LONGITUDE_DIFFERENCE_FILE:shift.gsb", "MDL_SCRIPT:PAR_SCRIPT:x = 1" })
                {
                    var part = model.Split(':');
                    var value = crs.TransformationValues.NewTransformationValuesRow();
                    value.TransformationModelID = part[0];
                    value.TransformationParameterID = part[1];
                    value.StringValue = part[2];
                    value.Editable = true;
                    var item = new TrDbItem
                    {
                        TransformationModelId = part[0], SourceCoordinateSystemId = "CSG_WGS84", SourceCoordinateSystemZn = string.Empty,
                        SourceVerticalSystemId = string.Empty, SourceVerticalSystemZn = string.Empty, TargetCoordinateSystemId = target,
                        TargetCoordinateSystemZn = string.Empty, TargetVerticalSystemId = string.Empty, TargetVerticalSystemZn = string.Empty,
                        AreaId = "ARE_WORLD", Editable = true, InformationSource = string.Empty, Remarks = string.Empty, LanguageId = "en-US",
                        LocalizedName = part[0], TrValuesRows = new System.Collections.Generic.List<CRSDataSet.TransformationValuesRow> { value }
                    };
                    save.SaveTransformation(ref item, false);
                }
                main.Show();
                Ui.Pump();
                var list = OpenList<TransListGeodeticForm>(main, EvdaNorForm.ItemTypes.Geodetic, "WGS 84 geographic");

                var ntv2 = View<Ntv2ParamsForm>(list, "MDL_NTV2");
                Assert.Equal("shift.gsb", Ui.Find<RadTextBox>(ntv2, "_txtLatLonDifFilePath").Text);
                ntv2.Close();
                var script = View<ScriptParamsForm>(list, "MDL_SCRIPT");
                Assert.False(Ui.Find<Control>(list, "_btnEditTrans").Enabled);
                Assert.Equal("x = 1", Ui.Find<RadTextBox>(script, "_txtScript").Text);
                script.Close();
                list.Close();
                main.Close();
            }
        }

        /// <summary>
        /// Removing a system in the main window hides its transformations from the list; restoring
        /// it brings them back.
        /// </summary>
        [Fact]
        public void RemovedSystemTakesItsTransformationsAndRestoreBringsThemBack()
        {
            using (var db = new TestDatabase())
            using (var main = new EvdaNorForm())
            {
                Seed(db);
                main.Show();
                Ui.Pump();
                RemoveDbObjects.Instance().RemovedItems.Clear();
                var list = OpenList<TransListGeodeticForm>(main, EvdaNorForm.ItemTypes.Geodetic, "WGS 84 geographic");
                FillGeodetic("MDL_IDENTICAL", "Same as B", "Geodetic B", null);
                Ui.Click(list, "_btnNewTrans");
                Func<string[]> listed = () =>
                {
                    Ui.When<RestoreForm>(r => r.Close());
                    Ui.Click(list, "_btnRestoreTrans");
                    return Ui.Find<RadListControl>(list, "_lstTransform").Items.Select(i => i.Text).ToArray();
                };

                Select(main, EvdaNorForm.ItemTypes.Geodetic, "Geodetic B");
                Ui.AnswerMessageBox(DialogResult.OK);
                Ui.Click(main, "_btnRemove");
                Assert.Empty(listed());

                Ui.When<RestoreForm>(r =>
                {
                    var removed = Ui.Find<RadListControl>(r, "_lstLocal");
                    removed.SelectedIndex = 0;
                    Ui.AnswerMessageBox(DialogResult.OK);
                    Ui.Click(r, "_btnRestore");
                    r.Close();
                });
                Ui.Click(main, "_btnRestore");
                Assert.Equal(new[] { "Same as B" }, listed());
                Assert.NotNull(Saved(db, "Same as B"));
                list.Close();
                main.Close();
            }
        }

        /// <summary>
        /// TransFormErrorChecking: the first failing check reports its message and returns false;
        /// the identical model needs no parameter values; an empty list passes the selection checks.
        /// </summary>
        [Fact]
        public void ErrorCheckingReportsTheFirstFailure()
        {
            var seen = new System.Collections.Generic.List<string>();
            Func<string[], int, RadDropDownList> list = (items, selected) =>
            {
                var l = new RadDropDownList();
                foreach (var item in items)
                    l.Items.Add(new RadListDataItem(item) { Value = item });
                l.SelectedIndex = selected;
                return l;
            };
            var ab = new[] { "A", "B" };
            var values = new System.Collections.Generic.List<CRSDataSet.TransformationValuesRow> { new CRSDataSet().TransformationValues.NewTransformationValuesRow() };
            Action<bool, string, string, int, System.Collections.Generic.List<CRSDataSet.TransformationValuesRow>> check = (expected, model, name, target, rows) =>
            {
                if (!expected)
                    Answer(seen);
                Assert.Equal(expected, TransFormErrorChecking.InputErrorChecking(model, list(ab, 0), list(ab, target), new RadTextBox { Text = name }, rows));
            };
            Action<Func<RadDropDownList, bool>> unselected = rule =>
            {
                Answer(seen);
                Assert.False(rule(list(ab, -1)));
            };

            check(false, "MDL_HELMERT", "", 0, null);
            check(false, "MDL_HELMERT", "T", 0, values);
            check(false, "MDL_HELMERT", "T", 1, null);
            check(true, "MDL_IDENTICAL", "T", 1, null);
            check(true, "MDL_HELMERT", "T", 1, values);
            unselected(TransFormErrorChecking.CheckSrcVertCs);
            unselected(TransFormErrorChecking.CheckTransType);
            unselected(TransFormErrorChecking.CheckGeodeticGrid);
            Assert.True(TransFormErrorChecking.CheckSrcVertCs(list(new string[0], -1)));

            Assert.Equal(new[] { "TransFormErrorChecking.MB1", "TransFormErrorChecking.MB2", "TransFormErrorChecking.MB3", "TransFormErrorChecking.MB4",
                "TransFormErrorChecking.MB5", "TransFormErrorChecking_Error_you_should_select_geodetic_grid_system" }.Select(Dict.GetStr), seen);
        }
    }
}
