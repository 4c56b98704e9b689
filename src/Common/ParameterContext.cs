/*
 * Bundles the shared typed dataset with the loader and deleter objects so a form receives them as
 * one argument; each property is a plain settable reference, null until assigned.
 */
using EvdaNor.DbObjects;

namespace EvdaNor.Common
{
  public class ParameterContext
  {
    #region properties region

    CRSDataSet _crsDataSet = null;
    public CRSDataSet CrsDataSet
    { get { return _crsDataSet; } set { _crsDataSet = value; } }

    LoadDbObjects _loadDbObjects = null;
    public LoadDbObjects LoadDbObjects
    { get { return _loadDbObjects; } set { _loadDbObjects = value; } }

    DeleteDbObjects _deleteDbObjects = null;
    public DeleteDbObjects DeleteDbObjects
    { get { return _deleteDbObjects; } set { _deleteDbObjects = value; } }

    #endregion
  }
}
