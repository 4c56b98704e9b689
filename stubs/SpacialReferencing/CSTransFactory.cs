// A small working stand-in for the SpacialReferencing coordinate transformation engine, written from
// the program's calls. The factory reads the coordinate system definitions from the program's
// dataset (tables and columns by name), finds transformation paths between two systems and
// answers them as XML; create builds a transform from that XML alone.
//
// Paths run through three kinds of edge, each usable in both directions:
//  - a GEODETIC system and its ECEF base system (BaseSystemID/ZN), on the geodetic system's
//    ellipsoid and prime meridian;
//  - a GRID system and its GEODETIC base system, through the projection row named by ProjectionID
//    (Transverse Mercator and Lambert conic conformal 1SP/2SP);
//  - a stored MDL_POSITION_VECTOR_7_PARAM_TRANSFORMATION or MDL_HELMERT row between two ECEF or
//    GEODETIC systems (a geodetic end goes through its own ellipsoid to geocentric and back).
// MDL_HELMERT is taken as the coordinate-frame rotation convention (EPSG 9607), the counterpart of
// the position-vector model (EPSG 9606). Heights are ellipsoidal: a request with a vertical system
// answers "No transformation", as do systems that no supported edge connects.
//
// Nothing here throws to the caller: failures come back as the "No transformation" list, an empty
// geoid list, a null transform or false.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Xml;

namespace SpacialReferencing
{
    public class CSTransFactory
    {
        private const string NoTransformation = "No transformation";
        private const string PositionVector = "MDL_POSITION_VECTOR_7_PARAM_TRANSFORMATION";
        private const string Helmert = "MDL_HELMERT";
        private const string TransverseMercator = "MPR_TRANSVERSE_MERCATOR";
        private const string LambertOneParallel = "MPR_LAMBERT_CONIC_CONFORMAL_1SP";
        private const string LambertTwoParallels = "MPR_LAMBERT_CONIC_CONFORMAL_2SP";

        // A path may use at most this many stored transformations, and the list offers at most
        // MaxPaths entries.
        private const int MaxStoredSteps = 3;
        private const int MaxPaths = 10;

        private static readonly string[] HelmertParameters =
        {
            "PAR_X_AXIS_TRANSLATION", "PAR_Y_AXIS_TRANSLATION", "PAR_Z_AXIS_TRANSLATION",
            "PAR_X_AXIS_ROTATION", "PAR_Y_AXIS_ROTATION", "PAR_Z_AXIS_ROTATION", "PAR_SCALE_DIFFERENCE"
        };

        private static readonly string[] NaturalOriginParameters =
        {
            "PAR_LATITUDE_OF_NATURAL_ORIGIN", "PAR_LONGITUDE_OF_NATURAL_ORIGIN",
            "PAR_SCALE_FACTOR_AT_NATURAL_ORIGIN", "PAR_FALSE_EASTING", "PAR_FALSE_NORTHING"
        };

        private static readonly string[] FalseOriginParameters =
        {
            "PAR_LATITUDE_OF_FALSE_ORIGIN", "PAR_LONGITUDE_OF_FALSE_ORIGIN",
            "PAR_LATITUDE_OF_1ST_STANDARD_PARALLEL", "PAR_LATITUDE_OF_2ND_STANDARD_PARALLEL",
            "PAR_EASTING_AT_FALSE_ORIGIN", "PAR_NORTHING_AT_FALSE_ORIGIN"
        };

        // The decimal year time-dependent parameters are evaluated at; NaN until set, and then no
        // rate is applied.
        private static double _epoch = Double.NaN;

        private readonly DataSet _crs;

        // TransformationValues rows by TransformationID, gathered for each graph.
        private Dictionary<string, List<DataRow>> _values;

        /// <summary>
        /// The factory works on the loaded coordinate system dataset, read live at each call.
        /// </summary>
        public CSTransFactory(DataSet crs)
        {
            _crs = crs;
        }

        public static void SetTransformationEpoch(double decimalYear)
        {
            _epoch = decimalYear;
        }

        public static void destroy(CSTransBase transform)
        {
            // Transforms are managed objects; there is nothing to release.
        }

        #region Geoids

        /// <summary>
        /// The geoid transformations: rows with a horizontal source and a vertical target, other
        /// than VERTCON and scripts. A non-empty filter keeps the rows that name that system at
        /// either end. Names are in <paramref name="languageTag"/>, then en-US, then the ID.
        /// </summary>
        public string fetchGeoids(string systemId, string verticalSystemId, string languageTag)
        {
            var document = new XmlDocument();
            XmlElement root = document.CreateElement("GEOID_LIST");
            document.AppendChild(root);
            try
            {
                DataTable transformations = _crs != null ? _crs.Tables["Transformations"] : null;
                if (transformations != null)
                {
                    foreach (DataRow row in Rows(transformations).OrderBy(r => Str(r, "TransformationID"), StringComparer.Ordinal))
                    {
                        string model = Str(row, "TransformationModelID");
                        if (Str(row, "SourceCoordinateSystemID") == "" || Str(row, "TargetVerticalSystemID") == "" ||
                            model == "" || model == "MDL_VERTCON" || model == "MDL_SCRIPT")
                            continue;
                        if (!Names(row, systemId) || !Names(row, verticalSystemId))
                            continue;

                        string id = Str(row, "TransformationID");
                        XmlElement item = document.CreateElement("Transformations");
                        item.SetAttribute("TransformationName", LocalizedName(id, languageTag).Replace(';', ','));
                        XmlElement idElement = document.CreateElement("TransformationID");
                        idElement.InnerText = id;
                        item.AppendChild(idElement);
                        root.AppendChild(item);
                    }
                }
            }
            catch (Exception)
            {
                root.RemoveAll();
            }
            return document.OuterXml;
        }

        private static bool Names(DataRow row, string systemId)
        {
            return String.IsNullOrEmpty(systemId) ||
                   Str(row, "SourceCoordinateSystemID") == systemId || Str(row, "TargetCoordinateSystemID") == systemId ||
                   Str(row, "SourceVerticalSystemID") == systemId || Str(row, "TargetVerticalSystemID") == systemId;
        }

        #endregion

        #region Paths

        /// <summary>
        /// One way through the graph: its operations in travel order, and, for a stored
        /// transformation, its ID, name and preference.
        /// </summary>
        private class Edge
        {
            public string To;
            public List<XmlElement> Steps = new List<XmlElement>();
            public string TransformationID;
            public string Name;
            public bool Preferable;
        }

        /// <summary>
        /// The transformation paths from the source to the target system, best first, as
        /// TRANSFORMATIONS/TRANSFORM elements with NAME and selected attributes and the operations
        /// as STEP children. The first entry is selected. Without a path the list holds the single
        /// entry "No transformation".
        /// </summary>
        public string fetchTransList(string srcCsID, string srcCsZN, string srcVsID, string srcVsZN, string srcGeoidID,
                                     string tgtCsID, string tgtCsZN, string tgtVsID, string tgtVsZN, string tgtGeoidID,
                                     string languageTag)
        {
            var document = new XmlDocument();
            XmlElement root = document.CreateElement("TRANSFORMATIONS");
            document.AppendChild(root);
            try
            {
                // Orthometric heights would need the geoid models, whose files this engine does not
                // read.
                if (String.IsNullOrEmpty(srcVsID) && String.IsNullOrEmpty(tgtVsID) && _crs != null)
                    AddPaths(document, root, Key(srcCsID, srcCsZN), Key(tgtCsID, tgtCsZN), languageTag);
            }
            catch (Exception)
            {
                root.RemoveAll();
            }

            if (!root.HasChildNodes)
                root.AppendChild(Transform(document, NoTransformation, true));
            return document.OuterXml;
        }

        private void AddPaths(XmlDocument document, XmlElement root, string source, string target, string languageTag)
        {
            Dictionary<string, List<Edge>> graph = BuildGraph(document, languageTag);
            if (!graph.ContainsKey(source) || !graph.ContainsKey(target))
                return;

            var paths = new List<List<Edge>>();
            if (source == target)
                paths.Add(new List<Edge>());
            else
                Search(graph, source, target, new HashSet<string> { source }, new List<Edge>(), paths);

            // Preferred stored transformations first, then fewer stored transformations, then
            // fewer operations.
            IEnumerable<List<Edge>> ordered = paths
                .OrderBy(p => p.Count(e => e.TransformationID != null && !e.Preferable))
                .ThenBy(p => p.Count(e => e.TransformationID != null))
                .ThenBy(p => p.Sum(e => e.Steps.Count))
                .Take(MaxPaths);

            var usedNames = new HashSet<string> { NoTransformation };
            bool first = true;
            foreach (List<Edge> path in ordered)
            {
                string name = path.Count == 0
                    ? "Identity"
                    : path.Any(e => e.TransformationID != null)
                        ? String.Join(" + ", path.Where(e => e.TransformationID != null).Select(e => e.Name).ToArray())
                        : "Conversion";
                name = name.Replace(';', ',');
                string unique = name;
                for (int i = 2; usedNames.Contains(unique); i++)
                    unique = name + " (" + i + ")";
                usedNames.Add(unique);

                XmlElement transform = Transform(document, unique, first);
                foreach (Edge edge in path)
                    foreach (XmlElement step in edge.Steps)
                        transform.AppendChild(step.CloneNode(true));
                root.AppendChild(transform);
                first = false;
            }
        }

        private static XmlElement Transform(XmlDocument document, string name, bool selected)
        {
            XmlElement transform = document.CreateElement("TRANSFORM");
            transform.SetAttribute("NAME", name);
            transform.SetAttribute("selected", selected ? "true" : "false");
            return transform;
        }

        private static void Search(Dictionary<string, List<Edge>> graph, string node, string target,
                                   HashSet<string> visited, List<Edge> path, List<List<Edge>> paths)
        {
            foreach (Edge edge in graph[node])
            {
                if (visited.Contains(edge.To))
                    continue;
                if (edge.TransformationID != null && path.Count(e => e.TransformationID != null) >= MaxStoredSteps)
                    continue;

                path.Add(edge);
                if (edge.To == target)
                    paths.Add(new List<Edge>(path));
                else
                {
                    visited.Add(edge.To);
                    Search(graph, edge.To, target, visited, path, paths);
                    visited.Remove(edge.To);
                }
                path.RemoveAt(path.Count - 1);
            }
        }

        /// <summary>
        /// Every coordinate system is a node; edges come from base-system links and supported stored
        /// transformations, each added in both directions.
        /// </summary>
        private Dictionary<string, List<Edge>> BuildGraph(XmlDocument document, string languageTag)
        {
            var graph = new Dictionary<string, List<Edge>>();
            var systems = new Dictionary<string, DataRow>();
            _values = new Dictionary<string, List<DataRow>>();
            DataTable valueTable = _crs.Tables["TransformationValues"];
            if (valueTable != null)
            {
                foreach (DataRow value in Rows(valueTable))
                {
                    List<DataRow> list;
                    string id = Str(value, "TransformationID");
                    if (!_values.TryGetValue(id, out list))
                        _values[id] = list = new List<DataRow>();
                    list.Add(value);
                }
            }

            DataTable csTable = _crs.Tables["CoordinateSystems"];
            if (csTable == null)
                return graph;

            foreach (DataRow cs in Rows(csTable))
            {
                string key = Key(Str(cs, "CoordinateSystemID"), Str(cs, "CoordinateSystemZN"));
                systems[key] = cs;
                graph[key] = new List<Edge>();
            }

            foreach (var pair in systems)
            {
                DataRow cs = pair.Value;
                string type = Str(cs, "CoordinateSystemType").ToUpperInvariant();
                string baseKey = Key(Str(cs, "BaseSystemID"), Str(cs, "BaseSystemZN"));
                DataRow baseCs;
                if (!systems.TryGetValue(baseKey, out baseCs))
                    continue;
                string baseType = Str(baseCs, "CoordinateSystemType").ToUpperInvariant();

                // Both steps run forward from the geodetic system, so a grid system reaches its
                // base by the inverse projection.
                XmlElement step = null;
                if (type == "GEODETIC" && baseType == "ECEF")
                    step = GeocentricStep(document, cs);
                else if (type == "GRID" && baseType == "GEODETIC")
                {
                    step = ProjectionStep(document, cs, baseCs);
                    if (step != null)
                        step = Flipped(step);
                }

                if (step != null)
                {
                    var edge = new Edge { To = baseKey };
                    edge.Steps.Add(step);
                    AddBothWays(graph, pair.Key, edge);
                }
            }

            DataTable transformations = _crs.Tables["Transformations"];
            if (transformations != null)
            {
                foreach (DataRow row in Rows(transformations))
                {
                    string model = Str(row, "TransformationModelID");
                    if ((model != PositionVector && model != Helmert) ||
                        Str(row, "SourceVerticalSystemID") != "" || Str(row, "TargetVerticalSystemID") != "")
                        continue;

                    string sourceKey = Key(Str(row, "SourceCoordinateSystemID"), Str(row, "SourceCoordinateSystemZN"));
                    string targetKey = Key(Str(row, "TargetCoordinateSystemID"), Str(row, "TargetCoordinateSystemZN"));
                    DataRow sourceCs, targetCs;
                    if (sourceKey == targetKey || !systems.TryGetValue(sourceKey, out sourceCs) || !systems.TryGetValue(targetKey, out targetCs))
                        continue;

                    XmlElement helmert = ParameterStep(document, "HELMERT", row, HelmertParameters, true);
                    XmlElement sourceStep = GeocentricEnd(document, sourceCs);
                    XmlElement targetStep = GeocentricEnd(document, targetCs);
                    if (helmert == null || sourceStep == null || targetStep == null)
                        continue;

                    string id = Str(row, "TransformationID");
                    var edge = new Edge
                    {
                        To = targetKey,
                        TransformationID = id,
                        Name = LocalizedName(id, languageTag),
                        Preferable = row.Table.Columns.Contains("Preferable") && row["Preferable"] is bool && (bool)row["Preferable"]
                    };
                    // An ECEF end needs no conversion; its placeholder is the empty element.
                    if (sourceStep.Name == "STEP")
                        edge.Steps.Add(sourceStep);
                    edge.Steps.Add(helmert);
                    if (targetStep.Name == "STEP")
                        edge.Steps.Add(Flipped(targetStep));
                    AddBothWays(graph, sourceKey, edge);
                }
            }

            return graph;
        }

        private static void AddBothWays(Dictionary<string, List<Edge>> graph, string from, Edge edge)
        {
            graph[from].Add(edge);

            var back = new Edge
            {
                To = from,
                TransformationID = edge.TransformationID,
                Name = edge.Name,
                Preferable = edge.Preferable
            };
            for (int i = edge.Steps.Count - 1; i >= 0; i--)
                back.Steps.Add(Flipped(edge.Steps[i]));
            graph[edge.To].Add(back);
        }

        private static XmlElement Flipped(XmlElement step)
        {
            var copy = (XmlElement)step.CloneNode(true);
            copy.SetAttribute("dir", step.GetAttribute("dir") == "forward" ? "inverse" : "forward");
            return copy;
        }

        /// <summary>
        /// For a stored transformation's end: the geodetic-to-geocentric step of a GEODETIC system,
        /// an empty placeholder for an ECEF system, or null for any other kind.
        /// </summary>
        private XmlElement GeocentricEnd(XmlDocument document, DataRow cs)
        {
            string type = Str(cs, "CoordinateSystemType").ToUpperInvariant();
            if (type == "ECEF")
                return document.CreateElement("NONE");
            if (type == "GEODETIC")
                return GeocentricStep(document, cs);
            return null;
        }

        /// <summary>
        /// Geodetic to geocentric on the geodetic system's ellipsoid and prime meridian, or null when
        /// the ellipsoid is not defined.
        /// </summary>
        private XmlElement GeocentricStep(XmlDocument document, DataRow geodetic)
        {
            double a, f;
            if (!Ellipsoid(geodetic, out a, out f))
                return null;

            double pm = 0.0;
            DataRow meridian = Find(_crs.Tables["PrimeMeridians"], "PrimeMeridianID", Str(geodetic, "PrimeMeridianID"));
            if (meridian != null && meridian["GreenwichLongitude"] is double)
                pm = (double)meridian["GreenwichLongitude"];

            XmlElement step = document.CreateElement("STEP");
            step.SetAttribute("op", "GEOCENTRIC");
            step.SetAttribute("dir", "forward");
            step.SetAttribute("cs", Str(geodetic, "CoordinateSystemID"));
            step.SetAttribute("a", Num(a));
            step.SetAttribute("f", Num(f));
            step.SetAttribute("pm", Num(pm));
            return step;
        }

        /// <summary>
        /// Geodetic to grid through the grid system's projection row, on the base geodetic system's
        /// ellipsoid; null for an unsupported model or missing values.
        /// </summary>
        private XmlElement ProjectionStep(XmlDocument document, DataRow grid, DataRow geodetic)
        {
            double a, f;
            DataRow projection = Find(_crs.Tables["Transformations"], "TransformationID", Str(grid, "ProjectionID"));
            if (projection == null || !Ellipsoid(geodetic, out a, out f))
                return null;

            string model = Str(projection, "TransformationModelID");
            string[] parameters = model == LambertTwoParallels ? FalseOriginParameters
                : model == TransverseMercator || model == LambertOneParallel ? NaturalOriginParameters
                : null;
            if (parameters == null)
                return null;

            XmlElement step = ParameterStep(document, "PROJECTION", projection, parameters, false);
            if (step != null)
            {
                step.SetAttribute("dir", "forward");
                step.SetAttribute("a", Num(a));
                step.SetAttribute("f", Num(f));
            }
            return step;
        }

        /// <summary>
        /// A step carrying a row's model and the listed parameters from TransformationValues (values
        /// in base units), with epoch and rate when asked; null when a value is missing.
        /// </summary>
        private XmlElement ParameterStep(XmlDocument document, string op, DataRow row, string[] parameters, bool withRates)
        {
            string id = Str(row, "TransformationID");
            var values = new Dictionary<string, DataRow>();
            List<DataRow> rows;
            if (_values.TryGetValue(id, out rows))
            {
                foreach (DataRow value in rows)
                {
                    if (value["DoubleValue"] is double)
                        values[Str(value, "TransformationParameterID")] = value;
                }
            }

            XmlElement step = document.CreateElement("STEP");
            step.SetAttribute("op", op);
            step.SetAttribute("dir", "forward");
            step.SetAttribute("id", id);
            step.SetAttribute("model", Str(row, "TransformationModelID"));
            foreach (string parameter in parameters)
            {
                DataRow value;
                if (!values.TryGetValue(parameter, out value))
                    return null;

                XmlElement p = document.CreateElement("P");
                p.SetAttribute("id", parameter);
                p.SetAttribute("v", Num((double)value["DoubleValue"]));
                if (withRates)
                {
                    p.SetAttribute("epoch", Num(value["EpochYear"] is double ? (double)value["EpochYear"] : 0.0));
                    p.SetAttribute("rate", Num(value["RatePerYear"] is double ? (double)value["RatePerYear"] : 0.0));
                }
                step.AppendChild(p);
            }
            return step;
        }

        private bool Ellipsoid(DataRow geodetic, out double a, out double f)
        {
            a = f = 0.0;
            DataRow ellipsoid = Find(_crs.Tables["Ellipsoids"], "EllipsoidID", Str(geodetic, "EllipsoidID"));
            if (ellipsoid == null || !(ellipsoid["SemiMajorAxis"] is double) || !(ellipsoid["Flattening"] is double))
                return false;
            a = (double)ellipsoid["SemiMajorAxis"];
            f = (double)ellipsoid["Flattening"];
            return a > 0.0 && f >= 0.0 && f < 1.0;
        }

        #endregion

        #region Create

        /// <summary>
        /// Builds the TRANSFORM marked selected="true" (else the first) of a fetchTransList document.
        /// Returns null for any other document, the "No transformation" entry, or a step it cannot
        /// build.
        /// </summary>
        public static CSTransBase create(string xml)
        {
            try
            {
                var document = new XmlDocument();
                document.LoadXml(xml);
                XmlNodeList transforms = document.SelectNodes("//TRANSFORM");
                if (transforms == null || transforms.Count == 0)
                    return null;

                var chosen = (XmlElement)transforms[0];
                foreach (XmlElement transform in transforms)
                {
                    if (transform.GetAttribute("selected") == "true")
                    {
                        chosen = transform;
                        break;
                    }
                }
                if (chosen.GetAttribute("NAME") == NoTransformation)
                    return null;

                var result = new CSTransBase();
                foreach (XmlNode node in chosen.ChildNodes)
                {
                    var step = node as XmlElement;
                    if (step == null || step.Name != "STEP")
                        continue;
                    Operation operation = BuildOperation(step);
                    if (operation == null)
                        return null;
                    result.Add(operation, step.GetAttribute("dir") != "inverse");
                }
                return result;
            }
            catch (Exception)
            {
                return null;
            }
        }

        private static Operation BuildOperation(XmlElement step)
        {
            string model = step.GetAttribute("model");
            switch (step.GetAttribute("op"))
            {
                case "GEOCENTRIC":
                    return new GeocentricOperation(Num(step, "a"), Num(step, "f"), Num(step, "pm"));

                case "HELMERT":
                    return new HelmertOperation(
                        Value(step, "PAR_X_AXIS_TRANSLATION"), Value(step, "PAR_Y_AXIS_TRANSLATION"), Value(step, "PAR_Z_AXIS_TRANSLATION"),
                        Value(step, "PAR_X_AXIS_ROTATION"), Value(step, "PAR_Y_AXIS_ROTATION"), Value(step, "PAR_Z_AXIS_ROTATION"),
                        Value(step, "PAR_SCALE_DIFFERENCE"), model != Helmert);

                case "PROJECTION":
                    double a = Num(step, "a"), f = Num(step, "f");
                    if (model == TransverseMercator)
                        return new TransverseMercatorOperation(a, f,
                            Value(step, "PAR_LATITUDE_OF_NATURAL_ORIGIN"), Value(step, "PAR_LONGITUDE_OF_NATURAL_ORIGIN"),
                            Value(step, "PAR_SCALE_FACTOR_AT_NATURAL_ORIGIN"), Value(step, "PAR_FALSE_EASTING"), Value(step, "PAR_FALSE_NORTHING"));
                    if (model == LambertOneParallel)
                        return LambertConicOperation.OneParallel(a, f,
                            Value(step, "PAR_LATITUDE_OF_NATURAL_ORIGIN"), Value(step, "PAR_LONGITUDE_OF_NATURAL_ORIGIN"),
                            Value(step, "PAR_SCALE_FACTOR_AT_NATURAL_ORIGIN"), Value(step, "PAR_FALSE_EASTING"), Value(step, "PAR_FALSE_NORTHING"));
                    if (model == LambertTwoParallels)
                        return LambertConicOperation.TwoParallels(a, f,
                            Value(step, "PAR_LATITUDE_OF_FALSE_ORIGIN"), Value(step, "PAR_LONGITUDE_OF_FALSE_ORIGIN"),
                            Value(step, "PAR_LATITUDE_OF_1ST_STANDARD_PARALLEL"), Value(step, "PAR_LATITUDE_OF_2ND_STANDARD_PARALLEL"),
                            Value(step, "PAR_EASTING_AT_FALSE_ORIGIN"), Value(step, "PAR_NORTHING_AT_FALSE_ORIGIN"));
                    return null;
            }
            return null;
        }

        /// <summary>
        /// A parameter's value at the transformation epoch: v + rate * (epoch - EpochYear) when the
        /// value has a reference epoch and an epoch was set, else v. Rates are in the value's base
        /// unit per year. A missing parameter throws, which create turns into null.
        /// </summary>
        private static double Value(XmlElement step, string parameterId)
        {
            foreach (XmlNode node in step.ChildNodes)
            {
                var p = node as XmlElement;
                if (p == null || p.GetAttribute("id") != parameterId)
                    continue;

                double v = Num(p, "v");
                if (p.HasAttribute("epoch") && !Double.IsNaN(_epoch))
                {
                    double epoch = Num(p, "epoch"), rate = Num(p, "rate");
                    if (epoch != 0.0)
                        v += rate * (_epoch - epoch);
                }
                return v;
            }
            throw new FormatException("Missing parameter " + parameterId);
        }

        #endregion

        #region Data helpers

        private static string Key(string id, string zn)
        {
            return (id ?? "") + "\u0001" + (zn ?? "");
        }

        /// <summary>
        /// The rows still in the table; deleted rows have no current values to read.
        /// </summary>
        private static IEnumerable<DataRow> Rows(DataTable table)
        {
            foreach (DataRow row in table.Rows)
            {
                if (row.RowState != DataRowState.Deleted && row.RowState != DataRowState.Detached)
                    yield return row;
            }
        }

        private static DataRow Find(DataTable table, string column, string id)
        {
            if (table == null || String.IsNullOrEmpty(id))
                return null;
            return Rows(table).FirstOrDefault(r => Str(r, column) == id);
        }

        private static string Str(DataRow row, string column)
        {
            if (!row.Table.Columns.Contains(column))
                return "";
            object value = row[column];
            return value == null || value == DBNull.Value ? "" : value.ToString();
        }

        private string LocalizedName(string id, string languageTag)
        {
            DataTable names = _crs.Tables["LocalizedNames"];
            if (names != null)
            {
                foreach (string language in new[] { languageTag, "en-US" })
                {
                    DataRow row = Rows(names).FirstOrDefault(r => Str(r, "ObjectID") == id && Str(r, "LanguageID") == language);
                    if (row != null && Str(row, "LocalizedName") != "")
                        return Str(row, "LocalizedName");
                }
            }
            return id;
        }

        private static string Num(double value)
        {
            return value.ToString("R", CultureInfo.InvariantCulture);
        }

        private static double Num(XmlElement element, string attribute)
        {
            return Double.Parse(element.GetAttribute(attribute), NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        #endregion
    }
}
