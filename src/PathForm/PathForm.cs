/*
 * Shows a modal dialog that asks for either a file path or a folder path, depending on the
 * constructor flag. Load sets the captions for that mode, and Browse fills the text box from a
 * file or folder picker. OK checks that the typed text exists on disk, then stores it in Path and
 * closes with DialogResult.OK. Callers read Path after ShowDialog returns.
 */
namespace EvdaNor.PathForm
{
    using System;
    using System.Windows.Forms;
    using System.IO;
    using System.ComponentModel;
    using C1.Win.C1Input;
    using Telerik.WinControls;
    using Telerik.WinControls.UI;
    using EvdaNor.Forms.BaseForm;

    public sealed partial class PathForm : BaseForm
    {
      

      private IContainer components = null;
      /// <summary>
      /// Set once in the constructor; it picks file or folder mode for the captions, the validation
      /// and the picker.
      /// </summary>
      private bool _isFilePath; 

      public PathForm(bool isFilePath)
      {
          InitializeComponent();

          _isFilePath = isFilePath;
      }

      private void PathForm_Load(object sender, EventArgs e)
      {
          if (_isFilePath)
          {
              this.Text = "Path to coordinate system database";
              _lblFilePath.Text = "Enter path to coordinate system database:";
          }
          else
          {
              this.Text = "Path to binary files folder";
              _lblFilePath.Text = "Enter path to binary files folder:";  
          }
      }

      private void _btnOk_Click(object sender, EventArgs e)
      {
          // On any failed check DialogResult stays unset, so the dialog stays open and the user
          // can correct the text.
          if (string.IsNullOrEmpty(_txtFilePath.Text))
              MessageBox.Show(string.Format("{0}", "The path is empty!"), "Coordinate System Editor",
                              MessageBoxButtons.OK, MessageBoxIcon.Error);
          else
          {
              if (_isFilePath)
              {
                  // Any existing file passes here; the .db3 filter applies only to the Browse
                  // picker.
                  if (!File.Exists(_txtFilePath.Text))
                  {
                      MessageBox.Show(string.Format("{0}: {1}!", "Invalid file path", _txtFilePath.Text), "Coordinate System Editor",
                                      MessageBoxButtons.OK, MessageBoxIcon.Error);
                      return;
                  }
              }
              else
              {
                  DirectoryInfo di = new DirectoryInfo(_txtFilePath.Text);
                  if (!di.Exists)
                  {
                      MessageBox.Show(string.Format("{0}: {1}!", "Invalid folder path", _txtFilePath.Text), "Coordinate System Editor",
                                      MessageBoxButtons.OK, MessageBoxIcon.Error);
                      return;
                  }
              }

              Path = _txtFilePath.Text;
              // Assigning DialogResult closes the modal dialog and makes ShowDialog return OK.
              this.DialogResult = DialogResult.OK;  
          }
      }

      private void _btnCancel_Click(object sender, EventArgs e)
      {
          this.Close();
      }

      private void _btnBrowse_Click(object sender, EventArgs e)
      {
          // Cleared first, so dismissing the picker leaves Path empty. A picked path is stored in
          // Path at once, so Path can be non-empty even if the dialog is then cancelled.
          Path = string.Empty;  

          if (_isFilePath)
          {
              OpenFileDialog dlg = new OpenFileDialog();
              dlg.Filter = "db3 files(*.db3)|*.db3";
              if (dlg.ShowDialog() == DialogResult.OK)
              {
                  _txtFilePath.Text = dlg.FileName;
                  Path = dlg.FileName;
              } 
          }
          else
          {
              FolderBrowserDialog dlg = new FolderBrowserDialog();
              dlg.ShowNewFolderButton = false;
              dlg.Description = "Please, select a folder";
              if (dlg.ShowDialog() == DialogResult.OK)
              {
                  _txtFilePath.Text = dlg.SelectedPath;
                  Path = dlg.SelectedPath;
              }  
          }
      }

      private string _path;
      public string Path
      {
          get
          {
              return _path;
          }
          set
          {
              _path = value;
          }
      }
    }
}
