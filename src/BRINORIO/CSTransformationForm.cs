/*
 * Converts one three-value coordinate between a source and a target coordinate reference system,
 * looked up in the CRSDataSet passed to the constructor. Each change to a coordinate system,
 * vertical system, geoid or epoch ends in FetchPath. FetchPath asks the CSTransFactory for
 * candidate transformations as XML, builds a CSTransBase from it, and lists the transformation
 * names. The transform and inverse buttons rebuild the transformation from the XML held in
 * transformationsDropDown.Tag and write the result into the opposite three fields. The four unit
 * split buttons keep unit IDs in their Tag. UpdateUnitsObjects turns these into rows that
 * SetSourceAxes and SetTargetAxes use for the field units and labels.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

using C1.Win.C1Ribbon;
using SpacialReferencing;
using C1.Win.C1Input;
using System.Xml.XPath;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;
using System.Data;
using System.Threading;
using System.Text;
using C1.Win.C1List;
using System.Globalization;
using EvdaNor;
using EvdaNor.Controls;

namespace BRINORIO
{
    public class CSTransformationForm : C1RibbonForm
    {
        /// <summary>
        /// Both unit rows must be non-null, because their UnitID is read at once. The four split
        /// button Tags start as these IDs, and the unit menus later rewrite them. crs has to be
        /// assigned before UpdateUnitsObjects, which looks up units in it. The field initializer's
        /// empty CRSDataSet is replaced here.
        /// </summary>
        public CSTransformationForm(CRSDataSet _crs, CSTransFactory _factory, 
            CRSDataSet.UnitOfMeasureRow UomLength, 
            CRSDataSet.UnitOfMeasureRow UomAngle)
        {
            InitializeComponent();

            SourceLengthUnitsSplitButton.Tag = UomLength.UnitID;
            SourceAngleUnitsSplitButton.Tag = UomAngle.UnitID;
            TargetLengthUnitsSplitButton.Tag = UomLength.UnitID;
            TargetAngleUnitsSplitButton.Tag = UomAngle.UnitID;

            crs = _crs;
            UpdateUnitsObjects();

            factory = _factory;
        }

        /// <summary>
        /// Resolves the unit ID held in each split button's Tag into a UnitOfMeasure row of crs. An
        /// ID with no matching row leaves that field null. It must run after any Tag change and
        /// before SetSourceAxes or SetTargetAxes, which read these four fields.
        /// </summary>
        private void UpdateUnitsObjects()
        {
            uomLength1 = crs.UnitOfMeasure.FindByUnitID(SourceLengthUnitsSplitButton.Tag.ToString());
            uomAngle1 = crs.UnitOfMeasure.FindByUnitID(SourceAngleUnitsSplitButton.Tag.ToString());
            uomLength2 = crs.UnitOfMeasure.FindByUnitID(TargetLengthUnitsSplitButton.Tag.ToString());
            uomAngle2 = crs.UnitOfMeasure.FindByUnitID(TargetAngleUnitsSplitButton.Tag.ToString());
        }

        /// <summary>
        /// Rebuilds a geoid combo as rows of the form "id;name", split on the ';' AddItemSeparator
        /// set in the designer. Row 0 has an empty id and the localized "None" text. Column 0, the
        /// id, is hidden, so only names show, but FetchPath and the vertical handlers read it
        /// through GetItemText(index, 0). With a null factory the combo stays empty.
        /// </summary>
        private void FillWithGeoids(C1Combo GeoidsDropDown)
        {
            GeoidsDropDown.ClearItems();

            if(factory != null)
            {
                // Both filter arguments are empty, and the list is requested in the current UI
                // culture's language tag.
                string vertGeoidCollFragment = factory.fetchGeoids("", "", Thread.CurrentThread.CurrentUICulture.IetfLanguageTag);
                XmlDocument document = new XmlDocument();
                document.LoadXml(vertGeoidCollFragment);

                XPathNavigator nav1 = document.CreateNavigator();
                // transformationsDropDown.Tag holds this geoid document's navigator until
                // FetchPath stores the transformation list there.
                transformationsDropDown.Tag = nav1;
                XPathNodeIterator iterator = nav1.Select("//GEOID_LIST/Transformations");

                GeoidsDropDown.SuspendBinding();
                GeoidsDropDown.AddItem(";"+NortaNix.LD.GetName("None"));

                while (iterator.MoveNext())
                {
                    string transformationName = iterator.Current.GetAttribute("TransformationName", "");

                    XPathNavigator nav2 = iterator.Current;
                    // MoveToChild moves this navigator from the Transformations element to its
                    // TransformationID child, so Value reads the child's text.
                    nav2.MoveToChild("TransformationID", "");
                    string transformationId = nav2.Value;

                    GeoidsDropDown.AddItem(transformationId + ";" + transformationName);
                }

                GeoidsDropDown.ResumeBinding();
                // Hides the id column, so the drop-down shows only the names.
                GeoidsDropDown.Splits[0].DisplayColumns[0].Visible = false;
                GeoidsDropDown.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Order matters here. The geoid combos are filled before LoadVerticalSystems, because
        /// selecting vertical items can run handlers that end in FetchPath, and FetchPath reads the
        /// geoid combos. The unit menus come last and need the unit IDs set in the constructor.
        /// </summary>
        private void CSTransformationForm_Load(object sender, EventArgs e)
        {
            sourceCSDropDown.Tag = sourcePicture;
            targetCSDropDown.Tag = targetPicture;

            // fill with geoids and set default value

            FillWithGeoids(sourceGeoidsDropDown);
            FillWithGeoids(targetGeoidsDropDown);

            LoadVerticalSystems();

            PopulateUnitsMenus();
        }

        /// <summary>
        /// When the box is checked, the vertical selection handler runs again so that the geoid
        /// combo agrees with the vertical system already shown. When it is unchecked, index 0 of
        /// both lists means no vertical system and no geoid. Vertical input stays disabled for ECEF
        /// systems or when no target system is chosen.
        /// </summary>
        private void targetVCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (targetVCheckBox.Checked)
            {
                targetVDropDownRad_SelectedIndexChanged(sender, null);
            }
            else
            {
                // reset geoid and vertical combo
                targetVDropDownRad.SelectedIndex = 0;
                targetGeoidsDropDown.SelectedIndex = 0;
            }

            // DropDownFormClassName is set to BRINORIO.SelectCSControl in InitializeComponent,
            // which is what makes this cast yield the picker.
            CRSDataSet.CoordinateSystemsRow coordinateSystem = (targetCSDropDown.DropDownForm as SelectCSControl).CoordinateSystem;
            targetVDropDownRad.Enabled = targetVCheckBox.Checked && coordinateSystem != null && coordinateSystem.CoordinateSystemType != "ECEF";
            targetGeoidsDropDown.Enabled = targetVDropDownRad.Enabled;

            FetchPath();
        }

        /// <summary>
        /// Mirrors targetVCheckBox_CheckedChanged for the source side. It resets or re-matches the
        /// vertical and geoid lists, enables them only for a chosen non-ECEF system, then refetches
        /// the path.
        /// </summary>
        private void sourceVCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (sourceVCheckBox.Checked)
            {
                sourceVDropDownRad_SelectedIndexChanged(sender, null);
            }
            else
            {
                // reset geoid and vertical combo
                sourceVDropDownRad.SelectedIndex = 0;
                sourceGeoidsDropDown.SelectedIndex = 0;
            }

            CRSDataSet.CoordinateSystemsRow coordinateSystem = (sourceCSDropDown.DropDownForm as SelectCSControl).CoordinateSystem;
            sourceVDropDownRad.Enabled = sourceVCheckBox.Checked && coordinateSystem != null && coordinateSystem.CoordinateSystemType != "ECEF";
            sourceGeoidsDropDown.Enabled = sourceVDropDownRad.Enabled;

            FetchPath();
        }

        /// <summary>
        /// Sets units and captions of the three source fields from the source system's type, and
        /// returns early when no system is chosen. Each caption is the localized axis name,
        /// followed by ", " and the unit abbreviation when that abbreviation is non-empty. For
        /// example, an abbreviation "m" on a grid system gives the northing text plus ", m". The
        /// height caption switches to orthometric height only while an enabled vertical list holds
        /// a real system.
        /// </summary>
        private void SetSourceAxes()
        {
            string csType = "";
            CRSDataSet.CoordinateSystemsRow cs = (sourceCSDropDown.DropDownForm as SelectCSControl).CoordinateSystem;

            if (cs != null)
                csType = cs.CoordinateSystemType;
            else
                return;

            string vsValue = "";
            CRSDataSet.CoordinateSystemsRow vs = sourceVDropDownRad.SelectedValue as CRSDataSet.CoordinateSystemsRow;
            if (sourceVDropDownRad.Enabled && vs != null)
                vsValue = vs.CoordinateSystemType;

            string xLabel = "";
            string yLabel = "";
            string zLabel = "";

            switch (csType)
            {
                // Geodetic systems use the angle unit for the first two axes and the length unit
                // for height. Only the longitude field gets true as the third Set argument.
                case "GEODETIC":
                    x1.Set(uomAngle1, false, false);
                    xLabel = (x1.Abbr.Length > 0 ? ", " + x1.Abbr : "");
                    x1Label.Value = NortaNix.LD.GetName("Abbr.Latitude.Text") + xLabel;
                    y1.Set(uomAngle1, false, true);
                    yLabel = (y1.Abbr.Length > 0 ? ", " + y1.Abbr : "");
                    y1Label.Value = NortaNix.LD.GetName("Abbr.Longitude.Text") + yLabel;
                    z1.Set(uomLength1, false, false);
                    zLabel = (z1.Abbr.Length > 0 ? ", " + z1.Abbr : "");
                    z1Label.Value = (vsValue.Length > 0 ? NortaNix.LD.GetName("Abbr.OrthometricHeight.Text") : NortaNix.LD.GetName("Abbr.Height.Text")) + zLabel;
                    break;
                // Grid and local systems measure all three axes in the length unit, with northing
                // and easting captions.
                case "GRID":
                case "LOCAL":
                    x1.Set(uomLength1, false, false);
                    xLabel = (x1.Abbr.Length > 0 ? ", " + x1.Abbr : "");
                    x1Label.Value = NortaNix.LD.GetName("Abbr.Northing.Text") + xLabel;
                    y1.Set(uomLength1, false, false);
                    yLabel = (y1.Abbr.Length > 0 ? ", " + y1.Abbr : "");
                    y1Label.Value = NortaNix.LD.GetName("Abbr.Easting.Text") + yLabel;
                    z1.Set(uomLength1, false, false);
                    zLabel = (z1.Abbr.Length > 0 ? ", " + z1.Abbr : "");
                    z1Label.Value = (vsValue.Length > 0? NortaNix.LD.GetName("Abbr.OrthometricHeight.Text") : NortaNix.LD.GetName("Abbr.Height.Text")) + zLabel;
                    break;
                // Any other type, such as ECEF, gets plain X, Y and Z captions in the length unit
                // and never the orthometric height caption.
                default:
                    x1.Set(uomLength1, false, false);
                    xLabel = (x1.Abbr.Length > 0 ? ", " + x1.Abbr : "");
                    x1Label.Value = NortaNix.LD.GetName("Abbr.X.Text") + xLabel;
                    y1.Set(uomLength1, false, false);
                    yLabel = (y1.Abbr.Length > 0 ? ", " + y1.Abbr : "");
                    y1Label.Value = NortaNix.LD.GetName("Abbr.Y.Text") + yLabel;
                    z1.Set(uomLength1, false, false);
                    zLabel = (z1.Abbr.Length > 0 ? ", " + z1.Abbr : "");
                    z1Label.Value = NortaNix.LD.GetName("Abbr.Z.Text") + zLabel;
                    break;
            }
        }
        /// <summary>
        /// Mirrors SetSourceAxes for the target fields x2, y2 and z2, using uomLength2 and
        /// uomAngle2 and the target vertical list.
        /// </summary>
        private void SetTargetAxes()
        {
            string csType = "";
            CRSDataSet.CoordinateSystemsRow cs = (targetCSDropDown.DropDownForm as SelectCSControl).CoordinateSystem;

            if (cs != null)
                csType = cs.CoordinateSystemType;
            else
                return;

            string vsValue = "";
            CRSDataSet.CoordinateSystemsRow vs = targetVDropDownRad.SelectedValue as CRSDataSet.CoordinateSystemsRow;
            if (targetVDropDownRad.Enabled && vs != null)
                vsValue = vs.CoordinateSystemType;

            string xLabel = "";
            string yLabel = "";
            string zLabel = "";

            switch (csType)
            {
                case "GEODETIC":
                    x2.Set(uomAngle2, false, false);
                    xLabel = (x2.Abbr.Length > 0 ? ", " + x2.Abbr : "");
                    x2Label.Value = NortaNix.LD.GetName("Abbr.Latitude.Text") + xLabel;
                    y2.Set(uomAngle2, false, true);
                    yLabel = (y2.Abbr.Length > 0 ? ", " + y2.Abbr : "");
                    y2Label.Value = NortaNix.LD.GetName("Abbr.Longitude.Text") + yLabel;
                    z2.Set(uomLength2, false, false);
                    zLabel = (z2.Abbr.Length > 0 ? ", " + z2.Abbr : "");
                    z2Label.Value = (vsValue.Length > 0 ? NortaNix.LD.GetName("Abbr.OrthometricHeight.Text") : NortaNix.LD.GetName("Abbr.Height.Text")) + zLabel;
                    break;
                case "GRID":
                case "LOCAL":
                    x2.Set(uomLength2, false, false);
                    xLabel = (x2.Abbr.Length > 0 ? ", " + x2.Abbr : "");
                    x2Label.Value = NortaNix.LD.GetName("Abbr.Northing.Text") + xLabel;
                    y2.Set(uomLength2, false, false);
                    yLabel = (y2.Abbr.Length > 0 ? ", " + y2.Abbr : "");
                    y2Label.Value = NortaNix.LD.GetName("Abbr.Easting.Text") + yLabel;
                    z2.Set(uomLength2, false, false);
                    zLabel = (z2.Abbr.Length > 0 ? ", " + z2.Abbr : "");
                    z2Label.Value = (vsValue.Length > 0 ? NortaNix.LD.GetName("Abbr.OrthometricHeight.Text") : NortaNix.LD.GetName("Abbr.Height.Text")) + zLabel;
                    break;
                default:
                    x2.Set(uomLength2, false, false);
                    xLabel = (x2.Abbr.Length > 0 ? ", " + x2.Abbr : "");
                    x2Label.Value = NortaNix.LD.GetName("Abbr.X.Text") + xLabel;
                    y2.Set(uomLength2, false, false);
                    yLabel = (y2.Abbr.Length > 0 ? ", " + y2.Abbr : "");
                    y2Label.Value = NortaNix.LD.GetName("Abbr.Y.Text") + yLabel;
                    z2.Set(uomLength2, false, false);
                    zLabel = (z2.Abbr.Length > 0 ? ", " + z2.Abbr : "");
                    z2Label.Value = NortaNix.LD.GetName("Abbr.Z.Text") + zLabel;
                    break;
            }

        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Records the choice by setting the "selected" attribute of each TRANSFORM node: true for
        /// the node whose NAME equals the shown text, false for all others. The navigator comes
        /// from an XmlDocument, so SetValue edits that document in place. The next OuterXml passed
        /// to CSTransFactory.create then carries the choice.
        /// </summary>
        private void transformationsDropDown_TextChanged(object sender, EventArgs e)
        {
            XPathNavigator nav1 = transformationsDropDown.Tag as XPathNavigator;
            XPathNodeIterator iterator = nav1.Select("//TRANSFORM");

            while (iterator.MoveNext())
            {
                string attribute = iterator.Current.GetAttribute("NAME", "");

                // Moves the current navigator onto the "selected" attribute, so SetValue below
                // writes that attribute.
                iterator.Current.MoveToAttribute("selected", "");

                if (attribute == transformationsDropDown.Text)
                    iterator.Current.SetValue("true");
                else
                    iterator.Current.SetValue("false");
            }

            // update buttons if no transformation

            if (transformationsDropDown.Text == "No transformation")
            {
                transformButton.Enabled = false;
                inverseButton.Enabled = false;
            }
            else
            {
                transformButton.Enabled = true;
                inverseButton.Enabled = true;
            }
        }

        /// <summary>
        /// Clears the target fields first, so a failed or skipped run never leaves an earlier
        /// result showing. A fresh CSTransBase is built from the whole XML behind
        /// transformationsDropDown.Tag, selection flags included. Values reach x2..z2 only if
        /// forward returns true and all three outputs are numbers. Otherwise the targets stay 0.
        /// </summary>
        private void transformButton_Click(object sender, EventArgs e)
        {
            // set xyz2 to zero
            x2.FieldValue =
            y2.FieldValue =
            z2.FieldValue = 0.0;

            // check if the source and target are not empty
            if (sourceCSDropDown.Text.Length > 0 && targetCSDropDown.Text.Length > 0)
            {
                // get value of xyz1
                double x, y, z;
                x = (double)x1.FieldValue;
                y = (double)y1.FieldValue;
                z = (double)z1.FieldValue;

                // set the output xyz to NaN
                double dest_x, dest_y, dest_z;
                dest_x = dest_y = dest_z = Double.NaN;

                XPathNavigator nav1 = transformationsDropDown.Tag as XPathNavigator;

                // Frees the previous transform before the field is overwritten, so each create is
                // matched by one destroy.
                clearTransform();

                transform = CSTransFactory.create(nav1.OuterXml);

                if ((transform != null) && transform.forward(x, y, z, out dest_x, out dest_y, out dest_z) &&
                    !Double.IsNaN(dest_x) && !Double.IsNaN(dest_y) && !Double.IsNaN(dest_z))
                {
                    x2.FieldValue = dest_x;
                    y2.FieldValue = dest_y;
                    z2.FieldValue = dest_z;
                }
            }
        }

        /// <summary>
        /// Hands the current transform back to CSTransFactory.destroy, then nulls the field so a
        /// second call does nothing. Call it before each assignment to transform and when the form
        /// is left.
        /// </summary>
        void clearTransform()
        {
            if (transform != null)
            {
                CSTransFactory.destroy(transform);
                transform = null;
            }
        }

        /// <summary>
        /// Same steps as transformButton_Click in the other direction. It zeroes x1..z1, reads
        /// x2..z2, and calls inverse on a freshly created transform. It writes back only when
        /// inverse succeeds with no NaN output.
        /// </summary>
        private void inverseButton_Click(object sender, EventArgs e)
        {
            // set xyz1 to zero
            x1.FieldValue =
            y1.FieldValue =
            z1.FieldValue = 0.0;

            // check if the source and target are not empty
            if (sourceCSDropDown.Text.Length > 0 && targetCSDropDown.Text.Length > 0)
            {
                // get value of xyz2
                double x, y, z;
                x = (double)x2.FieldValue;
                y = (double)y2.FieldValue;
                z = (double)z2.FieldValue;

                // set the output xyz to NaN
                double dest_x, dest_y, dest_z;
                dest_x = dest_y = dest_z = Double.NaN;

                XPathNavigator nav1 = transformationsDropDown.Tag as XPathNavigator;

                clearTransform();

                transform = CSTransFactory.create(nav1.OuterXml);

                if ((transform != null) && transform.inverse(x, y, z, out dest_x, out dest_y, out dest_z) &&
                    !Double.IsNaN(dest_x) && !Double.IsNaN(dest_y) && !Double.IsNaN(dest_z))
                {
                    x1.FieldValue = dest_x;
                    y1.FieldValue = dest_y;
                    z1.FieldValue = dest_z;
                }
            }
        }

        /// <summary>
        /// Central refresh after any selection change. With both systems chosen and a factory
        /// present, it sends the horizontal IDs and zones, the vertical IDs and zones (empty when
        /// the matching checkbox is off), and the geoid id from column 0 of each geoid combo. It
        /// then builds a new transform and relists the transformation names. When a system is
        /// missing, xmlTransformation stays empty and the transformation combo keeps its old items.
        /// </summary>
        private void FetchPath()
        {
            CRSDataSet.CoordinateSystemsRow sourceCs = (sourceCSDropDown.DropDownForm as SelectCSControl).CoordinateSystem;
            CRSDataSet.CoordinateSystemsRow targetCs = (targetCSDropDown.DropDownForm as SelectCSControl).CoordinateSystem;
            CRSDataSet.CoordinateSystemsRow sourceVs = (sourceVCheckBox.Checked ? sourceVDropDownRad.SelectedValue as CRSDataSet.CoordinateSystemsRow : null);
            CRSDataSet.CoordinateSystemsRow targetVs = (targetVCheckBox.Checked ? targetVDropDownRad.SelectedValue as CRSDataSet.CoordinateSystemsRow : null);

            xmlTransformation = "";

            if (sourceCs != null && targetCs != null && factory != null)
            {
                // check for fixed reference time
                double fixedRefEpoch;
                // The epoch text is parsed with the invariant culture. When it does not parse,
                // SetTransformationEpoch is not called for this fetch.
                if (Double.TryParse(_txtmFractEpoch.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out fixedRefEpoch))
                    CSTransFactory.SetTransformationEpoch(fixedRefEpoch);
                
                // The transformation list is requested in "en-US", unlike the geoid list, which
                // uses the UI culture.
                xmlTransformation = factory.fetchTransList(sourceCs.CoordinateSystemID, sourceCs.CoordinateSystemZN, 
                    (sourceVs != null ? sourceVs.CoordinateSystemID : ""), (sourceVs != null ? sourceVs.CoordinateSystemZN : ""), 
                    sourceGeoidsDropDown.GetItemText(sourceGeoidsDropDown.SelectedIndex, 0),
                    targetCs.CoordinateSystemID, targetCs.CoordinateSystemZN, 
                    (targetVs != null ? targetVs.CoordinateSystemID : ""), (targetVs != null ? targetVs.CoordinateSystemZN : ""), 
                    targetGeoidsDropDown.GetItemText(targetGeoidsDropDown.SelectedIndex, 0), 
                    "en-US");
            }

            if (xmlTransformation != "")
            {
                clearTransform();
                transform = CSTransFactory.create(xmlTransformation);

                XmlDocument document = new XmlDocument();
                document.LoadXml(xmlTransformation);

                XPathNavigator nav1 = document.CreateNavigator();
                // From here on, the transform and inverse buttons and the selection handler work
                // on this document.
                transformationsDropDown.Tag = nav1;
                XPathNodeIterator iterator = nav1.Select("//TRANSFORM");
                transformationsDropDown.ClearItems();
                bool preSelected = false;

                while (iterator.MoveNext())
                {
                    string attribute = iterator.Current.GetAttribute("NAME", "");

                    string strSel = iterator.Current.GetAttribute("selected", "");
                    transformationsDropDown.AddItem(attribute);

                    // select transformation
                    if (strSel == "true")
                    {
                        transformationsDropDown.Text = attribute;
                        preSelected = true;
                    }
                }

                // Without a pre-selected item, the first entry is chosen.
                if (!preSelected)
                    transformationsDropDown.SelectedIndex = 0;
            }
        }

        private void scriptButton_Click(object sender, EventArgs e)
        {
            if (transformationsDropDown.Tag != null)
            {
            }
        }

        /// <summary>
        /// ECEF systems cannot take a vertical system. For them the checkbox is disabled and
        /// unchecked, and unchecking runs its CheckedChanged handler, which resets both lists. With
        /// no system chosen, the box is disabled but keeps its checked state.
        /// </summary>
        private void sourceCSDropDown_Validated(object sender, EventArgs e)
        {
            CRSDataSet.CoordinateSystemsRow cs = (sourceCSDropDown.DropDownForm as SelectCSControl).CoordinateSystem;

            sourceVCheckBox.Enabled = cs != null && cs.CoordinateSystemType != "ECEF";

            if (cs != null && cs.CoordinateSystemType == "ECEF")
                sourceVCheckBox.Checked = false;

            sourceVDropDownRad.Enabled = (sourceVCheckBox.Checked && cs != null && cs.CoordinateSystemType != "ECEF");

            SetSourceAxes();
            FetchPath();
        }

        /// <summary>
        /// Target counterpart of sourceCSDropDown_Validated. It gates the vertical checkbox on a
        /// chosen non-ECEF system, clears it for ECEF, then refreshes the axes and the path.
        /// </summary>
        private void targetCSDropDown_Validated(object sender, EventArgs e)
        {
            CRSDataSet.CoordinateSystemsRow cs = (targetCSDropDown.DropDownForm as SelectCSControl).CoordinateSystem;

            targetVCheckBox.Enabled = cs != null && cs.CoordinateSystemType != "ECEF";

            if (cs != null && cs.CoordinateSystemType == "ECEF")
                targetVCheckBox.Checked = false;

            targetVDropDownRad.Enabled = (targetVCheckBox.Checked && cs != null && cs.CoordinateSystemType != "ECEF");

            SetTargetAxes();
            FetchPath();
        }

        /// <summary>
        /// Also called with a null e from sourceVCheckBox_CheckedChanged. It keeps the geoid combo
        /// consistent with the vertical system, then refreshes the axes and the path. The query
        /// finds transformations that have a source horizontal system, no source vertical system,
        /// no target horizontal system, and the chosen vertical system as target, ordered by
        /// TransformationID.
        /// </summary>
        private void sourceVDropDownRad_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            // if vertical is selected we need to check the transformation in the geoidsComboBox

            if(sourceVCheckBox.Checked)
            {
                CRSDataSet.CoordinateSystemsRow newVertSource = sourceVDropDownRad.SelectedValue as CRSDataSet.CoordinateSystemsRow;

                if (newVertSource != null)
                {
                    CRSDataSet.TransformationsRow[] trans = (CRSDataSet.TransformationsRow[])crs.Transformations.Select(
                        "SourceCoordinateSystemID<>'' AND SourceVerticalSystemID='' AND SourceVerticalSystemZN='' AND TargetCoordinateSystemID='' AND TargetCoordinateSystemZN='' AND TargetVerticalSystemID='" +
                        newVertSource.CoordinateSystemID + "' AND TargetVerticalSystemZN='" + newVertSource.CoordinateSystemZN + "'", "TransformationID ASC");

                    // If the geoid already selected is among the candidates, it stays. Otherwise
                    // the lowest-ID candidate is chosen when FindString finds it in column 0. For
                    // example, with candidates A and B, a selected B is kept, and a selected C
                    // moves to A.
                    if (trans != null && trans.Length > 0)
                    {
                        string selTransform = sourceGeoidsDropDown.GetItemText(sourceGeoidsDropDown.SelectedIndex, 0);

                        bool selectionIsValid = false;

                        foreach (CRSDataSet.TransformationsRow tr in trans)
                            if (tr.TransformationID == selTransform)
                                selectionIsValid = true;

                        if (!selectionIsValid)
                        {
                            CRSDataSet.TransformationsRow foundTrans = trans[0];
                            int iPos = sourceGeoidsDropDown.FindString(foundTrans.TransformationID, 0, 0);

                            if (iPos >= 0)
                                sourceGeoidsDropDown.SelectedIndex = iPos;
                        }
                    }
                    else
                    {
                        // first option
                        sourceGeoidsDropDown.SelectedIndex = 0;
                    }
                }
                else
                {
                    // first option
                    sourceGeoidsDropDown.SelectedIndex = 0;
                }
            }
            
            SetSourceAxes();
            FetchPath();
        }

        /// <summary>
        /// Target counterpart of sourceVDropDownRad_SelectedIndexChanged. It validates or replaces
        /// the target geoid against transformations into the chosen vertical system, then refreshes
        /// the axes and the path.
        /// </summary>
        private void targetVDropDownRad_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            // if vertical is selected we need to check the transformation in the geoidsComboBox

            if (targetVCheckBox.Checked)
            {
                CRSDataSet.CoordinateSystemsRow newVertTarget = targetVDropDownRad.SelectedValue as CRSDataSet.CoordinateSystemsRow;

                if (newVertTarget != null)
                {
                    CRSDataSet.TransformationsRow[] trans = (CRSDataSet.TransformationsRow[])crs.Transformations.Select(
                        "SourceCoordinateSystemID<>'' AND SourceVerticalSystemID='' AND SourceVerticalSystemZN='' AND TargetCoordinateSystemID='' AND TargetCoordinateSystemZN='' AND TargetVerticalSystemID='" +
                        newVertTarget.CoordinateSystemID + "' AND TargetVerticalSystemZN='" + newVertTarget.CoordinateSystemZN + "'", "TransformationID ASC");

                    if (trans != null && trans.Length > 0)
                    {
                        string selTransform = targetGeoidsDropDown.GetItemText(targetGeoidsDropDown.SelectedIndex, 0);

                        bool selectionIsValid = false;

                        foreach (CRSDataSet.TransformationsRow tr in trans)
                            if (tr.TransformationID == selTransform)
                                selectionIsValid = true;

                        if (!selectionIsValid)
                        {
                            CRSDataSet.TransformationsRow foundTrans = trans[0];
                            int iPos = targetGeoidsDropDown.FindString(foundTrans.TransformationID, 0, 0);

                            if (iPos >= 0)
                                targetGeoidsDropDown.SelectedIndex = iPos;
                        }
                    }
                    else
                    {
                        // first option
                        targetGeoidsDropDown.SelectedIndex = 0;
                    }
                }
                else
                {
                    // first option
                    targetGeoidsDropDown.SelectedIndex = 0;
                }
            }
            
            SetTargetAxes();
            FetchPath();
        } 

        /// <summary>
        /// Shared by both geoid combos. When that side's vertical box is checked, it moves the
        /// vertical list to the target vertical system of the chosen geoid transformation. When the
        /// id matches no transformation row, the list falls back to its first entry. FetchPath runs
        /// in every case.
        /// </summary>
        private void geoidsDropDown_TextChanged(object sender, EventArgs e)
        {
            RadDropDownList verticalRadMenu = null;

            if (sender == sourceGeoidsDropDown && sourceVCheckBox.Checked)
                verticalRadMenu = sourceVDropDownRad;
            else if (sender == targetGeoidsDropDown && targetVCheckBox.Checked)
                verticalRadMenu = targetVDropDownRad;

            // get current geoid
            if (verticalRadMenu != null)
            {
                // SelectedValue comes from the designer's ValueMember column, the same id column
                // that FillWithGeoids fills.
                string theID = ((sender as C1Combo).SelectedValue).ToString();

                CRSDataSet.TransformationsRow trans = crs.Transformations.FindByTransformationID(theID);

                if (trans != null)
                    SearchVS(verticalRadMenu, trans.TargetVerticalSystemID, trans.TargetVerticalSystemZN);
                else
                    verticalRadMenu.SelectedIndex = 0;
            }
            FetchPath();
        }

        #region localization names

        /// <summary>
        /// Retrieve the localized name of an object by its ID
        /// </summary>
        private string GetLocalizedName(string id)
        {
            // Lookup order is the UI culture's language tag first, then "en-US", then the raw ID.
            // For example, under "de-DE" with only an English row, the English name is returned.
            string lang = Thread.CurrentThread.CurrentUICulture.IetfLanguageTag;
            CRSDataSet.LocalizedNamesRow row = crs.LocalizedNames.FindByObjectIDLanguageID(id, lang);

            if (row != null)
                return row.LocalizedName;
            
            // then English
            if (lang != "en-US")
            {
                row = crs.LocalizedNames.FindByObjectIDLanguageID(id, "en-US");

                if (row != null)
                    return row.LocalizedName;
            }

            // at least return the ID
            return id;
        }

        /// <summary>
        /// Retrieve the localized abbreviation of an object by its ID. If there is no abbreviation, it returns the full name
        /// </summary>
        private string GetLocalizedAbbreviation(string id)
        {
            // Same fallback as GetLocalizedName, but over LocalizedAbbreviations. When neither
            // language has an abbreviation, the result is GetLocalizedName's value, so it can
            // still end up as the raw ID.
            string lang = Thread.CurrentThread.CurrentUICulture.IetfLanguageTag;
            CRSDataSet.LocalizedAbbreviationsRow row = crs.LocalizedAbbreviations.FindByObjectIDLanguageID(id, lang);

            if (row != null)
                return row.LocalizedAbbreviation;

            // then English
            if (lang != "en-US")
            {
                row = crs.LocalizedAbbreviations.FindByObjectIDLanguageID(id, "en-US");

                if (row != null)
                    return row.LocalizedAbbreviation;
            }

            // at least return the full name for the ID
            return GetLocalizedName(id);
        }
        #endregion

        #region UOM

        /// <summary>
        /// Each split button's Tag must already hold a unit ID, as set in the constructor.
        /// </summary>
        private void PopulateUnitsMenus()
        {
            PopulateUnitsMenu(SourceLengthUnitsSplitButton);
            PopulateUnitsMenu(SourceAngleUnitsSplitButton);
            PopulateUnitsMenu(TargetLengthUnitsSplitButton);
            PopulateUnitsMenu(TargetAngleUnitsSplitButton);
        }

        /// <summary>
        /// Rebuilds a unit menu with every unit of the same UnitType as the button's current unit,
        /// ordered by UnitID. If the current ID has no row, the menu is left untouched. All items
        /// share a ToggleGroupName equal to the button's Name, so each button's items form their
        /// own group.
        /// </summary>
        private void PopulateUnitsMenu(RibbonSplitButton splitButton)
        {
            String id = splitButton.Tag.ToString();
            CRSDataSet.UnitOfMeasureRow uom = crs.UnitOfMeasure.FindByUnitID(id);

            if (uom == null)
                return;

            string unitType = uom.UnitType;
            RibbonToggleButton selectedBtn = null;

            // fill dev and geod length units with the list of valid measures
            splitButton.Items.Clear();

            RibbonToggleButton tb = null;
            String locname = null;

            foreach (CRSDataSet.UnitOfMeasureRow row in crs.UnitOfMeasure.Select(String.Format("UnitType='{0}'", unitType), "UnitID"))
            {
                locname = GetLocalizedName(row.UnitID);

                tb = new RibbonToggleButton(EvdaNor.Properties.Resources.Transparent16);
                tb.ToolTip = locname;
                tb.Text = locname;
                tb.Tag = row.UnitID;
                tb.ToggleGroupName = splitButton.Name;
                // The handler is attached before Pressed is set below, so that sync step can raise
                // it too.
                tb.PressedChanged += new EventHandler(UnitsMenu_PressedButtonChanged);

                if (row.UnitID == id)
                {
                    tb.SmallImage = EvdaNor.Properties.Resources.OkGreenMini16;
                    selectedBtn = tb;
                }

                splitButton.Items.Add(tb);
            }

            // sync
            if (selectedBtn != null)
            {
                selectedBtn.Pressed = true;
                splitButton.Text = selectedBtn.Text;
                splitButton.Tag = selectedBtn.Tag;
            }
        }

        /// <summary>
        /// Handles both the press and the release within a unit group. A release only clears the
        /// check mark. A press copies the unit's text and ID onto the parent split button, where
        /// UpdateUnitsObjects reads it, then refreshes units and axis captions. Any exception is
        /// shown in a message box instead of propagating.
        /// </summary>
        private void UnitsMenu_PressedButtonChanged(object sender, EventArgs e)
        {
            try
            {
                RibbonToggleButton b = sender as RibbonToggleButton;
                RibbonSplitButton p = b.Parent as RibbonSplitButton;

                // ignore unpressed change
                if (!b.Pressed)
                {
                    b.SmallImage = EvdaNor.Properties.Resources.Transparent16;
                    return;
                }

                // update length units and see what happens
                p.Text = b.Text;
                p.Tag = b.Tag;

                b.SmallImage = EvdaNor.Properties.Resources.OkGreenMini16;

                UpdateAllUnits();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }

        /// <summary>
        /// Update UOM objects and the axis labels
        /// </summary>
        private void UpdateAllUnits()
        {
            // The unit rows must be refreshed before the axes, because SetSourceAxes and
            // SetTargetAxes read them.
            UpdateUnitsObjects();
            SetSourceAxes();
            SetTargetAxes();
        }

        #endregion

        #region Vertical
        /// <summary>
        /// Fill vertical reference frames
        /// </summary>
        private void LoadVerticalSystems()
        {
            // Both lists start with an entry whose value is null, meaning ellipsoidal height with
            // no vertical system. Index 0 is therefore the "none" choice that the reset code in
            // the checkbox and geoid handlers relies on.
            sourceVDropDownRad.Items.Clear();
            targetVDropDownRad.Items.Clear();

            sourceVDropDownRad.Items.Add(new RadListDataItem(GetVSName(null), null));
            targetVDropDownRad.Items.Add(new RadListDataItem(GetVSName(null), null));

            sourceVDropDownRad.SelectedIndex = 0;
            targetVDropDownRad.SelectedIndex = 0;

            // Only coordinate systems of type 'Vertical' are offered, and each row is stored as
            // the item value so that SelectedValue yields the row itself.
            foreach (CRSDataSet.CoordinateSystemsRow vs in crs.CoordinateSystems.Select("CoordinateSystemType='Vertical'"))
            {
                sourceVDropDownRad.Items.Add(new RadListDataItem(GetVSName(vs), vs));
                targetVDropDownRad.Items.Add(new RadListDataItem(GetVSName(vs), vs));
            }

            // With no sorting, items keep insertion order, so the null entry stays at index 0.
            sourceVDropDownRad.SortStyle = Telerik.WinControls.Enumerations.SortStyle.None;
            targetVDropDownRad.SortStyle = Telerik.WinControls.Enumerations.SortStyle.None;
        }

        /// <summary>
        /// Display text is "group - system", with " / zone" added when the zone is non-empty. For
        /// example, group G, system S and zone Z give "G - S / Z". A null row gives a leading space
        /// plus the localized ellipsoidal height text.
        /// </summary>
        private string GetVSName(CRSDataSet.CoordinateSystemsRow vs)
        {
            StringBuilder sb = new StringBuilder();

            if (vs != null)
            {
                sb.Append(GetLocalizedName(vs.CoordinateSystemGroupsRow.GroupID));
                sb.Append(" - ");
                sb.Append(GetLocalizedName(vs.CoordinateSystemID));

                if (vs.CoordinateSystemZN.Length > 0)
                {
                    sb.Append(" / ");
                    sb.Append(GetLocalizedName(vs.CoordinateSystemZN));
                }
            }
            else
            {
                sb.Append(" ");
                sb.Append(NortaNix.LD.GetName("EllipsoidalHeight"));
            }

            return sb.ToString();
        }

        /// <summary>
        /// Search on the vertical systems DropDown for an CoordinateSystemID, if not found, assign empty (first) value
        /// </summary>
        private void SearchVS(Telerik.WinControls.UI.RadDropDownList vDropDown, String SystemID, String SystemZN)
        {
            if (vDropDown == null)
                return;

            // Looks up the row by its composite key of system ID and zone, then selects it by
            // value.
            CRSDataSet.CoordinateSystemsRow item = crs.CoordinateSystems.FindByCoordinateSystemIDCoordinateSystemZN(SystemID, SystemZN);
            vDropDown.SelectedValue = item;
        }
        #endregion

        /// <summary>
        /// Frees the native transform when focus leaves the form; FetchPath or a button press
        /// creates a new one.
        /// </summary>
        private void CSTransformationForm_Leave(object sender, EventArgs e)
        {
            clearTransform();
        }

        /// <summary>
        /// Writes the chosen date into the epoch box as a decimal year with three decimals in
        /// invariant format. Setting Value raises _txtmFractEpoch_ValueChanged, which parses the
        /// text back into the date editor.
        /// </summary>
        private void c1DateEdit1_ValueChanged(object sender, EventArgs e)
        {
            DateTime dateEpoch = (DateTime)_dteEpoch.Value;

            string fracEpoch = GetDecimalYear(dateEpoch).ToString("F3", System.Globalization.CultureInfo.InvariantCulture);
            _txtmFractEpoch.Value = fracEpoch;
            _txtmFractEpoch.Text = fracEpoch;
        }

        /// <summary>
        /// Turns a year, month and day into a day count. January and February count as months 13
        /// and 14 of the previous year, so a leap day falls at the end of the counted year. All
        /// divisions except the day term are integer divisions. For 1 January, m becomes 13 and
        /// (153*13-457)/5 is 1532/5, which is 306. Only differences between results are used.
        /// </summary>
        private double Date2MJD(int y, int m, double d)
        {
            if (m <= 2)
            {
                m += 12;
                y -= 1;
            }
            return (d + (153 * m - 457) / 5 + 365 * y + y / 4 - y / 100 + y / 400 - 678882.0);
        }

        /// <summary>
        /// Convert DateTime to Fractional Epoch format yyyy.ddd (0.ddd)
        /// </summary>
        private double GetDecimalYear(DateTime dateEpoch)
        {
            double yearStartMjd = Date2MJD(dateEpoch.Year, 1, 1.0);
            double nextYearStartMjd = Date2MJD(dateEpoch.Year + 1, 1, 1.0);
            double mjd = Date2MJD(dateEpoch.Year, dateEpoch.Month, dateEpoch.Day);

            return dateEpoch.Year + ((mjd - yearStartMjd) / (nextYearStartMjd - yearStartMjd));
        }

        /// <summary>
        /// Convert Fractional Epoch string in format YYYY.DDD (_ is changed to 0) to DateTime
        /// </summary>
        private DateTime FractionalEpochToDateTime(string fractEpoch)
        {
            fractEpoch = fractEpoch.Replace('_', '0');

            double realEpoch = Double.Parse(fractEpoch, CultureInfo.InvariantCulture);

            int year = (int)realEpoch;
            double decimalPart = realEpoch - year;

            DateTime yearStart = new DateTime(year, 1, 1);
            DateTime dtNewYear = new DateTime(year + 1, 1, 1);
            TimeSpan timeSpanYear = dtNewYear - yearStart;

            double ticksInYear = (double)timeSpanYear.Ticks;

            ticksInYear = ticksInYear * decimalPart;

            TimeSpan tsFromFractionatedEpoch = TimeSpan.FromTicks((long)ticksInYear);

            return yearStart + tsFromFractionatedEpoch;
        }

        /// <summary>
        /// Carries a typed decimal-year epoch into the date editor, which is the reverse of
        /// c1DateEdit1_ValueChanged.
        /// </summary>
        private void _txtmFractEpoch_ValueChanged(object sender, EventArgs e)
        {
            DateTime dtEpoch = FractionalEpochToDateTime(_txtmFractEpoch.Text);

            _dteEpoch.Value = dtEpoch;
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Creates the controls and wires every event handler used above. The two coordinate system
        /// drop-downs use BRINORIO.SelectCSControl as their drop-down form. The geoid and
        /// transformation combos split added items on ';'. The coordinate fields start at 0 with
        /// four decimals, and the epoch box starts as the mask text "    .".
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CSTransformationForm));
            this.sourceLabel = new C1.Win.C1Input.C1Label();
            this.targetLabel = new C1.Win.C1Input.C1Label();
            this.targetVCheckBox = new System.Windows.Forms.CheckBox();
            this.sourceVCheckBox = new System.Windows.Forms.CheckBox();
            this.CSTargetLabel = new C1.Win.C1Input.C1Label();
            this.CSSourceLabel = new C1.Win.C1Input.C1Label();
            this.targetCSDropDown = new C1.Win.C1Input.C1DropDownControl();
            this.sourceCSDropDown = new C1.Win.C1Input.C1DropDownControl();
            this.c1StatusBar1 = new C1.Win.C1Ribbon.C1StatusBar();
            this.SourceUomLabel = new C1.Win.C1Ribbon.RibbonLabel();
            this.SourceLengthUnitsSplitButton = new C1.Win.C1Ribbon.RibbonSplitButton();
            this.SourceAngleUnitsSplitButton = new C1.Win.C1Ribbon.RibbonSplitButton();
            this.ribbonSeparator1 = new C1.Win.C1Ribbon.RibbonSeparator();
            this.transreportButton = new C1.Win.C1Ribbon.RibbonButton();
            this.TargetUomLabel = new C1.Win.C1Ribbon.RibbonLabel();
            this.TargetLengthUnitsSplitButton = new C1.Win.C1Ribbon.RibbonSplitButton();
            this.TargetAngleUnitsSplitButton = new C1.Win.C1Ribbon.RibbonSplitButton();
            this.c1Label1 = new C1.Win.C1Input.C1Label();
            this.c1Label2 = new C1.Win.C1Input.C1Label();
            this.c1Label3 = new C1.Win.C1Input.C1Label();
            this.transformButton = new C1.Win.C1Input.C1Button();
            this.transformationsDropDown = new C1.Win.C1List.C1Combo();
            this.scriptButton = new C1.Win.C1Input.C1Button();
            this.sourceGeoidsDropDown = new C1.Win.C1List.C1Combo();
            this.c1Label4 = new C1.Win.C1Input.C1Label();
            this.sourcePicture = new System.Windows.Forms.PictureBox();
            this.targetPicture = new System.Windows.Forms.PictureBox();
            this.inverseButton = new C1.Win.C1Input.C1Button();
            this.c1SuperTooltip = new C1.Win.C1SuperTooltip.C1SuperTooltip(this.components);
            this.x1Label = new C1.Win.C1Input.C1Label();
            this.y1Label = new C1.Win.C1Input.C1Label();
            this.z1Label = new C1.Win.C1Input.C1Label();
            this.x2Label = new C1.Win.C1Input.C1Label();
            this.y2Label = new C1.Win.C1Input.C1Label();
            this.z2Label = new C1.Win.C1Input.C1Label();
            this.targetVDropDownRad = new Telerik.WinControls.UI.RadDropDownList();
            this.sourceVDropDownRad = new Telerik.WinControls.UI.RadDropDownList();
            this.c1Label5 = new C1.Win.C1Input.C1Label();
            this.targetGeoidsDropDown = new C1.Win.C1List.C1Combo();
            this.c1DropDownControl1 = new C1.Win.C1Input.C1DropDownControl();
            this._dteEpoch = new C1.Win.C1Input.C1DateEdit();
            this.c1DropDownControl2 = new C1.Win.C1Input.C1DropDownControl();
            this.x1 = new EvdaNor.Controls.UniEditBox();
            this.y1 = new EvdaNor.Controls.UniEditBox();
            this.z1 = new EvdaNor.Controls.UniEditBox();
            this.x2 = new EvdaNor.Controls.UniEditBox();
            this.y2 = new EvdaNor.Controls.UniEditBox();
            this.z2 = new EvdaNor.Controls.UniEditBox();
            this._txtmFractEpoch = new Telerik.WinControls.UI.RadMaskedEditBox();
            this.c1Label6 = new C1.Win.C1Input.C1Label();
            this.thmOffice2007Silver = new Telerik.WinControls.Themes.Office2007SilverTheme();
            this.thmOffice2010Silver = new Telerik.WinControls.Themes.Office2010SilverTheme();
            ((System.ComponentModel.ISupportInitialize)(this.sourceLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.targetLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CSTargetLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CSSourceLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.targetCSDropDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceCSDropDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1StatusBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transformationsDropDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceGeoidsDropDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourcePicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.targetPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.x1Label)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.y1Label)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.z1Label)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.x2Label)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.y2Label)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.z2Label)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.targetVDropDownRad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceVDropDownRad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.targetGeoidsDropDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1DropDownControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dteEpoch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1DropDownControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.x1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.y1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.z1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.x2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.y2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.z2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtmFractEpoch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label6)).BeginInit();
            this.SuspendLayout();
            // 
            // sourceLabel
            // 
            this.sourceLabel.BackColor = System.Drawing.Color.Transparent;
            this.sourceLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.sourceLabel.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.sourceLabel, "sourceLabel");
            this.sourceLabel.Name = "sourceLabel";
            this.sourceLabel.Tag = null;
            this.sourceLabel.TextDetached = true;
            this.sourceLabel.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            // 
            // targetLabel
            // 
            this.targetLabel.BackColor = System.Drawing.Color.Transparent;
            this.targetLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.targetLabel.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.targetLabel, "targetLabel");
            this.targetLabel.Name = "targetLabel";
            this.targetLabel.Tag = null;
            this.targetLabel.TextDetached = true;
            this.targetLabel.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            // 
            // targetVCheckBox
            // 
            this.targetVCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.targetVCheckBox.Image = EvdaNor.Properties.Resources.VERTICAL16;
            resources.ApplyResources(this.targetVCheckBox, "targetVCheckBox");
            this.targetVCheckBox.Name = "targetVCheckBox";
            this.targetVCheckBox.UseVisualStyleBackColor = false;
            this.targetVCheckBox.CheckedChanged += new System.EventHandler(this.targetVCheckBox_CheckedChanged);
            // 
            // sourceVCheckBox
            // 
            this.sourceVCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.sourceVCheckBox.Image = EvdaNor.Properties.Resources.VERTICAL16;
            resources.ApplyResources(this.sourceVCheckBox, "sourceVCheckBox");
            this.sourceVCheckBox.Name = "sourceVCheckBox";
            this.sourceVCheckBox.UseVisualStyleBackColor = false;
            this.sourceVCheckBox.CheckedChanged += new System.EventHandler(this.sourceVCheckBox_CheckedChanged);
            // 
            // CSTargetLabel
            // 
            this.CSTargetLabel.BackColor = System.Drawing.Color.Transparent;
            this.CSTargetLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.CSTargetLabel.ForeColor = System.Drawing.Color.Black;
            this.CSTargetLabel.Image = EvdaNor.Properties.Resources.Target16;
            resources.ApplyResources(this.CSTargetLabel, "CSTargetLabel");
            this.CSTargetLabel.Name = "CSTargetLabel";
            this.CSTargetLabel.Tag = null;
            this.CSTargetLabel.TextDetached = true;
            this.CSTargetLabel.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Silver;
            // 
            // CSSourceLabel
            // 
            this.CSSourceLabel.BackColor = System.Drawing.Color.Transparent;
            this.CSSourceLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.CSSourceLabel.ForeColor = System.Drawing.Color.Black;
            this.CSSourceLabel.Image = EvdaNor.Properties.Resources.Source16;
            resources.ApplyResources(this.CSSourceLabel, "CSSourceLabel");
            this.CSSourceLabel.Name = "CSSourceLabel";
            this.CSSourceLabel.Tag = null;
            this.CSSourceLabel.TextDetached = true;
            this.CSSourceLabel.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            // 
            // targetCSDropDown
            // 
            this.targetCSDropDown.BorderColor = System.Drawing.Color.FromArgb(177, 187, 198);
            resources.ApplyResources(this.targetCSDropDown, "targetCSDropDown");
            this.targetCSDropDown.DropDownFormClassName = "BRINORIO.SelectCSControl";
            this.targetCSDropDown.Label = this.targetLabel;
            this.targetCSDropDown.Name = "targetCSDropDown";
            this.targetCSDropDown.Validated += new System.EventHandler(this.targetCSDropDown_Validated);
            // 
            // sourceCSDropDown
            // 
            this.sourceCSDropDown.BorderColor = System.Drawing.Color.FromArgb(177, 187, 198);
            resources.ApplyResources(this.sourceCSDropDown, "sourceCSDropDown");
            this.sourceCSDropDown.DropDownFormClassName = "BRINORIO.SelectCSControl";
            this.sourceCSDropDown.Label = this.sourceLabel;
            this.sourceCSDropDown.Name = "sourceCSDropDown";
            this.sourceCSDropDown.VisualStyle = C1.Win.C1Input.VisualStyle.Office2010Silver;
            this.sourceCSDropDown.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Silver;
            this.sourceCSDropDown.Validated += new System.EventHandler(this.sourceCSDropDown_Validated);
            // 
            // c1StatusBar1
            // 
            this.c1StatusBar1.LeftPaneItems.Add(this.SourceUomLabel);
            this.c1StatusBar1.LeftPaneItems.Add(this.SourceLengthUnitsSplitButton);
            this.c1StatusBar1.LeftPaneItems.Add(this.SourceAngleUnitsSplitButton);
            this.c1StatusBar1.LeftPaneItems.Add(this.ribbonSeparator1);
            this.c1StatusBar1.LeftPaneItems.Add(this.transreportButton);
            this.c1StatusBar1.Location = new System.Drawing.Point(0, 315);
            this.c1StatusBar1.Name = "c1StatusBar1";
            this.c1StatusBar1.RightPaneItems.Add(this.TargetUomLabel);
            this.c1StatusBar1.RightPaneItems.Add(this.TargetLengthUnitsSplitButton);
            this.c1StatusBar1.RightPaneItems.Add(this.TargetAngleUnitsSplitButton);
            this.c1StatusBar1.Size = new System.Drawing.Size(786, 23);
            // 
            // SourceUomLabel
            // 
            this.SourceUomLabel.Name = "SourceUomLabel";
            this.SourceUomLabel.SmallImage = EvdaNor.Properties.Resources.Source16;
            resources.ApplyResources(this.SourceUomLabel, "SourceUomLabel");
            // 
            // SourceLengthUnitsSplitButton
            // 
            this.SourceLengthUnitsSplitButton.LargeImage = EvdaNor.Properties.Resources.Ruler32;
            this.SourceLengthUnitsSplitButton.Name = "SourceLengthUnitsSplitButton";
            this.SourceLengthUnitsSplitButton.SmallImage = EvdaNor.Properties.Resources.Ruler16;
            resources.ApplyResources(this.SourceLengthUnitsSplitButton, "SourceLengthUnitsSplitButton");
            // 
            // SourceAngleUnitsSplitButton
            // 
            this.SourceAngleUnitsSplitButton.LargeImage = EvdaNor.Properties.Resources.Protractor32;
            this.SourceAngleUnitsSplitButton.Name = "SourceAngleUnitsSplitButton";
            this.SourceAngleUnitsSplitButton.SmallImage = EvdaNor.Properties.Resources.Protractor16;
            resources.ApplyResources(this.SourceAngleUnitsSplitButton, "SourceAngleUnitsSplitButton");
            // 
            // ribbonSeparator1
            // 
            this.ribbonSeparator1.Name = "ribbonSeparator1";
            // 
            // transreportButton
            // 
            resources.ApplyResources(this.transreportButton, "transreportButton");
            this.transreportButton.Name = "transreportButton";
            this.transreportButton.SmallImage = EvdaNor.Properties.Resources.Excel16;
            // 
            // TargetUomLabel
            // 
            this.TargetUomLabel.Name = "TargetUomLabel";
            this.TargetUomLabel.SmallImage = EvdaNor.Properties.Resources.Target16;
            resources.ApplyResources(this.TargetUomLabel, "TargetUomLabel");
            // 
            // TargetLengthUnitsSplitButton
            // 
            this.TargetLengthUnitsSplitButton.LargeImage = EvdaNor.Properties.Resources.Ruler32;
            this.TargetLengthUnitsSplitButton.Name = "TargetLengthUnitsSplitButton";
            this.TargetLengthUnitsSplitButton.SmallImage = EvdaNor.Properties.Resources.Ruler16;
            resources.ApplyResources(this.TargetLengthUnitsSplitButton, "TargetLengthUnitsSplitButton");
            // 
            // TargetAngleUnitsSplitButton
            // 
            this.TargetAngleUnitsSplitButton.LargeImage = EvdaNor.Properties.Resources.Protractor32;
            this.TargetAngleUnitsSplitButton.Name = "TargetAngleUnitsSplitButton";
            this.TargetAngleUnitsSplitButton.SmallImage = EvdaNor.Properties.Resources.Protractor16;
            resources.ApplyResources(this.TargetAngleUnitsSplitButton, "TargetAngleUnitsSplitButton");
            // 
            // c1Label1
            // 
            resources.ApplyResources(this.c1Label1, "c1Label1");
            this.c1Label1.BackColor = System.Drawing.Color.Transparent;
            this.c1Label1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.c1Label1.ForeColor = System.Drawing.Color.Black;
            this.c1Label1.Name = "c1Label1";
            this.c1Label1.Tag = null;
            this.c1Label1.TextDetached = true;
            this.c1Label1.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            // 
            // c1Label2
            // 
            resources.ApplyResources(this.c1Label2, "c1Label2");
            this.c1Label2.BackColor = System.Drawing.Color.Transparent;
            this.c1Label2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.c1Label2.ForeColor = System.Drawing.Color.Black;
            this.c1Label2.Name = "c1Label2";
            this.c1Label2.Tag = null;
            this.c1Label2.TextDetached = true;
            this.c1Label2.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            // 
            // c1Label3
            // 
            resources.ApplyResources(this.c1Label3, "c1Label3");
            this.c1Label3.BackColor = System.Drawing.Color.Transparent;
            this.c1Label3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.c1Label3.ForeColor = System.Drawing.Color.Black;
            this.c1Label3.Name = "c1Label3";
            this.c1Label3.Tag = null;
            this.c1Label3.TextDetached = true;
            this.c1Label3.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            // 
            // transformButton
            // 
            this.transformButton.Image = EvdaNor.Properties.Resources.ArrowLargeRightGreen241;
            resources.ApplyResources(this.transformButton, "transformButton");
            this.transformButton.Name = "transformButton";
            this.c1SuperTooltip.SetToolTip(this.transformButton, resources.GetString("transformButton.ToolTip"));
            this.transformButton.UseVisualStyleBackColor = true;
            this.transformButton.Click += new System.EventHandler(this.transformButton_Click);
            // 
            // transformationsDropDown
            // 
            this.transformationsDropDown.AddItemSeparator = ';';
            resources.ApplyResources(this.transformationsDropDown, "transformationsDropDown");
            this.transformationsDropDown.CaptionHeight = 17;
            this.transformationsDropDown.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.transformationsDropDown.ColumnCaptionHeight = 17;
            this.transformationsDropDown.ColumnFooterHeight = 17;
            this.transformationsDropDown.ColumnHeaders = false;
            this.transformationsDropDown.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.transformationsDropDown.ContentHeight = 15;
            this.transformationsDropDown.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.transformationsDropDown.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.transformationsDropDown.EditorBackColor = System.Drawing.SystemColors.Window;
            this.transformationsDropDown.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.transformationsDropDown.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.transformationsDropDown.EditorHeight = 15;
            this.transformationsDropDown.ExtendRightColumn = true;
            this.transformationsDropDown.Images.Add(((System.Drawing.Image)(resources.GetObject("transformationsDropDown.Images"))));
            this.transformationsDropDown.ItemHeight = 15;
            this.transformationsDropDown.MatchEntryTimeout = ((long)(2000));
            this.transformationsDropDown.MaxDropDownItems = ((short)(5));
            this.transformationsDropDown.MaxLength = 32767;
            this.transformationsDropDown.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.transformationsDropDown.Name = "transformationsDropDown";
            this.transformationsDropDown.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.transformationsDropDown.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.transformationsDropDown.TextChanged += new System.EventHandler(this.transformationsDropDown_TextChanged);
            this.transformationsDropDown.PropBag = resources.GetString("transformationsDropDown.PropBag");
            // 
            // scriptButton
            // 
            this.scriptButton.Image = EvdaNor.Properties.Resources.Script116x16;
            resources.ApplyResources(this.scriptButton, "scriptButton");
            this.scriptButton.Name = "scriptButton";
            this.scriptButton.UseVisualStyleBackColor = true;
            this.scriptButton.Click += new System.EventHandler(this.scriptButton_Click);
            // 
            // sourceGeoidsDropDown
            // 
            this.sourceGeoidsDropDown.AddItemSeparator = ';';
            resources.ApplyResources(this.sourceGeoidsDropDown, "sourceGeoidsDropDown");
            this.sourceGeoidsDropDown.CaptionHeight = 17;
            this.sourceGeoidsDropDown.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.sourceGeoidsDropDown.ColumnCaptionHeight = 17;
            this.sourceGeoidsDropDown.ColumnFooterHeight = 17;
            this.sourceGeoidsDropDown.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.sourceGeoidsDropDown.ContentHeight = 15;
            this.sourceGeoidsDropDown.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.sourceGeoidsDropDown.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.sourceGeoidsDropDown.DisplayMember = "Geoid Name";
            this.sourceGeoidsDropDown.EditorBackColor = System.Drawing.SystemColors.Window;
            this.sourceGeoidsDropDown.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.sourceGeoidsDropDown.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.sourceGeoidsDropDown.EditorHeight = 15;
            this.sourceGeoidsDropDown.ExtendRightColumn = true;
            this.sourceGeoidsDropDown.Images.Add(((System.Drawing.Image)(resources.GetObject("sourceGeoidsDropDown.Images"))));
            this.sourceGeoidsDropDown.ItemHeight = 15;
            this.sourceGeoidsDropDown.MatchEntryTimeout = ((long)(2000));
            this.sourceGeoidsDropDown.MaxDropDownItems = ((short)(5));
            this.sourceGeoidsDropDown.MaxLength = 32767;
            this.sourceGeoidsDropDown.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.sourceGeoidsDropDown.Name = "sourceGeoidsDropDown";
            this.sourceGeoidsDropDown.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.sourceGeoidsDropDown.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.sourceGeoidsDropDown.ValueMember = "Geoid ID";
            this.sourceGeoidsDropDown.TextChanged += new System.EventHandler(this.geoidsDropDown_TextChanged);
            this.sourceGeoidsDropDown.PropBag = resources.GetString("sourceGeoidsDropDown.PropBag");
            // 
            // c1Label4
            // 
            resources.ApplyResources(this.c1Label4, "c1Label4");
            this.c1Label4.BackColor = System.Drawing.Color.Transparent;
            this.c1Label4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.c1Label4.ForeColor = System.Drawing.Color.Black;
            this.c1Label4.Name = "c1Label4";
            this.c1Label4.Tag = null;
            this.c1Label4.TextDetached = true;
            this.c1Label4.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            // 
            // sourcePicture
            // 
            this.sourcePicture.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.sourcePicture, "sourcePicture");
            this.sourcePicture.Name = "sourcePicture";
            this.sourcePicture.TabStop = false;
            // 
            // targetPicture
            // 
            this.targetPicture.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.targetPicture, "targetPicture");
            this.targetPicture.Name = "targetPicture";
            this.targetPicture.TabStop = false;
            // 
            // inverseButton
            // 
            this.inverseButton.Image = EvdaNor.Properties.Resources.ArrowLargeLeftGreen24;
            resources.ApplyResources(this.inverseButton, "inverseButton");
            this.inverseButton.Name = "inverseButton";
            this.c1SuperTooltip.SetToolTip(this.inverseButton, resources.GetString("inverseButton.ToolTip"));
            this.inverseButton.UseVisualStyleBackColor = true;
            this.inverseButton.Click += new System.EventHandler(this.inverseButton_Click);
            // 
            // c1SuperTooltip
            // 
            this.c1SuperTooltip.Font = new System.Drawing.Font("Tahoma", 8F);
            // 
            // x1Label
            // 
            this.x1Label.BackColor = System.Drawing.Color.Transparent;
            this.x1Label.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.x1Label.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.x1Label, "x1Label");
            this.x1Label.Name = "x1Label";
            this.x1Label.Tag = null;
            this.x1Label.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            // 
            // y1Label
            // 
            this.y1Label.BackColor = System.Drawing.Color.Transparent;
            this.y1Label.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.y1Label.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.y1Label, "y1Label");
            this.y1Label.Name = "y1Label";
            this.y1Label.Tag = null;
            this.y1Label.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            // 
            // z1Label
            // 
            this.z1Label.BackColor = System.Drawing.Color.Transparent;
            this.z1Label.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.z1Label.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.z1Label, "z1Label");
            this.z1Label.Name = "z1Label";
            this.z1Label.Tag = null;
            this.z1Label.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            // 
            // x2Label
            // 
            this.x2Label.BackColor = System.Drawing.Color.Transparent;
            this.x2Label.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.x2Label.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.x2Label, "x2Label");
            this.x2Label.Name = "x2Label";
            this.x2Label.Tag = null;
            this.x2Label.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            // 
            // y2Label
            // 
            this.y2Label.BackColor = System.Drawing.Color.Transparent;
            this.y2Label.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.y2Label.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.y2Label, "y2Label");
            this.y2Label.Name = "y2Label";
            this.y2Label.Tag = null;
            this.y2Label.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            // 
            // z2Label
            // 
            this.z2Label.BackColor = System.Drawing.Color.Transparent;
            this.z2Label.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.z2Label.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.z2Label, "z2Label");
            this.z2Label.Name = "z2Label";
            this.z2Label.Tag = null;
            this.z2Label.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            // 
            // targetVDropDownRad
            // 
            resources.ApplyResources(this.targetVDropDownRad, "targetVDropDownRad");
            this.targetVDropDownRad.DropDownAnimationEasing = Telerik.WinControls.RadEasingType.Linear;
            this.targetVDropDownRad.DropDownAnimationEnabled = true;
            this.targetVDropDownRad.DropDownAnimationFrames = 4;
            this.targetVDropDownRad.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.targetVDropDownRad.Name = "targetVDropDownRad";
            this.targetVDropDownRad.RootElement.AccessibleDescription = null;
            this.targetVDropDownRad.RootElement.AccessibleName = null;
            this.targetVDropDownRad.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("targetVDropDownRad.RootElement.Alignment")));
            this.targetVDropDownRad.RootElement.AngleTransform = ((float)(resources.GetObject("targetVDropDownRad.RootElement.AngleTransform")));
            this.targetVDropDownRad.RootElement.FlipText = ((bool)(resources.GetObject("targetVDropDownRad.RootElement.FlipText")));
            this.targetVDropDownRad.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("targetVDropDownRad.RootElement.Margin")));
            this.targetVDropDownRad.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("targetVDropDownRad.RootElement.Padding")));
            this.targetVDropDownRad.RootElement.Text = null;
            this.targetVDropDownRad.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("targetVDropDownRad.RootElement.TextOrientation")));
            this.targetVDropDownRad.ShowImageInEditorArea = true;
            this.targetVDropDownRad.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.targetVDropDownRad_SelectedIndexChanged);
            // 
            // sourceVDropDownRad
            // 
            resources.ApplyResources(this.sourceVDropDownRad, "sourceVDropDownRad");
            this.sourceVDropDownRad.DropDownAnimationEasing = Telerik.WinControls.RadEasingType.Linear;
            this.sourceVDropDownRad.DropDownAnimationEnabled = true;
            this.sourceVDropDownRad.DropDownAnimationFrames = 4;
            this.sourceVDropDownRad.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.sourceVDropDownRad.Name = "sourceVDropDownRad";
            this.sourceVDropDownRad.RootElement.AccessibleDescription = null;
            this.sourceVDropDownRad.RootElement.AccessibleName = null;
            this.sourceVDropDownRad.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("sourceVDropDownRad.RootElement.Alignment")));
            this.sourceVDropDownRad.RootElement.AngleTransform = ((float)(resources.GetObject("sourceVDropDownRad.RootElement.AngleTransform")));
            this.sourceVDropDownRad.RootElement.FlipText = ((bool)(resources.GetObject("sourceVDropDownRad.RootElement.FlipText")));
            this.sourceVDropDownRad.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("sourceVDropDownRad.RootElement.Margin")));
            this.sourceVDropDownRad.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("sourceVDropDownRad.RootElement.Padding")));
            this.sourceVDropDownRad.RootElement.Text = null;
            this.sourceVDropDownRad.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("sourceVDropDownRad.RootElement.TextOrientation")));
            this.sourceVDropDownRad.ShowImageInEditorArea = true;
            this.sourceVDropDownRad.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.sourceVDropDownRad_SelectedIndexChanged);
            // 
            // c1Label5
            // 
            resources.ApplyResources(this.c1Label5, "c1Label5");
            this.c1Label5.BackColor = System.Drawing.Color.Transparent;
            this.c1Label5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.c1Label5.ForeColor = System.Drawing.Color.Black;
            this.c1Label5.Name = "c1Label5";
            this.c1Label5.Tag = null;
            this.c1Label5.TextDetached = true;
            this.c1Label5.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            // 
            // targetGeoidsDropDown
            // 
            this.targetGeoidsDropDown.AddItemSeparator = ';';
            resources.ApplyResources(this.targetGeoidsDropDown, "targetGeoidsDropDown");
            this.targetGeoidsDropDown.CaptionHeight = 17;
            this.targetGeoidsDropDown.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.targetGeoidsDropDown.ColumnCaptionHeight = 17;
            this.targetGeoidsDropDown.ColumnFooterHeight = 17;
            this.targetGeoidsDropDown.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.targetGeoidsDropDown.ContentHeight = 15;
            this.targetGeoidsDropDown.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.targetGeoidsDropDown.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.targetGeoidsDropDown.DisplayMember = "Geoid Name";
            this.targetGeoidsDropDown.EditorBackColor = System.Drawing.SystemColors.Window;
            this.targetGeoidsDropDown.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.targetGeoidsDropDown.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.targetGeoidsDropDown.EditorHeight = 15;
            this.targetGeoidsDropDown.ExtendRightColumn = true;
            this.targetGeoidsDropDown.Images.Add(((System.Drawing.Image)(resources.GetObject("targetGeoidsDropDown.Images"))));
            this.targetGeoidsDropDown.ItemHeight = 15;
            this.targetGeoidsDropDown.MatchEntryTimeout = ((long)(2000));
            this.targetGeoidsDropDown.MaxDropDownItems = ((short)(5));
            this.targetGeoidsDropDown.MaxLength = 32767;
            this.targetGeoidsDropDown.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.targetGeoidsDropDown.Name = "targetGeoidsDropDown";
            this.targetGeoidsDropDown.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.targetGeoidsDropDown.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.targetGeoidsDropDown.ValueMember = "Geoid ID";
            this.targetGeoidsDropDown.TextChanged += new System.EventHandler(this.geoidsDropDown_TextChanged);
            this.targetGeoidsDropDown.PropBag = resources.GetString("targetGeoidsDropDown.PropBag");
            // 
            // c1DropDownControl1
            // 
            this.c1DropDownControl1.BorderColor = System.Drawing.Color.FromArgb(177, 187, 198);
            resources.ApplyResources(this.c1DropDownControl1, "c1DropDownControl1");
            this.c1DropDownControl1.DataType = typeof(double);
            this.c1DropDownControl1.DropDownFormClassName = "C1.Win.C1Input.DropDownCalendar";
            this.c1DropDownControl1.Name = "c1DropDownControl1";
            this.c1DropDownControl1.Tag = null;
            // 
            // _dteEpoch
            // 
            this._dteEpoch.BorderColor = System.Drawing.Color.FromArgb(177, 187, 198);
            resources.ApplyResources(this._dteEpoch, "_dteEpoch");
            this._dteEpoch.Calendar.Font = ((System.Drawing.Font)(resources.GetObject("_dteEpoch.Calendar.Font")));
            this._dteEpoch.Calendar.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("_dteEpoch.Calendar.RightToLeft")));
            this._dteEpoch.Calendar.VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            this._dteEpoch.Calendar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            this._dteEpoch.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(resources.GetObject("_dteEpoch.EditFormat.Inherit")));
            this._dteEpoch.Name = "_dteEpoch";
            this._dteEpoch.Tag = null;
            this._dteEpoch.ValueChanged += new System.EventHandler(this.c1DateEdit1_ValueChanged);
            // 
            // c1DropDownControl2
            // 
            this.c1DropDownControl2.BorderColor = System.Drawing.Color.FromArgb(177, 187, 198);
            resources.ApplyResources(this.c1DropDownControl2, "c1DropDownControl2");
            this.c1DropDownControl2.Name = "c1DropDownControl2";
            this.c1DropDownControl2.Tag = null;
            // 
            // x1
            // 
            resources.ApplyResources(this.x1, "x1");
            this.x1.BorderColor = System.Drawing.Color.FromArgb(177, 187, 198);
            this.x1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.x1.ConversionFactor = 1D;
            this.x1.DataType = typeof(double);
            this.x1.FieldPrecision = 4;
            this.x1.FieldValue = 0;
            this.x1.Label = this.x1Label;
            this.x1.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.numeric;
            this.x1.Name = "x1";
            this.x1.Tag = null;
            this.x1.TextDetached = true;
            this.x1.VisualStyle = C1.Win.C1Input.VisualStyle.Office2010Silver;
            this.x1.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Silver;
            // 
            // y1
            // 
            resources.ApplyResources(this.y1, "y1");
            this.y1.BorderColor = System.Drawing.Color.FromArgb(177, 187, 198);
            this.y1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.y1.ConversionFactor = 1D;
            this.y1.DataType = typeof(double);
            this.y1.FieldPrecision = 4;
            this.y1.FieldValue = 0;
            this.y1.Label = this.y1Label;
            this.y1.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.numeric;
            this.y1.Name = "y1";
            this.y1.Tag = null;
            this.y1.TextDetached = true;
            this.y1.VisualStyle = C1.Win.C1Input.VisualStyle.Office2010Silver;
            this.y1.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Silver;
            // 
            // z1
            // 
            resources.ApplyResources(this.z1, "z1");
            this.z1.BorderColor = System.Drawing.Color.FromArgb(177, 187, 198);
            this.z1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.z1.ConversionFactor = 1D;
            this.z1.DataType = typeof(double);
            this.z1.FieldPrecision = 4;
            this.z1.FieldValue = 0;
            this.z1.Label = this.z1Label;
            this.z1.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.numeric;
            this.z1.Name = "z1";
            this.z1.Tag = null;
            this.z1.TextDetached = true;
            this.z1.VisualStyle = C1.Win.C1Input.VisualStyle.Office2010Silver;
            this.z1.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Silver;
            // 
            // x2
            // 
            resources.ApplyResources(this.x2, "x2");
            this.x2.BorderColor = System.Drawing.Color.FromArgb(177, 187, 198);
            this.x2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.x2.ConversionFactor = 1D;
            this.x2.DataType = typeof(double);
            this.x2.FieldPrecision = 4;
            this.x2.FieldValue = 0;
            this.x2.Label = this.x2Label;
            this.x2.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.numeric;
            this.x2.Name = "x2";
            this.x2.Tag = null;
            this.x2.TextDetached = true;
            this.x2.VisualStyle = C1.Win.C1Input.VisualStyle.Office2010Silver;
            this.x2.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Silver;
            // 
            // y2
            // 
            resources.ApplyResources(this.y2, "y2");
            this.y2.BorderColor = System.Drawing.Color.FromArgb(177, 187, 198);
            this.y2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.y2.ConversionFactor = 1D;
            this.y2.DataType = typeof(double);
            this.y2.FieldPrecision = 4;
            this.y2.FieldValue = 0;
            this.y2.Label = this.y2Label;
            this.y2.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.numeric;
            this.y2.Name = "y2";
            this.y2.Tag = null;
            this.y2.TextDetached = true;
            this.y2.VisualStyle = C1.Win.C1Input.VisualStyle.Office2010Silver;
            this.y2.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Silver;
            // 
            // z2
            // 
            resources.ApplyResources(this.z2, "z2");
            this.z2.BorderColor = System.Drawing.Color.FromArgb(177, 187, 198);
            this.z2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.z2.ConversionFactor = 1D;
            this.z2.DataType = typeof(double);
            this.z2.FieldPrecision = 4;
            this.z2.FieldValue = 0;
            this.z2.Label = this.z2Label;
            this.z2.MaskType = EvdaNor.Controls.UniEditBox.MaskTypeEnum.numeric;
            this.z2.Name = "z2";
            this.z2.Tag = null;
            this.z2.TextDetached = true;
            this.z2.VisualStyle = C1.Win.C1Input.VisualStyle.Office2010Silver;
            this.z2.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2010Silver;
            // 
            // _txtmFractEpoch
            // 
            this._txtmFractEpoch.AllowPromptAsInput = false;
            resources.ApplyResources(this._txtmFractEpoch, "_txtmFractEpoch");
            this._txtmFractEpoch.Culture = new System.Globalization.CultureInfo("en-US");
            this._txtmFractEpoch.Name = "_txtmFractEpoch";
            this._txtmFractEpoch.RootElement.AccessibleDescription = null;
            this._txtmFractEpoch.RootElement.AccessibleName = null;
            this._txtmFractEpoch.RootElement.Alignment = ((System.Drawing.ContentAlignment)(resources.GetObject("_txtmFractEpoch.RootElement.Alignment")));
            this._txtmFractEpoch.RootElement.AngleTransform = ((float)(resources.GetObject("_txtmFractEpoch.RootElement.AngleTransform")));
            this._txtmFractEpoch.RootElement.FlipText = ((bool)(resources.GetObject("_txtmFractEpoch.RootElement.FlipText")));
            this._txtmFractEpoch.RootElement.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("_txtmFractEpoch.RootElement.Margin")));
            this._txtmFractEpoch.RootElement.Padding = ((System.Windows.Forms.Padding)(resources.GetObject("_txtmFractEpoch.RootElement.Padding")));
            this._txtmFractEpoch.RootElement.Text = null;
            this._txtmFractEpoch.RootElement.TextOrientation = ((System.Windows.Forms.Orientation)(resources.GetObject("_txtmFractEpoch.RootElement.TextOrientation")));
            this._txtmFractEpoch.TabStop = false;
            this._txtmFractEpoch.Value = "    .";
            this._txtmFractEpoch.ValueChanged += new System.EventHandler(this._txtmFractEpoch_ValueChanged);
            // 
            // c1Label6
            // 
            resources.ApplyResources(this.c1Label6, "c1Label6");
            this.c1Label6.BackColor = System.Drawing.Color.Transparent;
            this.c1Label6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.c1Label6.ForeColor = System.Drawing.Color.Black;
            this.c1Label6.Name = "c1Label6";
            this.c1Label6.Tag = null;
            this.c1Label6.TextDetached = true;
            this.c1Label6.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Silver;
            // 
            // CSTransformationForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundColor = System.Drawing.Color.FromArgb(234, 237, 242);
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.c1Label6);
            this.Controls.Add(this._txtmFractEpoch);
            this.Controls.Add(this.c1DropDownControl2);
            this.Controls.Add(this._dteEpoch);
            this.Controls.Add(this.c1DropDownControl1);
            this.Controls.Add(this.CSTargetLabel);
            this.Controls.Add(this.c1Label5);
            this.Controls.Add(this.targetGeoidsDropDown);
            this.Controls.Add(this.z2Label);
            this.Controls.Add(this.z2);
            this.Controls.Add(this.y2Label);
            this.Controls.Add(this.y2);
            this.Controls.Add(this.x2Label);
            this.Controls.Add(this.x2);
            this.Controls.Add(this.z1Label);
            this.Controls.Add(this.z1);
            this.Controls.Add(this.y1Label);
            this.Controls.Add(this.y1);
            this.Controls.Add(this.x1Label);
            this.Controls.Add(this.x1);
            this.Controls.Add(this.inverseButton);
            this.Controls.Add(this.targetPicture);
            this.Controls.Add(this.sourcePicture);
            this.Controls.Add(this.c1Label4);
            this.Controls.Add(this.sourceGeoidsDropDown);
            this.Controls.Add(this.scriptButton);
            this.Controls.Add(this.transformationsDropDown);
            this.Controls.Add(this.transformButton);
            this.Controls.Add(this.c1Label3);
            this.Controls.Add(this.c1Label1);
            this.Controls.Add(this.c1Label2);
            this.Controls.Add(this.c1StatusBar1);
            this.Controls.Add(this.targetVCheckBox);
            this.Controls.Add(this.sourceVCheckBox);
            this.Controls.Add(this.CSSourceLabel);
            this.Controls.Add(this.targetCSDropDown);
            this.Controls.Add(this.sourceCSDropDown);
            this.Controls.Add(this.targetLabel);
            this.Controls.Add(this.sourceLabel);
            this.Controls.Add(this.targetVDropDownRad);
            this.Controls.Add(this.sourceVDropDownRad);
            this.Name = "CSTransformationForm";
            this.VisualStyleHolder = C1.Win.C1Ribbon.VisualStyle.Office2007Silver;
            this.Load += new System.EventHandler(this.CSTransformationForm_Load);
            this.Leave += new System.EventHandler(this.CSTransformationForm_Leave);
            ((System.ComponentModel.ISupportInitialize)(this.sourceLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.targetLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CSTargetLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CSSourceLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.targetCSDropDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceCSDropDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1StatusBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transformationsDropDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceGeoidsDropDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourcePicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.targetPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.x1Label)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.y1Label)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.z1Label)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.x2Label)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.y2Label)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.z2Label)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.targetVDropDownRad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sourceVDropDownRad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.targetGeoidsDropDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1DropDownControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dteEpoch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1DropDownControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.x1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.y1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.z1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.x2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.y2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.z2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtmFractEpoch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1Label6)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Bit flags over coordinate system types. Composites are the OR of their bits: HORIZONTAL
        /// is 2|4|8 = 14 and ALL is 1|2|4|8|16 = 31, which fits in the byte base type.
        /// </summary>
        [Flags]
        public enum CRSTypeBits : byte
        {
            NONE = 0,
            ECEF = 1,
            GEODETIC = 2,
            GRID = 4,
            LOCAL = 8,
            VERTICAL = 16,
            HORIZONTAL = GEODETIC | GRID | LOCAL,
            ALL = ECEF | GEODETIC | GRID | LOCAL | VERTICAL,
        }

        /// <summary>
        /// Last XML returned by fetchTransList. It is reset to empty at the start of each FetchPath
        /// and stays empty when no path was requested.
        /// </summary>
        private string xmlTransformation;
        /// <summary>
        /// Replaced by the constructor argument; every lookup in the form reads this data set.
        /// </summary>
        public CRSDataSet crs = new CRSDataSet();
        /// <summary>
        /// Transformation currently held by the form. It must be released only through
        /// clearTransform, which pairs each CSTransFactory.create with a destroy.
        /// </summary>
        CSTransBase transform = null;
        /// <summary>
        /// When null, the geoid lists stay empty and FetchPath never asks for transformations.
        /// </summary>
        CSTransFactory factory = null;
        /// <summary>
        /// Unit rows for source length, source angle, target length and target angle.
        /// UpdateUnitsObjects sets them from the split button Tags, and they can be null when an ID
        /// has no row.
        /// </summary>
        CRSDataSet.UnitOfMeasureRow uomLength1 = null;
        CRSDataSet.UnitOfMeasureRow uomAngle1 = null;
        CRSDataSet.UnitOfMeasureRow uomLength2 = null;
        CRSDataSet.UnitOfMeasureRow uomAngle2 = null;

        /// <summary>
        /// Designer container, disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private C1.Win.C1Input.C1Label sourceLabel;
        private C1.Win.C1Input.C1Label targetLabel;
        private System.Windows.Forms.CheckBox targetVCheckBox;
        private System.Windows.Forms.CheckBox sourceVCheckBox;
        private C1.Win.C1Input.C1Label CSTargetLabel;
        private C1.Win.C1Input.C1Label CSSourceLabel;
        private C1.Win.C1Input.C1DropDownControl targetCSDropDown;
        private C1.Win.C1Input.C1DropDownControl sourceCSDropDown;
        private C1.Win.C1Ribbon.C1StatusBar c1StatusBar1;
        private C1.Win.C1Input.C1Label c1Label1;
        private C1.Win.C1Input.C1Label c1Label2;
        private C1.Win.C1Input.C1Label c1Label3;
        private C1.Win.C1Input.C1Button transformButton;
        private C1.Win.C1List.C1Combo transformationsDropDown;
        private C1.Win.C1Input.C1Button scriptButton;
        private C1.Win.C1List.C1Combo sourceGeoidsDropDown;
        private C1.Win.C1Input.C1Label c1Label4;
        private System.Windows.Forms.PictureBox sourcePicture;
        private System.Windows.Forms.PictureBox targetPicture;
        private C1.Win.C1Input.C1Button inverseButton;
        private C1.Win.C1SuperTooltip.C1SuperTooltip c1SuperTooltip;
        private EvdaNor.Controls.UniEditBox x1;
        private C1.Win.C1Input.C1Label x1Label;
        private C1.Win.C1Input.C1Label y1Label;
        private EvdaNor.Controls.UniEditBox y1;
        private C1.Win.C1Input.C1Label z1Label;
        private EvdaNor.Controls.UniEditBox z1;
        private C1.Win.C1Input.C1Label x2Label;
        private EvdaNor.Controls.UniEditBox x2;
        private C1.Win.C1Input.C1Label y2Label;
        private EvdaNor.Controls.UniEditBox y2;
        private C1.Win.C1Input.C1Label z2Label;
        private EvdaNor.Controls.UniEditBox z2;
        private C1.Win.C1Ribbon.RibbonLabel SourceUomLabel;
        private C1.Win.C1Ribbon.RibbonLabel TargetUomLabel;
        private C1.Win.C1Ribbon.RibbonSeparator ribbonSeparator1;
        private C1.Win.C1Ribbon.RibbonButton transreportButton;
        private C1.Win.C1Ribbon.RibbonSplitButton SourceLengthUnitsSplitButton;
        private C1.Win.C1Ribbon.RibbonSplitButton SourceAngleUnitsSplitButton;
        private C1.Win.C1Ribbon.RibbonSplitButton TargetLengthUnitsSplitButton;
        private C1.Win.C1Ribbon.RibbonSplitButton TargetAngleUnitsSplitButton;
        private Telerik.WinControls.Themes.Office2007SilverTheme thmOffice2007Silver;
        private Telerik.WinControls.Themes.Office2010SilverTheme thmOffice2010Silver;
        private Telerik.WinControls.UI.RadDropDownList targetVDropDownRad;
        private Telerik.WinControls.UI.RadDropDownList sourceVDropDownRad;
        private C1.Win.C1Input.C1Label c1Label5;
        private C1.Win.C1List.C1Combo targetGeoidsDropDown;
        private C1.Win.C1Input.C1DropDownControl c1DropDownControl1;
        private C1.Win.C1Input.C1DateEdit _dteEpoch;
        private C1.Win.C1Input.C1DropDownControl c1DropDownControl2;
        private Telerik.WinControls.UI.RadMaskedEditBox _txtmFractEpoch;
        private C1.Win.C1Input.C1Label c1Label6;
    }
}
