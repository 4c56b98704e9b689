using System;

namespace EvdaNor.DbObjects
{
  /// <summary>
  /// Class <c>GroupItemData</c> represents data for storing in list items of a combo box containing Coordinate system groups.
  /// </summary>
  public struct GroupItemData : IComparable
  {
    /// <summary>
    /// Group name.
    /// </summary>
    public string GroupName;
    /// <summary>
    /// Group row.
    /// </summary>
    public CRSDataSet.CoordinateSystemGroupsRow GroupRow;

    /// <summary>
    /// Orders combo box items by name with culture-sensitive string comparison. Comparing with
    /// another type throws InvalidCastException, and a null argument or a null GroupName throws
    /// NullReferenceException.
    /// </summary>
    public int CompareTo(object obj)
    {
      return this.GroupName.CompareTo(((GroupItemData)obj).GroupName);
    }
  }

  /// <summary>
  /// Class <c>EllipsoidItemData</c> represents data for storing in list items of a combo box containing Ellipsoids.
  /// </summary>
  public struct EllipsoidItemData : IComparable
  {
    /// <summary>
    /// Ellipsoid name.
    /// </summary>
    public string EllipsoidName;
    /// <summary>
    /// Ellipsoid row.
    /// </summary>
    public CRSDataSet.EllipsoidsRow ElRow;

    /// <summary>
    /// Same ordering rule by EllipsoidName. The row is ignored, so items with equal names compare
    /// as equal.
    /// </summary>
    public int CompareTo(object obj)
    {
      return this.EllipsoidName.CompareTo(((EllipsoidItemData)obj).EllipsoidName);
    }
  }

  /// <summary>
  /// Class <c>CsItemData</c> represents data for storing in list items of a combo box containing Coordinate systems.
  /// </summary>
  public struct CsItemData : IComparable
  {
    /// <summary>
    /// Coordinate system name.
    /// </summary>
    public string CsName;
    /// <summary>
    /// Coordinate system row.
    /// </summary>
    public CRSDataSet.CoordinateSystemsRow CsRow;

    /// <summary>
    /// Orders by CsName only. A null name or an argument of another type throws.
    /// </summary>
    public int CompareTo(object obj)
    {
      return this.CsName.CompareTo(((CsItemData)obj).CsName);
    }
  }

  /// <summary>
  /// Class <c>TransProjItemData</c> represents data for storing in list items of a combo box containing Transformations.
  /// </summary>
  public struct TransProjItemData : IComparable
  {
    /// <summary>
    /// Transformation name.
    /// </summary>
    public string TransName;
    /// <summary>
    /// Transformation row.
    /// </summary>
    public CRSDataSet.TransformationsRow TransRow;

    /// <summary>
    /// Orders by TransName only. A null name or an argument of another type throws.
    /// </summary>
    public int CompareTo(object obj)
    {
      return this.TransName.CompareTo(((TransProjItemData)obj).TransName);
    }
  }

  /// <summary>
  /// Class <c>ProjItemData</c> represents data for storing in list items of a combo box containing Projections.
  /// </summary>
  public struct ProjItemData : IComparable
  {
    /// <summary>
    /// Projection name.
    /// </summary>
    public string ProjName;
    /// <summary>
    /// Transformation model row.
    /// </summary>
    public CRSDataSet.TransformationModelsRow TransModelRow;

    /// <summary>
    /// Orders by ProjName, not by the model row.
    /// </summary>
    public int CompareTo(object obj)
    {
      return this.ProjName.CompareTo(((ProjItemData)obj).ProjName);
    }
  }

  /// <summary>
  /// Class <c>PrimeMeridianItemData</c> represents data for storing in list items of a combo box containing Prime meridians.
  /// </summary>
  public struct PrimeMeridianItemData : IComparable
  {
    /// <summary>
    /// Prime meridian name.
    /// </summary>
    public string PrimeMeridianName;
    /// <summary>
    /// Prime meridian row.
    /// </summary>
    public CRSDataSet.PrimeMeridiansRow PrimeMeridianRow;

    /// <summary>
    /// Orders by PrimeMeridianName only. A null name throws.
    /// </summary>
    public int CompareTo(object obj)
    {
      return this.PrimeMeridianName.CompareTo(((PrimeMeridianItemData)obj).PrimeMeridianName);
    }
  }

  /// <summary>
  /// Class <c>AreaItemData</c> represents data for storing in list items of a combo box containing Areas.
  /// </summary>
  public struct AreaItemData : IComparable
  {
    /// <summary>
    /// Area name.
    /// </summary>
    public string AreaName;
    /// <summary>
    /// Area row.
    /// </summary>
    public CRSDataSet.GeographicAreasRow AreaRow;

    /// <summary>
    /// Orders by AreaName only. A null name or an argument of another type throws.
    /// </summary>
    public int CompareTo(object obj)
    {
      return this.AreaName.CompareTo(((AreaItemData)obj).AreaName);
    }
  }
}
