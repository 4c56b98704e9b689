/*
 * Contract taking a transformation row, form mode and parent form, with no coordinate-system row.
 * It exposes transformation value rows.
 */
using System.Collections.Generic;
using EvdaNor.Common;
using EvdaNor.Forms;
using Telerik.WinControls.UI;


namespace EvdaNor.Interfaces
{
    internal interface ITransformation
    {
        void SetParameters(ParameterContext parameterContext, CRSDataSet.TransformationsRow transRow, 
            FormMode formMode, RadForm parentForm);

        List<CRSDataSet.TransformationValuesRow> TransformationValuesRows { get; }
    }
}
