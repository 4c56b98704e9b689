/*
 * Turns the rows of a CRSDataSet into localized item lists for display: projection models,
 * coordinate systems by type, ellipsoids, groups, prime meridians, areas, and the transformations
 * or geoid models linked to one coordinate system. Each method filters one dataset table and pairs
 * every kept row with the name Localize.GetString returns for its ID, in the language read from
 * settings when the instance is built. Most lists are then sorted. The two transformation methods
 * return lists in table order and split the Transformations rows between them: rows with both a
 * source system and a target vertical system under an ordinary model appear only in GetGeoidsList.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvdaNor.Localization;

namespace EvdaNor.DbObjects
{
    public class LoadDbObjects
    {
        /// <summary>
        /// Dataset supplied by the caller; every query enumerates it at call time, so rows added
        /// later show up in the next call.
        /// </summary>
        private readonly CRSDataSet _crsDataSet;

        /// <summary>
        /// Read once, when the instance is created; a later change to the setting affects only
        /// instances created afterwards.
        /// </summary>
        private readonly string _languageId = Properties.Settings.Default.CurrentLanguageID;

        public LoadDbObjects(CRSDataSet crsDataSet)
        {
            _crsDataSet = crsDataSet;
        }

        /// <summary>
        /// Keeps transformation models whose ID begins with MPR, apart from the listed exclusions.
        /// An ID shorter than three characters makes Substring throw ArgumentOutOfRangeException,
        /// which aborts the whole query when ToList runs.
        /// </summary>
        public IEnumerable<ProjItemData> GetProjTypes()
        {
            List<ProjItemData> projNames = (from modelRow in _crsDataSet.TransformationModels
                                     where modelRow.TransformationModelID.Substring(0, 3) == "MPR" &&
                                     (modelRow.TransformationModelID != "MPR_TUNISIA_MINING_GRID" &&
                                     modelRow.TransformationModelID != "MPR_STD_SPC27" &&
                                     modelRow.TransformationModelID != "MPR_STD_SPC83" &&
                                     modelRow.TransformationModelID != "MPR_EQUIDISTANT_CYLINDRICAL" &&
                                     modelRow.TransformationModelID != "MPR_KROVAK_OBLIQUE_CONIC_CONFORMAL" &&
                                     modelRow.TransformationModelID != "MPR_LAMBERT_CONIC_CONFORMAL_2SP_BELGIUM" &&
                                     modelRow.TransformationModelID != "MPR_LAMBERT_CONIC_NEAR_CONFORMAL" &&
                                     modelRow.TransformationModelID != "MPR_STEREOGRAPHIC_LEBANON" &&
                                     modelRow.TransformationModelID != "MPR_MERCATOR_1SP" &&
                                     modelRow.TransformationModelID != "MPR_STEREOGRAPHIC_NETHERLANDS" &&
                                     modelRow.TransformationModelID != "MPR_OBLIQUE_STEREOGRAPHIC_70" &&
                                     modelRow.TransformationModelID != "MPR_POLAR_STEREOGRAPHIC_VARIANT_A" &&
                                     modelRow.TransformationModelID != "MPR_SWISS_MAP_GRID" &&
                                     modelRow.TransformationModelID != "MPR_KROVAK_OBLIQUE_CONIC_CONFORMAL_V2" &&
                                     modelRow.TransformationModelID != "MPR_HUNGARIAN_EOV_PROJECTION" &&
                                     modelRow.TransformationModelID != "MPR_LAMBERT_CYLINDRICAL_EQUAL_AREA_SPHERICAL")
                                     select new ProjItemData
                                     {
                                         ProjName = Localize.GetString(modelRow.TransformationModelID, _languageId, _crsDataSet),
                                         TransModelRow = modelRow
                                     }).ToList();

            // List.Sort uses the default comparer of the item type, so the order comes from that
            // type's own comparison and not from the table order; the same holds for every sorted
            // list below.
            projNames.Sort();

            return projNames;
        }

        public IEnumerable<CsItemData> GetGeodeticCs()
        {
            // Only GEODETIC systems whose base-system zone column holds a value are listed;
            // IsBaseSystemZNNull is the typed-dataset test for DBNull in that column.
            List<CsItemData> geodeticCsNames = (from csRow in _crsDataSet.CoordinateSystems
                                                where csRow.CoordinateSystemType == "GEODETIC"
                                                where !csRow.IsBaseSystemZNNull()
                                                select new CsItemData
                                                {
                                                    CsName = Localize.GetString(csRow.CoordinateSystemID, _languageId, _crsDataSet),
                                                    CsRow = csRow
                                                }).ToList();

            geodeticCsNames.Sort();

            return geodeticCsNames;
        }

        /// <summary>
        /// Same shape as the geodetic list, but the only filter is the ECEF type.
        /// </summary>
        public IEnumerable<CsItemData> GetEcefCs()
        {
            List<CsItemData> ecefCsNames = (from csRow in _crsDataSet.CoordinateSystems
                                            where csRow.CoordinateSystemType == "ECEF"
                                            select new CsItemData
                                            {
                                                CsName = Localize.GetString(csRow.CoordinateSystemID,
                                                                            _languageId, _crsDataSet),
                                                CsRow = csRow
                                            }).ToList();

            ecefCsNames.Sort();

            return ecefCsNames;
        }

        public IEnumerable<CsItemData> GetGridCs()
        {
            var gridCsNames = new List<CsItemData>();
            foreach (var csRow in
                from csRow in _crsDataSet.CoordinateSystems
                where csRow.CoordinateSystemType == "GRID"
                select csRow)
            {
                var csName = new CsItemData
                    {
                        CsName = Localize.GetString(csRow.CoordinateSystemID, _languageId, _crsDataSet),
                        CsRow = csRow
                    };
                // A zone suffix is added only when the zone column is non-empty. For example, a
                // system with zone Z is shown as its localized name, then " / ", then the
                // localized name of Z; an empty zone leaves the name unchanged.
                if (csRow.CoordinateSystemZN.Length > 0)
                {
                    csName.CsName += string.Format(" / {0}", GetNameById(csRow.CoordinateSystemZN));
                }
                gridCsNames.Add(csName);
            }
            // Sorting runs after the suffix is appended, so any name-based ordering sees the full
            // text, including the zone.
            gridCsNames.Sort();

            return gridCsNames;
        }

        public IEnumerable<EllipsoidItemData> GetEllipsoids()
        {
            List<EllipsoidItemData> ellipsoidNames = (from elRow in _crsDataSet.Ellipsoids
                                                      select new EllipsoidItemData
                                                      {
                                                          EllipsoidName =
                                                              Localize.GetString(elRow.EllipsoidID, _languageId,
                                                                                 _crsDataSet),
                                                          ElRow = elRow
                                                      }).ToList();

            ellipsoidNames.Sort();

            return ellipsoidNames;
        }

        public IEnumerable<CsItemData> GetLocalCs()
        {
            List<CsItemData> localCsNames = (from csRow in _crsDataSet.CoordinateSystems
                                             where csRow.CoordinateSystemType == "LOCAL"
                                             select new {
                                                 // The anonymous pair is dropped by the second
                                                 // select; the list holds only the CsItemData values,
                                                 // just as a direct projection would.
                                                 csRow,
                                                 localItemData = new CsItemData() {
                                                     CsName = Localize.GetString(csRow.CoordinateSystemID, _languageId, _crsDataSet),
                                                     CsRow = csRow
                                                 }
                                             } into d
                                             select d.localItemData).ToList();

            localCsNames.Sort();

            return localCsNames;
        }

        public IEnumerable<CsItemData> GetVertCs()
        {
            List<CsItemData> vertCsNames = (from csRow in _crsDataSet.CoordinateSystems
                                            where csRow.CoordinateSystemType == "VERTICAL"
                                            select new CsItemData
                                            {
                                                CsName = Localize.GetString(csRow.CoordinateSystemID,
                                                                            _languageId, _crsDataSet),
                                                CsRow = csRow
                                            }).ToList();

            vertCsNames.Sort();

            return vertCsNames;
        }

        public IEnumerable<GroupItemData> GetGroups()
        {
            List<GroupItemData> groups = (from groupRow in _crsDataSet.CoordinateSystemGroups
                                          select new GroupItemData
                                          {
                                              GroupName =
                                                  Localize.GetString(groupRow.GroupID, _languageId, _crsDataSet),
                                              GroupRow = groupRow
                                          }).ToList();

            groups.Sort();

            return groups;
        }

        /// <summary>
        /// Looks the system up with an empty zone, so only an entry stored without a zone is found.
        /// When there is no match, the method returns an empty string instead of throwing.
        /// </summary>
        public string GetEllipsoid(string coordinateSystemId)
        {
            CRSDataSet.CoordinateSystemsRow cs =
                _crsDataSet.CoordinateSystems.FindByCoordinateSystemIDCoordinateSystemZN(coordinateSystemId,
                                                                                             string.Empty);
            return cs != null ? GetNameById(cs.EllipsoidID) : string.Empty;
        }

        /// <summary>
        /// Collects the transformations that use the system, identified by both ID and zone, as
        /// source, target, source vertical or target vertical system. The skip rules below are
        /// applied in order, each kept row's name is localized, and the list keeps table order
        /// without sorting.
        /// </summary>
        public List<TransProjItemData> GetTransformationsList(string coordinateSystemId,
                                                                     string coordinateSystemZn)
        {
            var transformations = new List<TransProjItemData>();

            foreach (CRSDataSet.TransformationsRow transRow in _crsDataSet.Transformations)
            {

                // For a VERTICAL system, rows using the MDL_GEOGRAPHIC2D_WITH_HEIGHT_OFFSETS model
                // are dropped before any other test. The lookup's null check covers an ID and zone
                // pair that is absent from the table, and the model-null check precedes the
                // comparison, so the model column is read only when it holds a value.
                if (_crsDataSet.CoordinateSystems.FindByCoordinateSystemIDCoordinateSystemZN(coordinateSystemId,
                                                                                                 coordinateSystemZn) !=
                    null && _crsDataSet.CoordinateSystems.FindByCoordinateSystemIDCoordinateSystemZN(
                        coordinateSystemId, coordinateSystemZn).CoordinateSystemType == "VERTICAL" &&
                    !transRow.IsTransformationModelIDNull() &&
                    transRow.TransformationModelID == "MDL_GEOGRAPHIC2D_WITH_HEIGHT_OFFSETS")
                {
                    continue;
                }
                // A row matches only when ID and zone are both equal within the same column pair;
                // an ID match with a different zone does not count.
                if ((transRow.SourceCoordinateSystemID == coordinateSystemId &&
                     transRow.SourceCoordinateSystemZN == coordinateSystemZn) ||
                    (transRow.TargetCoordinateSystemID == coordinateSystemId &&
                     transRow.TargetCoordinateSystemZN == coordinateSystemZn) ||
                    (transRow.SourceVerticalSystemID == coordinateSystemId &&
                     transRow.SourceVerticalSystemZN == coordinateSystemZn) ||
                    (transRow.TargetVerticalSystemID == coordinateSystemId &&
                     transRow.TargetVerticalSystemZN == coordinateSystemZn))
                {

                    // Rows without a model are never listed.
                    if (transRow.IsTransformationModelIDNull())
                    {
                        continue;
                    }

                    // The inner if is the only statement of the outer if, so this skip applies
                    // only to VERTICAL systems. Because && binds tighter than ||, a row is dropped
                    // when exactly one of its source and target vertical systems exists in
                    // CoordinateSystems; rows where both or neither resolve go on.
                    if (_crsDataSet.CoordinateSystems.FindByCoordinateSystemIDCoordinateSystemZN(
                        coordinateSystemId, coordinateSystemZn) != null &&
                        _crsDataSet.CoordinateSystems.FindByCoordinateSystemIDCoordinateSystemZN(coordinateSystemId,
                                                                                                     coordinateSystemZn).
                            CoordinateSystemType == "VERTICAL")
                        if (_crsDataSet.CoordinateSystems.FindByCoordinateSystemIDCoordinateSystemZN(
                            transRow.SourceVerticalSystemID, transRow.SourceVerticalSystemZN) != null &&
                            _crsDataSet.CoordinateSystems.FindByCoordinateSystemIDCoordinateSystemZN(
                                transRow.TargetVerticalSystemID, transRow.TargetVerticalSystemZN) == null ||
                            _crsDataSet.CoordinateSystems.FindByCoordinateSystemIDCoordinateSystemZN(
                                transRow.TargetVerticalSystemID, transRow.TargetVerticalSystemZN) != null &&
                            _crsDataSet.CoordinateSystems.FindByCoordinateSystemIDCoordinateSystemZN(
                                transRow.SourceVerticalSystemID, transRow.SourceVerticalSystemZN) == null)
                        {
                            continue;
                        }


                    // For a VERTICAL system, a VERTCON row is dropped when the system is that
                    // row's target vertical system, so the row is listed from its source side. A
                    // VERTCON row where the system is the source vertical system passes this test.
                    if (transRow.TransformationModelID == "MDL_VERTCON")
                    {
                        if (coordinateSystemId == transRow.TargetVerticalSystemID &&
                            coordinateSystemZn == transRow.TargetVerticalSystemZN &&
                            _crsDataSet.CoordinateSystems.FindByCoordinateSystemIDCoordinateSystemZN(
                                coordinateSystemId, coordinateSystemZn).CoordinateSystemType == "VERTICAL")
                        {
                            continue;
                        }
                    }

                    var transformationName = Localize.GetString(transRow.TransformationID, _languageId, _crsDataSet);

                    // Rows that have both a source coordinate system and a target vertical system
                    // are left out unless their model is VERTCON or SCRIPT; these are exactly the
                    // rows GetGeoidsList keeps. A row with an empty source ID or an empty target
                    // vertical ID passes this test.
                    if (transRow.SourceCoordinateSystemID != string.Empty &&
                        transRow.TargetVerticalSystemID != string.Empty &&
                        transRow.TransformationModelID != "MDL_VERTCON" &&
                        transRow.TransformationModelID != "MDL_SCRIPT")
                    {
                        continue;
                    }

                    // Transformation IDs starting with PRJ are excluded; an ID shorter than three
                    // characters makes Substring throw here.
                    if (transRow.TransformationID.Substring(0, 3) == "PRJ")
                    {
                        continue;
                    }

                    var transProjName = new TransProjItemData
                        {
                            TransName = transformationName,
                            TransRow = transRow
                        };
                    transformations.Add(transProjName);
                }
            }

            return transformations;
        }

        /// <summary>
        /// Unlike GetTransformationsList, this matches on the ID alone in any of the four system
        /// columns, so rows for every zone of that system are included. It keeps rows with a model
        /// other than VERTCON or SCRIPT that have both a source coordinate system and a target
        /// vertical system, and returns them unsorted in table order.
        /// </summary>
        public List<TransProjItemData> GetGeoidsList(string coordinateSystemId)
        {
            var geoids = (from transRow in _crsDataSet.Transformations
                                   where
                                       transRow.SourceCoordinateSystemID == coordinateSystemId ||
                                       transRow.TargetCoordinateSystemID == coordinateSystemId ||
                                       transRow.SourceVerticalSystemID == coordinateSystemId ||
                                       transRow.TargetVerticalSystemID == coordinateSystemId
                                   where !transRow.IsTransformationModelIDNull()
                                   where transRow.TransformationModelID != "MDL_VERTCON" &&
                                         transRow.TransformationModelID != "MDL_SCRIPT"
                                   select new
                                   {
                                       transRow,
                                       transformationName =
                                           Localize.GetString(transRow.TransformationID, _languageId, _crsDataSet)
                                   } into d
                                   where d.transRow.SourceCoordinateSystemID != string.Empty &&
                                         d.transRow.TargetVerticalSystemID != string.Empty
                                   select new TransProjItemData
                                   {
                                       TransName = d.transformationName,
                                       TransRow = d.transRow
                                   }).ToList();

            return geoids;
        }

        /// <summary>
        /// Merges GEODETIC and GRID systems into one sorted list and adds the " / zone" suffix the
        /// way GetGridCs does, but calls Localize.GetString directly. The comparison with
        /// string.Empty here gives the same result as the Length test in GetGridCs for a non-null
        /// zone.
        /// </summary>
        public IEnumerable<CsItemData> GetHorCs()
        {
            var horCsNames = new List<CsItemData>();

            foreach (CRSDataSet.CoordinateSystemsRow csRow in _crsDataSet.CoordinateSystems)
                if (csRow.CoordinateSystemType == "GEODETIC" || csRow.CoordinateSystemType == "GRID")
                {
                    string csName = Localize.GetString(csRow.CoordinateSystemID, _languageId, _crsDataSet);
                    if (csRow.CoordinateSystemZN != string.Empty)
                        csName += string.Format(" / {0}",
                                                Localize.GetString(csRow.CoordinateSystemZN,
                                                                   _languageId, _crsDataSet));

                    var csItemData = new CsItemData
                        {
                            CsName = csName,
                            CsRow = csRow
                        };

                    horCsNames.Add(csItemData);
                }

            horCsNames.Sort();

            return horCsNames;
        }

        /// <summary>
        /// Lists every prime meridian row without filtering and sorts the result.
        /// </summary>
        public List<PrimeMeridianItemData> GetPrimeMeridians()
        {

            List<PrimeMeridianItemData> primeMeridiansNames = (from primeMeridianRow in _crsDataSet.PrimeMeridians
                                                               select new PrimeMeridianItemData
                                                               {
                                                                   PrimeMeridianName =
                                                                       Localize.GetString(
                                                                           primeMeridianRow.PrimeMeridianID,
                                                                           _languageId, _crsDataSet),
                                                                   PrimeMeridianRow = primeMeridianRow
                                                               }).ToList();

            primeMeridiansNames.Sort();

            return primeMeridiansNames;
        }

        /// <summary>
        /// Lists every geographic area row without filtering and sorts the result.
        /// </summary>
        public List<AreaItemData> GetAreas()
        {
            List<AreaItemData> areaNames = (from geographicArea in _crsDataSet.GeographicAreas
                                                               select new AreaItemData
                                                               {
                                                                   AreaName =
                                                                       Localize.GetString(
                                                                           geographicArea.AreaID,
                                                                           _languageId, _crsDataSet),
                                                                   AreaRow = geographicArea
                                                               }).ToList();

            areaNames.Sort();

            return areaNames;
        }

        /// <summary>
        /// Shared lookup behind the zone suffix in GetGridCs and the name in GetEllipsoid; it
        /// returns whatever Localize.GetString yields for the ID in this instance's language.
        /// </summary>
        public string GetNameById(string id)
        {
            return Localize.GetString(id, _languageId, _crsDataSet);
        }
    }
}
