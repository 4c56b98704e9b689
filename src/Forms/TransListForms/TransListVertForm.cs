/*
 * Shows the transformations stored for one coordinate system, given as a CoordinateSystemsRow,
 * with details of the selected one, and lets the user add, edit, delete and restore them and view
 * their parameters. On Load the coordinate-system fields are filled and LoadTransformations
 * queries LoadDbObjects, skipping entries held in the shared removed-items set. Each selection
 * change runs UpdateInfoForSelectedItem, which fills the detail fields and enables buttons by
 * model ID, the Editable flag and advanced mode. After an accepted new or edit dialog, or after a
 * delete, the list is reloaded and OnReload is raised.
 */
using System;
using System.Globalization;
using EvdaNor.Commands;
using EvdaNor.DbObjects;
using EvdaNor.Exceptions;
using EvdaNor.Forms.BaseForm;
using EvdaNor.Forms.RestoreForms;
using EvdaNor.Forms.TransForms;
using EvdaNor.Forms.TransOneForm;
using EvdaNor.Interfaces;
using EvdaNor.WindowManager;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using EvdaNor.Common;
using EvdaNor.Forms.MainForm;

namespace EvdaNor.Forms.TransListForms
{
    /// <summary>
    /// Implements IReload so other windows can subscribe to OnReload and refresh when this form
    /// changes the stored transformations.
    /// </summary>
    public sealed class TransListVertForm : BaseForm.BaseForm, IReload
    {
        /// <summary>
        /// Supplies LoadDbObjects for reading and DeleteDbObjects for deleting; it is assigned only
        /// by the two-argument constructor.
        /// </summary>
        readonly ParameterContext _parameterContext;

		#region constructor paramethers
		readonly CRSDataSet.CoordinateSystemsRow _csRow;
        #endregion

        #region Implementation of IReload
        public EventHandler<EventArgs> OnReload { get; set; }
        #endregion

        /// <summary>
        /// Filled from the RemoveDbObjects instance; entries are matched against a DataItem built
        /// from a transformation ID and the Transformation item type.
        /// </summary>
        readonly HashSet<DataItem> _removedItems;

        private RadTextBox _txtComments;
        private RadLabel radLabel1;
        private RadListControl _lstTransform;
        private RadButton _btnOk;
        private RadTextBox _txtName;
        private RadLabel radLabel2;
        private RadLabel radLabel3;
        private RadLabel radLabel4;
        private RadLabel radLabel5;
        private RadLabel radLabel13;
        private GroupBox groupBox2;
        private RadTextBox _txtSrcCs;
        private RadTextBox _txtTargetCs;
        private RadTextBox _txtTransType;
        private RadButton _btnParams;
        private RadButton _btnRestoreTrans;
        private RadButton _btnDeleteTrans;
        private RadButton _btnEditTrans;
        private RadButton _btnNewTrans;
        private GroupBox groupBox1;
        private RadTextBox _txtGroupCs;
        private RadLabel _lblGroupCs;
        private RadLabel _lblCommentsCs;
        private RadTextBox _txtCommentsCs;
        private RadLabel _lblNameCs;
        private RadTextBox _txtNameCs;
        private RadCheckBox _chkPreferable;
        private PictureBox _pbxTargetCs;
        private PictureBox _pbxSrcCs;
        private RadLabel _lblGeoGridCs;
        private RadTextBox _txtGeoGridCs;

        private IContainer components = null;

        #region Constructor

        /// <summary>
        /// Builds the controls only; the context, coordinate-system row and removed set stay null.
        /// </summary>
        public TransListVertForm()
        {
            InitializeComponent();
        }

        public TransListVertForm(ParameterContext parameterContext, CRSDataSet.CoordinateSystemsRow csRow)
        {
            InitializeComponent();

            _parameterContext = parameterContext;
            _csRow = csRow;

            _removedItems = RemoveDbObjects.Instance().RemovedItems;
        }
        #endregion

		/// <summary>
		/// Rebuilds the list from scratch, one item per transformation whose Value is its
		/// TransformationsRow. The Params, Edit and Delete buttons end disabled in both branches
		/// and are enabled again only by UpdateInfoForSelectedItem.
		/// </summary>
		private void LoadTransformations()
        {
			_lstTransform.Items.Clear();

			// The query uses both the coordinate system ID and its zone field.
			var transList = _parameterContext.LoadDbObjects.GetTransformationsList(_csRow.CoordinateSystemID, _csRow.CoordinateSystemZN);
			
			if( transList.Count == 0 )
			{
				_btnParams.Enabled = false;
				_btnEditTrans.Enabled = false;
				_btnDeleteTrans.Enabled = false;
			}
			else
			{
			    foreach ( var trans in transList )
			    {
			        var dataItem = new DataItem
			        {
			            Id = trans.TransRow.TransformationID,
			            ItemType = EvdaNorForm.ItemTypes.Transformation
			        };

			        // Transformations marked as removed are hidden here until restored.
			        if ( _removedItems.Contains( dataItem ) )
			            continue;

			        // Every item loads its own copy of the icon from the embedded resource stream.
			        var item = new RadListDataItem( trans.TransName) {Value = trans.TransRow,  Image = Image.FromStream( Assembly.GetExecutingAssembly().GetManifestResourceStream("EvdaNor.Resources.Transformation16.PNG") )};                
			        _lstTransform.Items.Add( item );
			    }

			    _btnParams.Enabled = false;
				_btnEditTrans.Enabled = false;
				_btnDeleteTrans.Enabled = false;
			}		
		}

        /// <summary>
        /// Raised with null event args, so handlers must not read e.
        /// </summary>
        private void RaiseOnTransformationCreated()
        {
            OnReload?.Invoke(this, null);
        }

        private void TransListForm_Load( object sender, EventArgs e )
        {
			_txtNameCs.Text = _parameterContext.LoadDbObjects.GetNameById( _csRow.CoordinateSystemID);                        
			_txtGroupCs.Text = _parameterContext.LoadDbObjects.GetNameById( _csRow.CoordinateSystemGroupsRow.GroupID);
			// Remarks is a nullable column, so IsRemarksNull is checked before reading it.
			_txtCommentsCs.Text = !_csRow.IsRemarksNull() ? _csRow.Remarks : string.Empty;
			
			LoadTransformations();
        }

        private void _lstTransform_SelectedIndexChanged( object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e )
        {
			UpdateInfoForSelectedItem();
        }

		/// <summary>
		/// Button rules, traced: an MDL_SCRIPT row with Editable true enables Params and Delete but
		/// not Edit; an MDL_IDENTICAL row that is not editable, outside advanced mode, disables all
		/// three. An item whose Value is not a TransformationsRow leaves the fields unchanged.
		/// </summary>
		private void UpdateInfoForSelectedItem()
		{
			RadListDataItem item = _lstTransform.SelectedItem;

			if( item == null )
				return;

			if(item.Value is CRSDataSet.TransformationsRow transRow)
			{
				// Only VERTCON rows show the extra field, holding the source system name plus " /
				// zone name" when the zone string is non-empty.
				if(transRow.TransformationModelID == "MDL_VERTCON")
				{
					_lblGeoGridCs.Visible = _txtGeoGridCs.Visible = true;
					_txtGeoGridCs.Text = _parameterContext.LoadDbObjects.GetNameById(transRow.SourceCoordinateSystemID);
					if(transRow.SourceCoordinateSystemZN.Length > 0)
					{
						_txtGeoGridCs.Text += $" / {_parameterContext.LoadDbObjects.GetNameById(transRow.SourceCoordinateSystemZN)}";
					}
				}
				else
				{
					_lblGeoGridCs.Visible = _txtGeoGridCs.Visible = false;
				}

				if( transRow.TransformationModelID == "MDL_IDENTICAL" )
				{
					_btnParams.Enabled = false;
					_btnEditTrans.Enabled = false;
				}
				else
				{
					_btnParams.Enabled = true;
					_btnEditTrans.Enabled = transRow.Editable || Settings.Instance().AdvancedMode;

					if( transRow.TransformationModelID == "MDL_SCRIPT" )
						_btnEditTrans.Enabled = false;
				}

				// Delete is enabled by Editable or advanced mode for every model, including
				// MDL_IDENTICAL.
				_btnDeleteTrans.Enabled = transRow.Editable || Settings.Instance().AdvancedMode;

				_txtName.Text = _parameterContext.LoadDbObjects.GetNameById( transRow.TransformationID );

				ViewTransformation( transRow );

				_txtTransType.Text = transRow.TransformationModelID.GetStr();
				_txtComments.Text = !transRow.IsRemarksNull() ? transRow.Remarks : string.Empty;
			}
		}

		private void _btnOk_Click( object sender, System.EventArgs e )
		{
			Close();
		}

		/// <summary>
		/// Opens a view-mode parameters form and hooks its Closing event so the window is
		/// unregistered when it closes. For a model other than the three vertical ones,
		/// CreateVertTransForm throws and no form opens.
		/// </summary>
		private void _btnParams_Click( object sender, EventArgs e )
		{
			if( _lstTransform.SelectedItem != null )
			{
				if( _lstTransform.SelectedItem.Value is CRSDataSet.TransformationsRow transRow )
				{
					var decorForm = CreateVertTransForm( transRow );

					decorForm.Closing += decorForm_Closing;

					WindowManagerHelpers.ShowIfNotExist( decorForm );
				}
			}
		}

		/// <summary>
		/// Static because it needs only the sender, which it casts to RadForm before unregistering
		/// it from WindowManagerHelpers.
		/// </summary>
		static void decorForm_Closing( object sender, CancelEventArgs e )
		{
			WindowManagerHelpers.UnRegister( (Telerik.WinControls.UI.RadForm) sender );
		}

		/// <summary>
		/// Maps the model ID to its parameters form, then passes the context, row, EView mode and
		/// this form as owner through ITransformation, which each returned form must implement for
		/// the cast to succeed.
		/// </summary>
		private BaseForm.BaseForm CreateVertTransForm( CRSDataSet.TransformationsRow transRow )
		{
			BaseForm.BaseForm decorForm;

			switch( transRow.TransformationModelID )
			{
				case "MDL_VERTCON":
					decorForm = new VertconParamsForm();
					break;
				case "MDL_VERTICAL_OFFSET":
					decorForm = new VerticalOffsetParamsForm();
					break;
				case "MDL_VERTICAL_OFFSET_AND_SLOPE":
					decorForm = new VerticalOffsetSlopeParamsForm();
					break;
				default:
					// Only the three vertical models have a parameters form. Any other model
					// throws a EvdaNorUIException.
					throw new EvdaNorUIException("TransGeodeticForm.TransTypeNotSupported".GetStr());
			}

			( (ITransformation) decorForm ).SetParameters( _parameterContext, transRow, FormMode.EView, this );

			return decorForm;
		}

		private void _btnNewTrans_Click( object sender, EventArgs e )
		{
			ViewNewTransForm();
		}

		/// <summary>
		/// Opens the editor with no row in ENew mode. On OK the list is reloaded and the previous
		/// index is restored by position, not by row, so it selects whatever item now sits at that
		/// index.
		/// </summary>
		private void ViewNewTransForm()
		{
			using ( var transDecorForm = new TransVertForm( _parameterContext, _csRow, null, FormMode.ENew ) )
			{
				if ( transDecorForm.ShowDialog() == System.Windows.Forms.DialogResult.OK )
				{
					var selectedIdx = _lstTransform.SelectedIndex;
					LoadTransformations();
					_lstTransform.SelectedIndex = selectedIdx;

					RaiseOnTransformationCreated();
				}
			}
		}

		private void _btnEditTrans_Click( object sender, System.EventArgs e )
		{
			ViewEditTransForm();
		}

		/// <summary>
		/// Edits the selected row in EEdit mode with a localized title; nothing happens when no
		/// item is selected.
		/// </summary>
		private void ViewEditTransForm()
		{
			if ( _lstTransform.SelectedItem != null )
			{
				using ( var transDecorForm = new TransVertForm( _parameterContext, _csRow, _lstTransform.SelectedItem.Value as CRSDataSet.TransformationsRow, FormMode.EEdit ) { Text = "TransListEcefForm.EditTrans".GetStr() } )
				{
					if ( transDecorForm.ShowDialog() == System.Windows.Forms.DialogResult.OK )
					{
						var selectedIdx = _lstTransform.SelectedIndex;
						LoadTransformations();
						_lstTransform.SelectedIndex = selectedIdx;

						RaiseOnTransformationCreated();
					}
				}
			}
		}

		private void ViewTransformation( CRSDataSet.TransformationsRow transRow )
		{
			_txtSrcCs.Text = _parameterContext.LoadDbObjects.GetNameById(transRow.SourceVerticalSystemID);
			_txtTargetCs.Text = _parameterContext.LoadDbObjects.GetNameById(transRow.TargetVerticalSystemID);
			_chkPreferable.Checked = transRow.Preferable;

			_pbxSrcCs.Image = _pbxTargetCs.Image = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("EvdaNor.Resources.VERTICAL16.png"));
        }

		/// <summary>
		/// Returns the selected item's Value cast to TransformationsRow.
		/// </summary>
		private CRSDataSet.TransformationsRow GetSelectedTransformationRow()
		{
			return (CRSDataSet.TransformationsRow) _lstTransform.SelectedValue;
		}

		/// <summary>
		/// Deletes by transformation ID through DeleteDbObjects; it runs through a CommonCommand in
		/// DeleteTransClickImpl.
		/// </summary>
		private void DeleteTransformCommand()
		{
			_parameterContext.DeleteDbObjects.DeleteTransformation(GetSelectedTransformationRow().TransformationID);
		}

		/// <summary>
		/// Editable is checked before and again after the confirmation, so in advanced mode the
		/// button can be enabled for a non-editable row yet nothing is deleted. The reload and
		/// OnReload run whenever the Editable check passes, even if the user cancels.
		/// </summary>
		private void DeleteTransClickImpl()
        {
            if ( !GetSelectedTransformationRow().Editable )
                return;

            if ( _lstTransform.SelectedItem != null )
            {
                if ( EvdaNorMessageBox.Show( "TransListEcefForm.MB1".GetStr(), "MB.Caption".GetStr(), MessageBoxButtons.OKCancel, MessageBoxIcon.Question ) == System.Windows.Forms.DialogResult.OK )
                {
                    if ( !GetSelectedTransformationRow().Editable )
                        return;

                    var removeTransCommand = new CommonCommand( DeleteTransformCommand );
                    removeTransCommand.Execute();
                }
            }

            LoadTransformations();

            RaiseOnTransformationCreated();
        }

        private void _btnDeleteTrans_Click( object sender, System.EventArgs e )
		{
			DeleteTransClickImpl();
		}

        /// <summary>
        /// Opens the modal restore dialog for removed transformations of this coordinate system,
        /// then reloads the list so restored items reappear; OnReload is not raised here.
        /// </summary>
        private void _btnRestoreTrans_Click( object sender, EventArgs e )
        {
            var removedForm = new RestoreForm( _parameterContext, this, "TransListEcefForm.RestoreTransformations".GetStr(), "TransListEcefForm.RemovedTransformations".GetStr(), "EvdaNor.Resources.Transformation16.PNG", EvdaNorForm.ItemTypes.Transformation, _csRow.CoordinateSystemID, "EvdaNor.Resources.Transformation.ico" );
            removedForm.ShowDialog();

            LoadTransformations();
        }

        /// <summary>
        /// The tooltip repeats the field text so long remarks that do not fit can still be read.
        /// </summary>
        private void _txtCommentsCs_ToolTipTextNeeded( object sender, Telerik.WinControls.ToolTipTextNeededEventArgs e )
        {
            e.ToolTipText = _txtCommentsCs.Text;
        }

        private void _txtComments_ToolTipTextNeeded( object sender, Telerik.WinControls.ToolTipTextNeededEventArgs e )
        {
            e.ToolTipText = _txtComments.Text;
        }

        /// <summary>
        /// Disposes the designer container, if any, before the base form's resources.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Creates the controls, applies localized resources and the theme, and wires the event
        /// handlers; _btnOk is both the OK and the cancel button.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager( typeof( TransListVertForm ) );
            _txtComments = new RadTextBox();
            radLabel1 = new RadLabel();
            _lstTransform = new RadListControl();
            _btnOk = new RadButton();
            _txtName = new RadTextBox();
            radLabel2 = new RadLabel();
            radLabel3 = new RadLabel();
            radLabel4 = new RadLabel();
            radLabel5 = new RadLabel();
            radLabel13 = new RadLabel();
            groupBox2 = new GroupBox();
            _txtGeoGridCs = new RadTextBox();
            _lblGeoGridCs = new RadLabel();
            _pbxTargetCs = new PictureBox();
            _chkPreferable = new RadCheckBox();
            _pbxSrcCs = new PictureBox();
            _btnParams = new RadButton();
            _txtTransType = new RadTextBox();
            _txtTargetCs = new RadTextBox();
            _txtSrcCs = new RadTextBox();
            _btnRestoreTrans = new RadButton();
            _btnDeleteTrans = new RadButton();
            _btnEditTrans = new RadButton();
            _btnNewTrans = new RadButton();
            groupBox1 = new GroupBox();
            _txtGroupCs = new RadTextBox();
            _lblGroupCs = new RadLabel();
            _lblCommentsCs = new RadLabel();
            _txtCommentsCs = new RadTextBox();
            _lblNameCs = new RadLabel();
            _txtNameCs = new RadTextBox();
            ( (ISupportInitialize) _txtComments ).BeginInit();
            ( (ISupportInitialize) radLabel1 ).BeginInit();
            ( (ISupportInitialize) _lstTransform ).BeginInit();
            ( (ISupportInitialize) _btnOk ).BeginInit();
            ( (ISupportInitialize) _txtName ).BeginInit();
            ( (ISupportInitialize) radLabel2 ).BeginInit();
            ( (ISupportInitialize) radLabel3 ).BeginInit();
            ( (ISupportInitialize) radLabel4 ).BeginInit();
            ( (ISupportInitialize) radLabel5 ).BeginInit();
            ( (ISupportInitialize) radLabel13 ).BeginInit();
            groupBox2.SuspendLayout();
            ( (ISupportInitialize) _txtGeoGridCs ).BeginInit();
            ( (ISupportInitialize) _lblGeoGridCs ).BeginInit();
            ( (ISupportInitialize) _pbxTargetCs ).BeginInit();
            ( (ISupportInitialize) _chkPreferable ).BeginInit();
            ( (ISupportInitialize) _pbxSrcCs ).BeginInit();
            ( (ISupportInitialize) _btnParams ).BeginInit();
            ( (ISupportInitialize) _txtTransType ).BeginInit();
            ( (ISupportInitialize) _txtTargetCs ).BeginInit();
            ( (ISupportInitialize) _txtSrcCs ).BeginInit();
            ( (ISupportInitialize) _btnRestoreTrans ).BeginInit();
            ( (ISupportInitialize) _btnDeleteTrans ).BeginInit();
            ( (ISupportInitialize) _btnEditTrans ).BeginInit();
            ( (ISupportInitialize) _btnNewTrans ).BeginInit();
            groupBox1.SuspendLayout();
            ( (ISupportInitialize) _txtGroupCs ).BeginInit();
            ( (ISupportInitialize) _lblGroupCs ).BeginInit();
            ( (ISupportInitialize) _lblCommentsCs ).BeginInit();
            ( (ISupportInitialize) _txtCommentsCs ).BeginInit();
            ( (ISupportInitialize) _lblNameCs ).BeginInit();
            ( (ISupportInitialize) _txtNameCs ).BeginInit();
            ( (ISupportInitialize) this ).BeginInit();
            SuspendLayout();
            // 
            // _txtComments
            // 
            resources.ApplyResources( _txtComments, "_txtComments" );
            _txtComments.Name = "_txtComments";
            _txtComments.ReadOnly = true;
            _txtComments.TabStop = false;
            _txtComments.ThemeName = "Office2007Silver";
            _txtComments.ToolTipTextNeeded += _txtComments_ToolTipTextNeeded;
            // 
            // radLabel1
            // 
            resources.ApplyResources( radLabel1, "radLabel1" );
            radLabel1.Name = "radLabel1";
            radLabel1.ThemeName = "Office2007Silver";
            // 
            // _lstTransform
            // 
            _lstTransform.CaseSensitiveSort = true;
            _lstTransform.ItemHeight = 18;
            resources.ApplyResources( _lstTransform, "_lstTransform" );
            _lstTransform.Name = "_lstTransform";
            _lstTransform.ThemeName = "Office2007Silver";
            _lstTransform.SelectedIndexChanged += _lstTransform_SelectedIndexChanged;
            // 
            // _btnOk
            // 
            _btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources( _btnOk, "_btnOk" );
            _btnOk.Name = "_btnOk";
            _btnOk.ThemeName = "Office2007Silver";
            _btnOk.Click += _btnOk_Click;
            // 
            // _txtName
            // 
            resources.ApplyResources( _txtName, "_txtName" );
            _txtName.Name = "_txtName";
            _txtName.ReadOnly = true;
            _txtName.TabStop = false;
            _txtName.ThemeName = "Office2007Silver";
            // 
            // radLabel2
            // 
            resources.ApplyResources( radLabel2, "radLabel2" );
            radLabel2.Name = "radLabel2";
            radLabel2.ThemeName = "Office2007Silver";
            // 
            // radLabel3
            // 
            resources.ApplyResources( radLabel3, "radLabel3" );
            radLabel3.Name = "radLabel3";
            radLabel3.ThemeName = "Office2007Silver";
            // 
            // radLabel4
            // 
            resources.ApplyResources( radLabel4, "radLabel4" );
            radLabel4.Name = "radLabel4";
            radLabel4.ThemeName = "Office2007Silver";
            // 
            // radLabel5
            // 
            resources.ApplyResources( radLabel5, "radLabel5" );
            radLabel5.Name = "radLabel5";
            radLabel5.ThemeName = "Office2007Silver";
            // 
            // radLabel13
            // 
            resources.ApplyResources( radLabel13, "radLabel13" );
            radLabel13.Name = "radLabel13";
            radLabel13.ThemeName = "Office2007Silver";
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add( _txtGeoGridCs );
            groupBox2.Controls.Add( _lblGeoGridCs );
            groupBox2.Controls.Add( _pbxTargetCs );
            groupBox2.Controls.Add( _chkPreferable );
            groupBox2.Controls.Add( _pbxSrcCs );
            groupBox2.Controls.Add( _btnParams );
            groupBox2.Controls.Add( _txtTransType );
            groupBox2.Controls.Add( _txtTargetCs );
            groupBox2.Controls.Add( _txtSrcCs );
            groupBox2.Controls.Add( radLabel5 );
            groupBox2.Controls.Add( radLabel4 );
            groupBox2.Controls.Add( radLabel3 );
            groupBox2.Controls.Add( _txtName );
            groupBox2.Controls.Add( radLabel2 );
            groupBox2.Controls.Add( _txtComments );
            groupBox2.Controls.Add( radLabel1 );
            resources.ApplyResources( groupBox2, "groupBox2" );
            groupBox2.Name = "groupBox2";
            groupBox2.TabStop = false;
            // 
            // _txtGeoGridCs
            // 
            resources.ApplyResources( _txtGeoGridCs, "_txtGeoGridCs" );
            _txtGeoGridCs.Name = "_txtGeoGridCs";
            _txtGeoGridCs.ReadOnly = true;
            _txtGeoGridCs.RootElement.AccessibleDescription = null;
            _txtGeoGridCs.RootElement.AccessibleName = null;
            _txtGeoGridCs.RootElement.Alignment = (ContentAlignment) resources.GetObject( "_txtGeoGridCs.RootElement.Alignment" );
            _txtGeoGridCs.RootElement.AngleTransform = (float) resources.GetObject( "_txtGeoGridCs.RootElement.AngleTransform" );
            _txtGeoGridCs.RootElement.FlipText = (bool) resources.GetObject( "_txtGeoGridCs.RootElement.FlipText" );
            _txtGeoGridCs.RootElement.Margin = (System.Windows.Forms.Padding) resources.GetObject( "_txtGeoGridCs.RootElement.Margin" );
            _txtGeoGridCs.RootElement.Padding = (System.Windows.Forms.Padding) resources.GetObject( "_txtGeoGridCs.RootElement.Padding" );
            _txtGeoGridCs.RootElement.Text = null;
            _txtGeoGridCs.RootElement.TextOrientation = (System.Windows.Forms.Orientation) resources.GetObject( "_txtGeoGridCs.RootElement.TextOrientation" );
            _txtGeoGridCs.TabStop = false;
            _txtGeoGridCs.ThemeName = "Office2007Silver";
            // 
            // _lblGeoGridCs
            // 
            resources.ApplyResources( _lblGeoGridCs, "_lblGeoGridCs" );
            _lblGeoGridCs.Name = "_lblGeoGridCs";
            _lblGeoGridCs.RootElement.AccessibleDescription = null;
            _lblGeoGridCs.RootElement.AccessibleName = null;
            _lblGeoGridCs.RootElement.Alignment = (ContentAlignment) resources.GetObject( "_lblGeoGridCs.RootElement.Alignment" );
            _lblGeoGridCs.RootElement.AngleTransform = (float) resources.GetObject( "_lblGeoGridCs.RootElement.AngleTransform" );
            _lblGeoGridCs.RootElement.FlipText = (bool) resources.GetObject( "_lblGeoGridCs.RootElement.FlipText" );
            _lblGeoGridCs.RootElement.Margin = (System.Windows.Forms.Padding) resources.GetObject( "_lblGeoGridCs.RootElement.Margin" );
            _lblGeoGridCs.RootElement.Padding = (System.Windows.Forms.Padding) resources.GetObject( "_lblGeoGridCs.RootElement.Padding" );
            _lblGeoGridCs.RootElement.Text = null;
            _lblGeoGridCs.RootElement.TextOrientation = (System.Windows.Forms.Orientation) resources.GetObject( "_lblGeoGridCs.RootElement.TextOrientation" );
            _lblGeoGridCs.ThemeName = "Office2007Silver";
            // 
            // _pbxTargetCs
            // 
            resources.ApplyResources( _pbxTargetCs, "_pbxTargetCs" );
            _pbxTargetCs.Name = "_pbxTargetCs";
            _pbxTargetCs.TabStop = false;
            // 
            // _chkPreferable
            // 
            resources.ApplyResources( _chkPreferable, "_chkPreferable" );
            _chkPreferable.Name = "_chkPreferable";
            // 
            // _pbxSrcCs
            // 
            resources.ApplyResources( _pbxSrcCs, "_pbxSrcCs" );
            _pbxSrcCs.Name = "_pbxSrcCs";
            _pbxSrcCs.TabStop = false;
            // 
            // _btnParams
            // 
            _btnParams.DialogResult = System.Windows.Forms.DialogResult.None;
            resources.ApplyResources( _btnParams, "_btnParams" );
            _btnParams.Name = "_btnParams";
            _btnParams.ThemeName = "Office2007Silver";
            _btnParams.Click += _btnParams_Click;
            // 
            // _txtTransType
            // 
            resources.ApplyResources( _txtTransType, "_txtTransType" );
            _txtTransType.Name = "_txtTransType";
            _txtTransType.ReadOnly = true;
            _txtTransType.TabStop = false;
            _txtTransType.ThemeName = "Office2007Silver";
            // 
            // _txtTargetCs
            // 
            resources.ApplyResources( _txtTargetCs, "_txtTargetCs" );
            _txtTargetCs.Name = "_txtTargetCs";
            _txtTargetCs.ReadOnly = true;
            _txtTargetCs.TabStop = false;
            _txtTargetCs.ThemeName = "Office2007Silver";
            // 
            // _txtSrcCs
            // 
            resources.ApplyResources( _txtSrcCs, "_txtSrcCs" );
            _txtSrcCs.Name = "_txtSrcCs";
            _txtSrcCs.ReadOnly = true;
            _txtSrcCs.TabStop = false;
            _txtSrcCs.ThemeName = "Office2007Silver";
            // 
            // _btnRestoreTrans
            // 
            resources.ApplyResources( _btnRestoreTrans, "_btnRestoreTrans" );
            _btnRestoreTrans.Name = "_btnRestoreTrans";
            _btnRestoreTrans.ThemeName = "Office2007Silver";
            _btnRestoreTrans.Click += _btnRestoreTrans_Click;
            // 
            // _btnDeleteTrans
            // 
            resources.ApplyResources( _btnDeleteTrans, "_btnDeleteTrans" );
            _btnDeleteTrans.Name = "_btnDeleteTrans";
            _btnDeleteTrans.ThemeName = "Office2007Silver";
            _btnDeleteTrans.Click += _btnDeleteTrans_Click;
            // 
            // _btnEditTrans
            // 
            resources.ApplyResources( _btnEditTrans, "_btnEditTrans" );
            _btnEditTrans.Name = "_btnEditTrans";
            _btnEditTrans.ThemeName = "Office2007Silver";
            _btnEditTrans.Click += _btnEditTrans_Click;
            // 
            // _btnNewTrans
            // 
            resources.ApplyResources( _btnNewTrans, "_btnNewTrans" );
            _btnNewTrans.Name = "_btnNewTrans";
            _btnNewTrans.ThemeName = "Office2007Silver";
            _btnNewTrans.Click += _btnNewTrans_Click;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add( _txtGroupCs );
            groupBox1.Controls.Add( _lblGroupCs );
            groupBox1.Controls.Add( _lblCommentsCs );
            groupBox1.Controls.Add( _txtCommentsCs );
            groupBox1.Controls.Add( _lblNameCs );
            groupBox1.Controls.Add( _txtNameCs );
            resources.ApplyResources( groupBox1, "groupBox1" );
            groupBox1.Name = "groupBox1";
            groupBox1.TabStop = false;
            // 
            // _txtGroupCs
            // 
            resources.ApplyResources( _txtGroupCs, "_txtGroupCs" );
            _txtGroupCs.Name = "_txtGroupCs";
            _txtGroupCs.ReadOnly = true;
            _txtGroupCs.TabStop = false;
            _txtGroupCs.ThemeName = "Office2007Silver";
            // 
            // _lblGroupCs
            // 
            resources.ApplyResources( _lblGroupCs, "_lblGroupCs" );
            _lblGroupCs.Name = "_lblGroupCs";
            _lblGroupCs.ThemeName = "Office2007Silver";
            // 
            // _lblCommentsCs
            // 
            resources.ApplyResources( _lblCommentsCs, "_lblCommentsCs" );
            _lblCommentsCs.Name = "_lblCommentsCs";
            _lblCommentsCs.ThemeName = "Office2007Silver";
            // 
            // _txtCommentsCs
            // 
            resources.ApplyResources( _txtCommentsCs, "_txtCommentsCs" );
            _txtCommentsCs.Name = "_txtCommentsCs";
            _txtCommentsCs.ReadOnly = true;
            _txtCommentsCs.TabStop = false;
            _txtCommentsCs.ThemeName = "Office2007Silver";
            _txtCommentsCs.ToolTipTextNeeded += _txtCommentsCs_ToolTipTextNeeded;
            // 
            // _lblNameCs
            // 
            resources.ApplyResources( _lblNameCs, "_lblNameCs" );
            _lblNameCs.Name = "_lblNameCs";
            _lblNameCs.ThemeName = "Office2007Silver";
            // 
            // _txtNameCs
            // 
            resources.ApplyResources( _txtNameCs, "_txtNameCs" );
            _txtNameCs.Name = "_txtNameCs";
            _txtNameCs.ReadOnly = true;
            _txtNameCs.TabStop = false;
            _txtNameCs.ThemeName = "Office2007Silver";
            // 
            // TransListVertForm
            // 
            resources.ApplyResources( this, "$this" );
            AutoScaleMode = AutoScaleMode.None;
            CancelButton = _btnOk;
            Controls.Add( groupBox1 );
            Controls.Add( _btnRestoreTrans );
            Controls.Add( _btnDeleteTrans );
            Controls.Add( _btnEditTrans );
            Controls.Add( _btnNewTrans );
            Controls.Add( radLabel13 );
            Controls.Add( _btnOk );
            Controls.Add( _lstTransform );
            Controls.Add( groupBox2 );
            FormBorderStyle = FormBorderStyle.Fixed3D;
            MaximizeBox = false;
            Name = "TransListVertForm";
            RootElement.ApplyShapeToControl = true;
            ThemeName = "Office2007Silver";
            Load += TransListForm_Load;
            ( (ISupportInitialize) _txtComments ).EndInit();
            ( (ISupportInitialize) radLabel1 ).EndInit();
            ( (ISupportInitialize) _lstTransform ).EndInit();
            ( (ISupportInitialize) _btnOk ).EndInit();
            ( (ISupportInitialize) _txtName ).EndInit();
            ( (ISupportInitialize) radLabel2 ).EndInit();
            ( (ISupportInitialize) radLabel3 ).EndInit();
            ( (ISupportInitialize) radLabel4 ).EndInit();
            ( (ISupportInitialize) radLabel5 ).EndInit();
            ( (ISupportInitialize) radLabel13 ).EndInit();
            groupBox2.ResumeLayout( false );
            groupBox2.PerformLayout();
            ( (ISupportInitialize) _txtGeoGridCs ).EndInit();
            ( (ISupportInitialize) _lblGeoGridCs ).EndInit();
            ( (ISupportInitialize) _pbxTargetCs ).EndInit();
            ( (ISupportInitialize) _chkPreferable ).EndInit();
            ( (ISupportInitialize) _pbxSrcCs ).EndInit();
            ( (ISupportInitialize) _btnParams ).EndInit();
            ( (ISupportInitialize) _txtTransType ).EndInit();
            ( (ISupportInitialize) _txtTargetCs ).EndInit();
            ( (ISupportInitialize) _txtSrcCs ).EndInit();
            ( (ISupportInitialize) _btnRestoreTrans ).EndInit();
            ( (ISupportInitialize) _btnDeleteTrans ).EndInit();
            ( (ISupportInitialize) _btnEditTrans ).EndInit();
            ( (ISupportInitialize) _btnNewTrans ).EndInit();
            groupBox1.ResumeLayout( false );
            groupBox1.PerformLayout();
            ( (ISupportInitialize) _txtGroupCs ).EndInit();
            ( (ISupportInitialize) _lblGroupCs ).EndInit();
            ( (ISupportInitialize) _lblCommentsCs ).EndInit();
            ( (ISupportInitialize) _txtCommentsCs ).EndInit();
            ( (ISupportInitialize) _lblNameCs ).EndInit();
            ( (ISupportInitialize) _txtNameCs ).EndInit();
            ( (ISupportInitialize) this ).EndInit();
            ResumeLayout( false );
            PerformLayout();
        }
    }
}
