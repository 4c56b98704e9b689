/*
 * Plain value structs that each carry one database record: prime meridians, ellipsoids, coordinate
 * systems, transformations and areas. DataItem ties an id and zone id to one of the main form's
 * item types. Because these are structs, assignment copies every field, so editing a copy leaves
 * the original unchanged.
 */
using System.Collections.Generic;
using EvdaNor.Forms.MainForm;


namespace EvdaNor.DbObjects
{
    public struct DataItem
    {
        public string Id;
        public string ZoneId;
        /// <summary>
        /// ItemTypes is nested in the main form class, so this struct depends on that form's type.
        /// </summary>
        public EvdaNorForm.ItemTypes ItemType;
    }

    #region records

    internal struct PrimeMeridianDbItem
    {
        public string PrimeMeridianId;
        public double GreenwichLongitude;
        public bool Editable;
        public string InformationSource;
        public string Remarks;
        public string LanguageId;
        public string LocalizedName;
    }

    internal struct EllipsoidDbItem
    {
        public string EllipsoidId;
        public double SemiMajorAxis;
        public double Flattening;
        public bool Editable;
        public string InformationSource;
        public string Remarks;
        /// <summary>
        /// The revision date is kept as a string, so no parsing or format check happens when a
        /// record is filled.
        /// </summary>
        public string RevisionDate;
        public string LanguageId;
        public string LocalizedName;
    }

    internal struct CsDbItem
    {
        public string CoordinateSystemId;
        public string CoordinateSystemZn;
        public string BaseSystemId;
        public string BaseSystemZn;
        public string EllipsoidId;
        public bool Editable;
        public string CoordinateSystemType;
        public string ProjectionId;
        public string GroupId;
        public string Remarks;
        public string RevisionDate;
        public string InformationSource;
        public string AreaId;
        public string PrimeMeridianId;
        public string LanguageId;
        public string LocalizedName;
        public string LocalizedNameZn;
    }

    internal struct TrDbItem
    {
        public string TransformationId;
        public string TransformationModelId;
        public string SourceCoordinateSystemId;
        public string SourceCoordinateSystemZn;
        public string SourceVerticalSystemId;
        public string SourceVerticalSystemZn;
        public string TargetCoordinateSystemId;
        public string TargetCoordinateSystemZn;
        public string TargetVerticalSystemId;
        public string TargetVerticalSystemZn;
        public string AreaId;
        public bool Editable;
        public bool Preferable;
        public string InformationSource;
        public string Remarks;
        public string RevisionDate;
        /// <summary>
        /// The list is a reference: copying a TrDbItem copies only the reference, so both copies
        /// share and mutate the same list of value rows.
        /// </summary>
        public List<CRSDataSet.TransformationValuesRow> TrValuesRows;
        public string LanguageId;
        public string LocalizedName;

    }

    internal struct AreaDbItem
    {
        public string AreaId;
        /// <summary>
        /// Bounds are stored exactly as given. No ordering between south and north, or between west
        /// and east, is enforced here.
        /// </summary>
        public double SouthBoundLat;
        public double NorthBoundLat;
        public double WestBoundLon;
        public double EastBoundLon;
        public bool Editable;
        public string InformationSource;
        public string Remarks;
        public string LanguageId;
        public string LocalizedName;
    }

    #endregion
}
