/*
 * Contract for a projection component. SetParameters takes a coordinate-system row, a
 * transformation row, the form mode and the parent form. TransformationValuesRows exposes
 * transformation value rows.
 */
using System.Collections.Generic;
using EvdaNor.Common;
using EvdaNor.Forms;
using Telerik.WinControls.UI;

namespace EvdaNor.Interfaces
{
    internal interface IProjection
    {
        void SetParameters(ParameterContext parameterContext, CRSDataSet.CoordinateSystemsRow csRow,
            CRSDataSet.TransformationsRow transRow, FormMode formMode, RadForm parentForm);

        List<CRSDataSet.TransformationValuesRow> TransformationValuesRows { get; }
    }
}
