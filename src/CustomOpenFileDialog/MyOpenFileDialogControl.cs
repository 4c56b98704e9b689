/*
 * Extends a file dialog with a panel of labels that describe the transformation grid file the user
 * has picked. When the selected file changes, it checks the file with VerificationFile.VerifyFl
 * and fills in the size, format, base coordinate system type and four bounds. The dialog's OK
 * button is enabled only when that check succeeds, and a folder change clears the labels. Callers
 * narrow the accepted files with SetParameters, whose values seed each check. When the dialog is
 * about to close, FileOk checks the chosen file again and keeps the dialog open if it fails.
 */
using System;
using System.Globalization;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

using EvdaNor.TransFileParsers;

using Telerik.WinControls.UI;

namespace EvdaNor.CustomOpenFileDialog {
	using FileDialogExtenders;

	public partial class MyOpenFileDialogControl : FileDialogControlBase {

		#region Fields

		private RadLabel _lblEastLon;
		private RadLabel _lblWestLon;
		private RadLabel _lblNorthLat;
		private RadLabel _lblSouthLat;
		private RadLabel _lblTitle;
		private RadLabel _lblBaseCsType;
		private RadLabel _lblFileFormat;
		private RadLabel _lblSouthLatData;
		private RadLabel _lblNorthLatData;
		private RadLabel _lblWestLonData;
		private RadLabel _lblEastLonData;
		private RadLabel _lblSizeData;
		private RadLabel _lblSize;
		private RadLabel _lblFileFormatData;
		private RadLabel _lblBaseCsTypeData;
		
		/// <summary>
		/// Filters passed into every verification call; each starts as All until SetParameters
		/// replaces it.
		/// </summary>
		TransFileParsers.VerificationFile.TypeSyst _csType = TransFileParsers.VerificationFile.TypeSyst.All;
		TransFileParsers.VerificationFile.TypeTrans _transType = TransFileParsers.VerificationFile.TypeTrans.All;
		TransFileParsers.VerificationFile.FormatFl _fileFormat = TransFileParsers.VerificationFile.FormatFl.All;
		CRSDataSet _crsDataset;
		
		#endregion

		#region Properties

		private CRSDataSet CrsDataset {
			
			set { _crsDataset = value; }
		}

		#endregion

		#region Constructor

		public MyOpenFileDialogControl() {
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// Clears the format value label so it starts empty, whatever text the resources
			// applied.
			_lblFileFormatData.Text = "";
		}

		#endregion
	
		#region Custom methods

		/// <summary>
		/// Stores the filters used by every later verification, both on selection change and in
		/// FileOk.
		/// </summary>
		public void SetParameters(TransFileParsers.VerificationFile.TypeSyst csType, TransFileParsers.VerificationFile.TypeTrans transType, TransFileParsers.VerificationFile.FormatFl fileFormat) {

			_csType = csType;
			_transType = transType;
			_fileFormat = fileFormat;
		}

		#endregion

		#region Control events handlers

		private void MyOpenFileDialogControl_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent) {
			MessageBox.Show(Dict.GetStr("MyOpenFileDialogControl.MB1"));
		}

		/// <summary>
		/// Runs on each selection change. On success the format and base type labels get localized
		/// text, and OK is enabled; an enum value not listed in a switch leaves that label's
		/// previous text in place. On failure the bound and type labels are cleared, the format
		/// label shows the unknown-format text, and OK is disabled.
		/// </summary>
		private void MyOpenFileDialogControl_FileNameChanged(System.Windows.Forms.IWin32Window sender, string filePath) {
			try {
				FileInfo fi = new FileInfo(filePath);
				// Uses integer division, so 1500 bytes shows "1KB" and 900 bytes "0KB". The size
				// is set before verification, so it stays shown even when verification fails.
				_lblSizeData.Text = ((fi.Length) / 1024).ToString() + "KB";
				// Each bound starts as "-", so any bound that VerifyFl does not fill displays as a
				// dash.
				String[] reg = new String[4];
				for (int i = 0; i < 4; i++)
					reg[i] = "-";
				// Copies go by ref into VerifyFl so its results never overwrite the filters stored
				// by SetParameters, which must stay unchanged for the next selection.
				TransFileParsers.VerificationFile.TypeSyst csType = _csType;
				TransFileParsers.VerificationFile.TypeTrans transType = _transType;
				TransFileParsers.VerificationFile.FormatFl fileFormat = _fileFormat;

				if (EvdaNor.TransFileParsers.VerificationFile.VerifyFl(filePath, ref csType, ref transType, ref fileFormat, ref reg)) {
					switch (fileFormat) {
						case TransFileParsers.VerificationFile.FormatFl.Nadcon: _lblFileFormatData.Text = Dict.GetStr("MyOpenFileDialogControl.Nadcon"); break;
						case TransFileParsers.VerificationFile.FormatFl.Vertcon: _lblFileFormatData.Text = Dict.GetStr("MyOpenFileDialogControl.Vertcon"); break;
						case TransFileParsers.VerificationFile.FormatFl.DravirixGeoid: _lblFileFormatData.Text = Dict.GetStr("MyOpenFileDialogControl.DravirixGeoid"); break;
						case TransFileParsers.VerificationFile.FormatFl.DravirixDigMdl: _lblFileFormatData.Text = Dict.GetStr("MyOpenFileDialogControl.DravirixDigitalModel"); break;
						case TransFileParsers.VerificationFile.FormatFl.UsGeoid2003: _lblFileFormatData.Text = Dict.GetStr("MyOpenFileDialogControl.USGeoid2003"); break;
						case TransFileParsers.VerificationFile.FormatFl.Ntv2: _lblFileFormatData.Text = Dict.GetStr("MyOpenFileDialogControl.Ntv2"); break;
						default: break;
					}
					switch (csType) {
						case TransFileParsers.VerificationFile.TypeSyst.Geodetic: _lblBaseCsTypeData.Text = Dict.GetStr("MyOpenFileDialogControl.Geodetic"); break;
						case TransFileParsers.VerificationFile.TypeSyst.Grid: _lblBaseCsTypeData.Text = Dict.GetStr("MyOpenFileDialogControl.Grid"); break;
						default: break;
					}
					// VerifyFl returns the bounds in the opposite order for DravirixGeoid, so the
					// mapping to labels is reversed for that format only.
					if (fileFormat != TransFileParsers.VerificationFile.FormatFl.DravirixGeoid) {
						_lblNorthLatData.Text = reg[3];
						_lblSouthLatData.Text = reg[2];
						_lblWestLonData.Text = reg[1];
						_lblEastLonData.Text = reg[0];
					}
					else {
						_lblNorthLatData.Text = reg[0];
						_lblSouthLatData.Text = reg[1];
						_lblWestLonData.Text = reg[2];
						_lblEastLonData.Text = reg[3];
					}

					FileDlgEnableOkBtn = true;
				}
				else {
					_lblNorthLatData.Text = "";
					_lblSouthLatData.Text = "";
					_lblWestLonData.Text = "";
					_lblEastLonData.Text = "";
					_lblBaseCsTypeData.Text = "";
					_lblFileFormatData.Text = Dict.GetStr("MyOpenFileDialogControl.UnknownFormat"); ;
					FileDlgEnableOkBtn = false;
				};
			}
			catch (Exception) {
				// Any exception, for example from reading the length of a file FileInfo cannot
				// find, only disables OK; the labels keep whatever text they had.
				FileDlgEnableOkBtn = false;
				
			}
		}

		/// <summary>
		/// A folder change clears every value label, including the size, so details from a file in
		/// the previous folder are not left showing. The OK button state is not changed here.
		/// </summary>
		private void MyOpenFileDialogControl_FolderNameChanged(System.Windows.Forms.IWin32Window sender, string filePath) {
			_lblSizeData.Text = "";
			_lblFileFormatData.Text = "";
			_lblBaseCsTypeData.Text = "";
			_lblSouthLatData.Text = "";
			_lblNorthLatData.Text = "";
			_lblWestLonData.Text = "";
			_lblEastLonData.Text = "";
		}

		#endregion

		#region Inherited methods overrides

		/// <summary>
		/// On systems whose major version is below 6, the places bar gets a fixed list. FileOk is
		/// then hooked so the final choice is checked again before the dialog can close.
		/// </summary>
		protected override void OnPrepareMSDialog() {
			if (Environment.OSVersion.Version.Major < 6)
				FileDialogPlaces.SetPlaces(MSDialog, new object[]{
					@"c:\", 17, 6, 4, 20
				});
			MSDialog.FileOk += new CancelEventHandler(MSDialog_FileOk);
			base.OnPrepareMSDialog();
		}

		/// <summary>
		/// Checks MSDialog.FileName again with fresh copies of the filters. On failure it clears
		/// the labels, disables OK and sets Cancel, which keeps the dialog open. Exceptions from
		/// VerifyFl are not caught here.
		/// </summary>
		private void MSDialog_FileOk(object sender, CancelEventArgs e) {
			String[] reg = new String[4];
			for (int i = 0; i < 4; i++)
				reg[i] = "-";
			TransFileParsers.VerificationFile.TypeSyst csType = _csType;
			TransFileParsers.VerificationFile.TypeTrans transType = _transType;
			TransFileParsers.VerificationFile.FormatFl fileFormat = _fileFormat;

			if (EvdaNor.TransFileParsers.VerificationFile.VerifyFl(MSDialog.FileName, ref csType, ref transType, ref fileFormat, ref reg)) {
				e.Cancel = false;
			}
			else {
				_lblNorthLatData.Text = "";
				_lblSouthLatData.Text = "";
				_lblWestLonData.Text = "";
				_lblEastLonData.Text = "";
				_lblBaseCsTypeData.Text = "";
				_lblFileFormatData.Text = Dict.GetStr("MyOpenFileDialogControl.UnknownFormat"); ;
				FileDlgEnableOkBtn = false;
				e.Cancel = true;
			}
		}
		#endregion
		
	}
}
