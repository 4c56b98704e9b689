using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EvdaNor.DbObjects;
using EvdaNor.Forms.MainForm;
using EvdaNor.Forms.RestoreForms;
using Telerik.WinControls.UI;

namespace EvdaNor.Tests
{
    /// <summary>
    /// Drives the program's windows as a user would: answers modal dialogs from a timer on the UI
    /// thread while the program waits in ShowDialog.
    /// </summary>
    internal static class Ui
    {
        /// <summary>
        /// Runs act once on the next visible form for which match is true; disposing the returned
        /// timer stops the wait.
        /// </summary>
        public static Timer When(Func<Form, bool> match, Action<Form> act)
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && match(f));
                if (form == null)
                    return;
                timer.Stop();
                timer.Dispose();
                act(form);
            };
            timer.Start();
            return timer;
        }

        public static void When<T>(Action<T> act) where T : Form
        {
            When(f => f is T, f => act((T)f));
        }

        /// <summary>
        /// Presses the button of the next message box that gives this answer; with messages, notes
        /// its text first (Mono's MessageBoxForm keeps it in msgbox_text).
        /// </summary>
        public static Timer AnswerMessageBox(DialogResult answer, List<string> messages = null)
        {
            return When(f => f.GetType().Name.Contains("MessageBox"), f =>
            {
                messages?.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                f.Controls.OfType<Button>().First(b => b.Text == answer.ToString()).PerformClick();
            });
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static void Click(Control parent, string name)
        {
            ((IButtonControl)Find<Control>(parent, name)).PerformClick();
        }

        /// <summary>
        /// Sets the Text of the named controls: name, text, name, text, ...
        /// </summary>
        public static void Type(Control parent, params string[] namesAndTexts)
        {
            for (int i = 0; i < namesAndTexts.Length; i += 2)
                Find<Control>(parent, namesAndTexts[i]).Text = namesAndTexts[i + 1];
        }

        /// <summary>
        /// Selects the item of the named drop-down list that shows text.
        /// </summary>
        public static void Choose(Control parent, string name, string text)
        {
            var list = Find<RadDropDownList>(parent, name);
            list.SelectedIndex = list.Items.IndexOf(list.Items.First(i => i.Text == text));
        }

        /// <summary>
        /// A drop-down list of items, each its own value, with the item at selected chosen.
        /// </summary>
        public static RadDropDownList DropDownList(int selected, params string[] items)
        {
            var list = new RadDropDownList();
            foreach (var item in items)
                list.Items.Add(new RadListDataItem(item) { Value = item });
            list.SelectedIndex = selected;
            return list;
        }

        /// <summary>
        /// Shows the main window, with no item left removed by an earlier test.
        /// </summary>
        public static EvdaNorForm ShowMainWindow(EvdaNorForm main)
        {
            main.Show();
            Pump();
            RemoveDbObjects.Instance().RemovedItems.Clear();
            return main;
        }

        /// <summary>
        /// The names in the main window's tree of this kind: groups and the items under them.
        /// </summary>
        public static string[] TreeNames(Form main, EvdaNorForm.ItemTypes itemType)
        {
            return TreeNodes(main, itemType).Select(n => n.Text).ToArray();
        }

        /// <summary>
        /// Shows the main window's tab of this kind and selects the item (or group) called name.
        /// </summary>
        public static void Select(Form main, EvdaNorForm.ItemTypes itemType, string name)
        {
            var tabs = Find<TabControl>(main, "_tabs");
            tabs.SelectedTab = tabs.TabPages.Cast<TabPage>().Single(p => (EvdaNorForm.ItemTypes)p.Tag == itemType);
            Find<TreeView>(main, "_tree" + itemType).SelectedNode = TreeNodes(main, itemType).Single(n => n.Text == name);
        }

        private static IEnumerable<TreeNode> TreeNodes(Form main, EvdaNorForm.ItemTypes itemType)
        {
            return Find<TreeView>(main, "_tree" + itemType).Nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(n.Nodes.Cast<TreeNode>()));
        }

        /// <summary>
        /// Selects the system in the main window and presses the button (the transformations or
        /// geoids of the system); returns the list window it shows.
        /// </summary>
        public static T OpenList<T>(Form main, EvdaNorForm.ItemTypes itemType, string systemName, string button = "_btnTransformations") where T : Form
        {
            Select(main, itemType, systemName);
            Click(main, button);
            Pump();
            return Application.OpenForms.OfType<T>().Single();
        }

        /// <summary>
        /// The names a transformation or geoid list window shows.
        /// </summary>
        public static string[] ListedTransformations(Form list)
        {
            return Find<RadListControl>(list, "_lstTransform").Items.Select(i => i.Text).ToArray();
        }

        public static void SelectTransformation(Form list, string name)
        {
            var items = Find<RadListControl>(list, "_lstTransform");
            items.SelectedIndex = items.Items.IndexOf(items.Items.Single(i => i.Text == name));
        }

        /// <summary>
        /// Opens the parameters of the named transformation read-only, as the list window shows them.
        /// </summary>
        public static T ViewTransformation<T>(Form list, string name) where T : Form
        {
            SelectTransformation(list, name);
            Click(list, "_btnParams");
            Pump();
            return Application.OpenForms.OfType<T>().Single();
        }

        /// <summary>
        /// Deletes the named transformation (or geoid) from the list window, agreeing to the question.
        /// </summary>
        public static void DeleteTransformation(Form list, string name, string button = "_btnDeleteTrans")
        {
            SelectTransformation(list, name);
            AnswerMessageBox(DialogResult.OK);
            Click(list, button);
        }

        /// <summary>
        /// Presses a button of the list window that opens the one-transformation dialog, fills it
        /// and its parameters dialog and presses OK on both.
        /// </summary>
        public static void SaveTransformation<TTrans, TParams>(Form list, string button, Action<TTrans> fill, Action<TParams> parameters) where TTrans : Form where TParams : Form
        {
            When<TTrans>(trans =>
            {
                fill(trans);
                When<TParams>(p => { parameters(p); Click(p, "_btnOk"); });
                Click(trans, "_btnParams");
                Click(trans, "_btnOk");
            });
            Click(list, button);
        }

        /// <summary>
        /// Presses the window's restore button and, in RestoreForm, restores the removed item called
        /// name; returns the names RestoreForm listed.
        /// </summary>
        public static string[] Restore(Form window, string button, string name)
        {
            string[] listed = null;
            When<RestoreForm>(restore =>
            {
                var removed = Find<RadListControl>(restore, "_lstLocal");
                listed = removed.Items.Select(i => i.Text).ToArray();
                removed.SelectedIndex = removed.Items.IndexOf(removed.Items.Single(i => i.Text == name));
                Click(restore, "_btnRestore");
                restore.Close();
            });
            Click(window, button);
            return listed;
        }

        public static void Pump()
        {
            for (int i = 0; i < 5; i++)
                Application.DoEvents();
        }
    }
}
