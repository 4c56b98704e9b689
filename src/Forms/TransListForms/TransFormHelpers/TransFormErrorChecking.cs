/*
 * Validates the inputs of a transformation form before they are accepted. For the first rule that
 * fails, it shows an error message box and returns false; it returns true when every rule passes.
 * The InputErrorChecking overloads run the name, source/target and parameter-value checks in that
 * order and stop at the first failure, so at most one message appears. The remaining checks each
 * test one drop-down list on its own.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using System.Windows.Forms;

using EvdaNor.Common;

using Telerik.WinControls.UI;

namespace EvdaNor.Forms.TransListForms.TransFormHelpers {
    static class TransFormErrorChecking {

        #region InputErrorChecking
        /// <summary>
        /// When transId is "MDL_IDENTICAL", an empty or null parameter list still passes once the
        /// name and source/target checks succeed; any other id behaves exactly like the overload
        /// without an id.
        /// </summary>
        internal static bool InputErrorChecking(string transId, RadDropDownList cbxSrc, RadDropDownList cbxTarget, RadTextBox txtName, List<CRSDataSet.TransformationValuesRow> trValuesRows) {
            if (!CheckTransName(txtName))
                return false;
            else if (!CheckTransSrcTgt(cbxSrc, cbxTarget))
                return false;
            else if (transId == "MDL_IDENTICAL")
                return true;
            else if (!CheckTransParamValues(trValuesRows))
                return false;
            else
                return true;
        }

        internal static bool InputErrorChecking(RadDropDownList cbxSrc, RadDropDownList cbxTarget, RadTextBox txtName, List<CRSDataSet.TransformationValuesRow> trValuesRows) {
            if (!CheckTransName(txtName))
                return false;
            else if (!CheckTransSrcTgt(cbxSrc, cbxTarget))
                return false;
            else if (!CheckTransParamValues(trValuesRows))
                return false;
            else
                return true;
        }

        private static bool CheckTransSrcTgt(RadDropDownList cbxSrc, RadDropDownList cbxTarget) {
            // object.Equals compares the two selected values, so two null values count as equal
            // and fail the check. Both lists need a selected item, since reading Value through a
            // null SelectedItem throws.
            if (object.Equals(cbxSrc.SelectedItem.Value, cbxTarget.SelectedItem.Value)) {
                EvdaNorMessageBox.Show(Dict.GetStr("TransFormErrorChecking.MB2"), Dict.GetStr("MB.Caption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            } else
                return true;
        }

        private static bool CheckTransName(RadTextBox txtName) {
            // A name made only of spaces passes, because only null or empty text is rejected.
            if (String.IsNullOrEmpty(txtName.Text)) {
                EvdaNorMessageBox.Show(Dict.GetStr("TransFormErrorChecking.MB1"), Dict.GetStr("MB.Caption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            } else
                return true;
        }

        private static bool CheckTransParamValues(List<CRSDataSet.TransformationValuesRow> trValuesRows) {
            // A null list is treated the same as an empty one and gets the same message.
            if (trValuesRows == null || trValuesRows.Count == 0) {
                EvdaNorMessageBox.Show(Dict.GetStr("TransFormErrorChecking.MB3"), Dict.GetStr("MB.Caption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            } else
                return true;
        }

        #endregion
        
        #region Normal checking
        internal static bool CheckSrcVertCs(RadDropDownList cbxSrcVert) {
            // An empty list passes; only a list that has items but no selection (SelectedIndex -1)
            // fails.
            if (cbxSrcVert.Items.Count > 0 && cbxSrcVert.SelectedIndex == -1) {
                EvdaNorMessageBox.Show(Dict.GetStr("TransFormErrorChecking.MB4"), Dict.GetStr("MB.Caption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            } else
                return true;
        }

        /// <summary>
        /// Same rule as CheckSrcVertCs, with its own message.
        /// </summary>
        internal static bool CheckTransType(RadDropDownList cbxTransType) {
            if (cbxTransType.Items.Count > 0 && cbxTransType.SelectedIndex == -1) {
                EvdaNorMessageBox.Show(Dict.GetStr("TransFormErrorChecking.MB5"), Dict.GetStr("MB.Caption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            } else
                return true;
        }

        /// <summary>
        /// Same selection rule again, so a grid list with no items is accepted.
        /// </summary>
        internal static bool CheckGeodeticGrid(RadDropDownList cbxGeodGrid) {
            if (cbxGeodGrid.Items.Count > 0 && cbxGeodGrid.SelectedIndex == -1) {
                EvdaNorMessageBox.Show(Dict.GetStr("TransFormErrorChecking_Error_you_should_select_geodetic_grid_system"), Dict.GetStr("MB.Caption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            } else
                return true;
        }
        #endregion
    } // end of class
} // end of namespace
