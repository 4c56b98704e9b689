namespace EvdaNor {
    
    
    public partial class CRSDataSet : global::System.Data.DataSet {


        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class CoordinateSystemGroupsRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RevisionDate {
                get {
                    try {
                        return ((string)(this[this.tableCoordinateSystemGroups.RevisionDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RevisionDate\' in table \'CoordinateSystemGroups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCoordinateSystemGroups.RevisionDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Remarks {
                get {
                    try {
                        return ((string)(this[this.tableCoordinateSystemGroups.RemarksColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Remarks\' in table \'CoordinateSystemGroups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCoordinateSystemGroups.RemarksColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CoordinateSystemGroupsRow CoordinateSystemGroupsRowParent {
                get {
                    return ((CoordinateSystemGroupsRow)(this.GetParentRow(this.Table.ParentRelations["CoordinateSystemGroups_CoordinateSystemGroups"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["CoordinateSystemGroups_CoordinateSystemGroups"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GeographicAreasRow GeographicAreasRow {
                get {
                    return ((GeographicAreasRow)(this.GetParentRow(this.Table.ParentRelations["GeographicAreas_CoordinateSystemGroups"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["GeographicAreas_CoordinateSystemGroups"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsParentGroupNull() {
                return this.IsNull(this.tableCoordinateSystemGroups.ParentGroupColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetParentGroupNull() {
                this[this.tableCoordinateSystemGroups.ParentGroupColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAreaIDNull() {
                return this.IsNull(this.tableCoordinateSystemGroups.AreaIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAreaIDNull() {
                this[this.tableCoordinateSystemGroups.AreaIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInformationSourceNull() {
                return this.IsNull(this.tableCoordinateSystemGroups.InformationSourceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInformationSourceNull() {
                this[this.tableCoordinateSystemGroups.InformationSourceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRevisionDateNull() {
                return this.IsNull(this.tableCoordinateSystemGroups.RevisionDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRevisionDateNull() {
                this[this.tableCoordinateSystemGroups.RevisionDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemarksNull() {
                return this.IsNull(this.tableCoordinateSystemGroups.RemarksColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemarksNull() {
                this[this.tableCoordinateSystemGroups.RemarksColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CoordinateSystemsRow[] GetCoordinateSystemsRows() {
                if ((this.Table.ChildRelations["FK_CoordinateSystemGroups_CoordinateSystems"] == null)) {
                    return new CoordinateSystemsRow[0];
                }
                else {
                    return ((CoordinateSystemsRow[])(this.GetChildRows(this.Table.ChildRelations["FK_CoordinateSystemGroups_CoordinateSystems"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CoordinateSystemGroupsRow[] GetCoordinateSystemGroupsRows() {
                if ((this.Table.ChildRelations["CoordinateSystemGroups_CoordinateSystemGroups"] == null)) {
                    return new CoordinateSystemGroupsRow[0];
                }
                else {
                    return ((CoordinateSystemGroupsRow[])(this.GetChildRows(this.Table.ChildRelations["CoordinateSystemGroups_CoordinateSystemGroups"])));
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class GeographicAreasRow : global::System.Data.DataRow {
            private GeographicAreasDataTable tableGeographicAreas;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GeographicAreasRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableGeographicAreas = ((GeographicAreasDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AreaID {
                get {
                    return ((string)(this[this.tableGeographicAreas.AreaIDColumn]));
                }
                set {
                    this[this.tableGeographicAreas.AreaIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IsoA2Code {
                get {
                    try {
                        return ((string)(this[this.tableGeographicAreas.IsoA2CodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsoA2Code\' in table \'GeographicAreas\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGeographicAreas.IsoA2CodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IsoA3Code {
                get {
                    try {
                        return ((string)(this[this.tableGeographicAreas.IsoA3CodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsoA3Code\' in table \'GeographicAreas\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGeographicAreas.IsoA3CodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int IsoNCode {
                get {
                    try {
                        return ((int)(this[this.tableGeographicAreas.IsoNCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsoNCode\' in table \'GeographicAreas\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGeographicAreas.IsoNCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double SouthBoundLat {
                get {
                    try {
                        return ((double)(this[this.tableGeographicAreas.SouthBoundLatColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SouthBoundLat\' in table \'GeographicAreas\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGeographicAreas.SouthBoundLatColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double NorthBoundLat {
                get {
                    try {
                        return ((double)(this[this.tableGeographicAreas.NorthBoundLatColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NorthBoundLat\' in table \'GeographicAreas\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGeographicAreas.NorthBoundLatColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double WestBoundLon {
                get {
                    try {
                        return ((double)(this[this.tableGeographicAreas.WestBoundLonColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WestBoundLon\' in table \'GeographicAreas\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGeographicAreas.WestBoundLonColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double EastBoundLon {
                get {
                    try {
                        return ((double)(this[this.tableGeographicAreas.EastBoundLonColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EastBoundLon\' in table \'GeographicAreas\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGeographicAreas.EastBoundLonColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PolygonFileName {
                get {
                    try {
                        return ((string)(this[this.tableGeographicAreas.PolygonFileNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PolygonFileName\' in table \'GeographicAreas\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGeographicAreas.PolygonFileNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Editable {
                get {
                    return ((bool)(this[this.tableGeographicAreas.EditableColumn]));
                }
                set {
                    this[this.tableGeographicAreas.EditableColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InformationSource {
                get {
                    try {
                        return ((string)(this[this.tableGeographicAreas.InformationSourceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InformationSource\' in table \'GeographicAreas\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGeographicAreas.InformationSourceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RevisionDate {
                get {
                    try {
                        return ((string)(this[this.tableGeographicAreas.RevisionDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RevisionDate\' in table \'GeographicAreas\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGeographicAreas.RevisionDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Remarks {
                get {
                    try {
                        return ((string)(this[this.tableGeographicAreas.RemarksColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Remarks\' in table \'GeographicAreas\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGeographicAreas.RemarksColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsoA2CodeNull() {
                return this.IsNull(this.tableGeographicAreas.IsoA2CodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsoA2CodeNull() {
                this[this.tableGeographicAreas.IsoA2CodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsoA3CodeNull() {
                return this.IsNull(this.tableGeographicAreas.IsoA3CodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsoA3CodeNull() {
                this[this.tableGeographicAreas.IsoA3CodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsoNCodeNull() {
                return this.IsNull(this.tableGeographicAreas.IsoNCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsoNCodeNull() {
                this[this.tableGeographicAreas.IsoNCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSouthBoundLatNull() {
                return this.IsNull(this.tableGeographicAreas.SouthBoundLatColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSouthBoundLatNull() {
                this[this.tableGeographicAreas.SouthBoundLatColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNorthBoundLatNull() {
                return this.IsNull(this.tableGeographicAreas.NorthBoundLatColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNorthBoundLatNull() {
                this[this.tableGeographicAreas.NorthBoundLatColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWestBoundLonNull() {
                return this.IsNull(this.tableGeographicAreas.WestBoundLonColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWestBoundLonNull() {
                this[this.tableGeographicAreas.WestBoundLonColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEastBoundLonNull() {
                return this.IsNull(this.tableGeographicAreas.EastBoundLonColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEastBoundLonNull() {
                this[this.tableGeographicAreas.EastBoundLonColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPolygonFileNameNull() {
                return this.IsNull(this.tableGeographicAreas.PolygonFileNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPolygonFileNameNull() {
                this[this.tableGeographicAreas.PolygonFileNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInformationSourceNull() {
                return this.IsNull(this.tableGeographicAreas.InformationSourceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInformationSourceNull() {
                this[this.tableGeographicAreas.InformationSourceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRevisionDateNull() {
                return this.IsNull(this.tableGeographicAreas.RevisionDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRevisionDateNull() {
                this[this.tableGeographicAreas.RevisionDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemarksNull() {
                return this.IsNull(this.tableGeographicAreas.RemarksColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemarksNull() {
                this[this.tableGeographicAreas.RemarksColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CoordinateSystemGroupsRow[] GetCoordinateSystemGroupsRows() {
                if ((this.Table.ChildRelations["GeographicAreas_CoordinateSystemGroups"] == null)) {
                    return new CoordinateSystemGroupsRow[0];
                }
                else {
                    return ((CoordinateSystemGroupsRow[])(this.GetChildRows(this.Table.ChildRelations["GeographicAreas_CoordinateSystemGroups"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CoordinateSystemsRow[] GetCoordinateSystemsRows() {
                if ((this.Table.ChildRelations["GeographicAreas_CoordinateSystems"] == null)) {
                    return new CoordinateSystemsRow[0];
                }
                else {
                    return ((CoordinateSystemsRow[])(this.GetChildRows(this.Table.ChildRelations["GeographicAreas_CoordinateSystems"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TransformationsRow[] GetTransformationsRows() {
                if ((this.Table.ChildRelations["GeographicAreas_Transformations"] == null)) {
                    return new TransformationsRow[0];
                }
                else {
                    return ((TransformationsRow[])(this.GetChildRows(this.Table.ChildRelations["GeographicAreas_Transformations"])));
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class TransformationsRow : global::System.Data.DataRow {
            
            private TransformationsDataTable tableTransformations;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TransformationsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTransformations = ((TransformationsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TransformationID {
                get {
                    return ((string)(this[this.tableTransformations.TransformationIDColumn]));
                }
                set {
                    this[this.tableTransformations.TransformationIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TransformationModelID {
                get {
                    try {
                        return ((string)(this[this.tableTransformations.TransformationModelIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TransformationModelID\' in table \'Transformations\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableTransformations.TransformationModelIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SourceCoordinateSystemID {
                get {
                    try {
                        return ((string)(this[this.tableTransformations.SourceCoordinateSystemIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SourceCoordinateSystemID\' in table \'Transformations\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableTransformations.SourceCoordinateSystemIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SourceCoordinateSystemZN {
                get {
                    try {
                        return ((string)(this[this.tableTransformations.SourceCoordinateSystemZNColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SourceCoordinateSystemZN\' in table \'Transformations\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableTransformations.SourceCoordinateSystemZNColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SourceVerticalSystemID {
                get {
                    try {
                        return ((string)(this[this.tableTransformations.SourceVerticalSystemIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SourceVerticalSystemID\' in table \'Transformations\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableTransformations.SourceVerticalSystemIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SourceVerticalSystemZN {
                get {
                    try {
                        return ((string)(this[this.tableTransformations.SourceVerticalSystemZNColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SourceVerticalSystemZN\' in table \'Transformations\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableTransformations.SourceVerticalSystemZNColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TargetCoordinateSystemID {
                get {
                    try {
                        return ((string)(this[this.tableTransformations.TargetCoordinateSystemIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TargetCoordinateSystemID\' in table \'Transformations\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableTransformations.TargetCoordinateSystemIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TargetCoordinateSystemZN {
                get {
                    try {
                        return ((string)(this[this.tableTransformations.TargetCoordinateSystemZNColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TargetCoordinateSystemZN\' in table \'Transformations\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableTransformations.TargetCoordinateSystemZNColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TargetVerticalSystemID {
                get {
                    try {
                        return ((string)(this[this.tableTransformations.TargetVerticalSystemIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TargetVerticalSystemID\' in table \'Transformations\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableTransformations.TargetVerticalSystemIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TargetVerticalSystemZN {
                get {
                    try {
                        return ((string)(this[this.tableTransformations.TargetVerticalSystemZNColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TargetVerticalSystemZN\' in table \'Transformations\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableTransformations.TargetVerticalSystemZNColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AreaID {
                get {
                    try {
                        return ((string)(this[this.tableTransformations.AreaIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AreaID\' in table \'Transformations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTransformations.AreaIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Editable {
                get {
                    return ((bool)(this[this.tableTransformations.EditableColumn]));
                }
                set {
                    this[this.tableTransformations.EditableColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Preferable {
                get {
                    return ((bool)(this[this.tableTransformations.PreferableColumn]));
                }
                set {
                    this[this.tableTransformations.PreferableColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InformationSource {
                get {
                    try {
                        return ((string)(this[this.tableTransformations.InformationSourceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InformationSource\' in table \'Transformations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTransformations.InformationSourceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Remarks {
                get {
                    try {
                        return ((string)(this[this.tableTransformations.RemarksColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Remarks\' in table \'Transformations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTransformations.RemarksColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RevisionDate {
                get {
                    try {
                        return ((string)(this[this.tableTransformations.RevisionDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RevisionDate\' in table \'Transformations\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableTransformations.RevisionDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TransformationModelsRow TransformationModelsRow {
                get {
                    return ((TransformationModelsRow)(this.GetParentRow(this.Table.ParentRelations["FK_TransformationModels_Transformations"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_TransformationModels_Transformations"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GeographicAreasRow GeographicAreasRow {
                get {
                    return ((GeographicAreasRow)(this.GetParentRow(this.Table.ParentRelations["GeographicAreas_Transformations"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["GeographicAreas_Transformations"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CoordinateSystemsRow CoordinateSystemsRowParentByCoordinateSystems_Transformations_Target_Vertical {
                get {
                    return ((CoordinateSystemsRow)(this.GetParentRow(this.Table.ParentRelations["CoordinateSystems_Transformations_Target_Vertical"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["CoordinateSystems_Transformations_Target_Vertical"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CoordinateSystemsRow CoordinateSystemsRowParentByCoordinateSystems_Transformations_Target {
                get {
                    return ((CoordinateSystemsRow)(this.GetParentRow(this.Table.ParentRelations["CoordinateSystems_Transformations_Target"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["CoordinateSystems_Transformations_Target"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CoordinateSystemsRow CoordinateSystemsRowParentByCoordinateSystems_Transformations_Source {
                get {
                    return ((CoordinateSystemsRow)(this.GetParentRow(this.Table.ParentRelations["CoordinateSystems_Transformations_Source"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["CoordinateSystems_Transformations_Source"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CoordinateSystemsRow CoordinateSystemsRowParentByCoordinateSystems_Transformations_Source_Vertical {
                get {
                    return ((CoordinateSystemsRow)(this.GetParentRow(this.Table.ParentRelations["CoordinateSystems_Transformations_Source_Vertical"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["CoordinateSystems_Transformations_Source_Vertical"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTransformationModelIDNull() {
                return this.IsNull(this.tableTransformations.TransformationModelIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTransformationModelIDNull() {
                this[this.tableTransformations.TransformationModelIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSourceCoordinateSystemIDNull() {
                return this.IsNull(this.tableTransformations.SourceCoordinateSystemIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSourceCoordinateSystemIDNull() {
                this[this.tableTransformations.SourceCoordinateSystemIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSourceCoordinateSystemZNNull() {
                return this.IsNull(this.tableTransformations.SourceCoordinateSystemZNColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSourceCoordinateSystemZNNull() {
                this[this.tableTransformations.SourceCoordinateSystemZNColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSourceVerticalSystemIDNull() {
                return this.IsNull(this.tableTransformations.SourceVerticalSystemIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSourceVerticalSystemIDNull() {
                this[this.tableTransformations.SourceVerticalSystemIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSourceVerticalSystemZNNull() {
                return this.IsNull(this.tableTransformations.SourceVerticalSystemZNColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSourceVerticalSystemZNNull() {
                this[this.tableTransformations.SourceVerticalSystemZNColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTargetCoordinateSystemIDNull() {
                return this.IsNull(this.tableTransformations.TargetCoordinateSystemIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTargetCoordinateSystemIDNull() {
                this[this.tableTransformations.TargetCoordinateSystemIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTargetCoordinateSystemZNNull() {
                return this.IsNull(this.tableTransformations.TargetCoordinateSystemZNColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTargetCoordinateSystemZNNull() {
                this[this.tableTransformations.TargetCoordinateSystemZNColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTargetVerticalSystemIDNull() {
                return this.IsNull(this.tableTransformations.TargetVerticalSystemIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTargetVerticalSystemIDNull() {
                this[this.tableTransformations.TargetVerticalSystemIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTargetVerticalSystemZNNull() {
                return this.IsNull(this.tableTransformations.TargetVerticalSystemZNColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTargetVerticalSystemZNNull() {
                this[this.tableTransformations.TargetVerticalSystemZNColumn] = global::System.Convert.DBNull;
            }
        }
    }
}
#pragma warning restore 1591
