namespace EvdaNor {
    using System;

    public partial class CRSDataSet : global::System.Data.DataSet {
        public partial class CoordinateSystemsRow : global::System.Data.DataRow {

            public PrimeMeridiansRow PrimeMeridiansRow {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get {
                    return ((PrimeMeridiansRow)(this.GetParentRow(this.Table.ParentRelations["PrimeMeridians_CoordinateSystems"])));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["PrimeMeridians_CoordinateSystems"]);
                }
            }
            
            public GeographicAreasRow GeographicAreasRow {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get {
                    return ((GeographicAreasRow)(this.GetParentRow(this.Table.ParentRelations["GeographicAreas_CoordinateSystems"])));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["GeographicAreas_CoordinateSystems"]);
                }
            }
            
            public TransformationsRow TransformationsRow {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get {
                    return ((TransformationsRow)(this.GetParentRow(this.Table.ParentRelations["Transformations_CoordinateSystems"])));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Transformations_CoordinateSystems"]);
                }
            }
            
            public CoordinateSystemsRow CoordinateSystemsRowParent {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get {
                    return ((CoordinateSystemsRow)(this.GetParentRow(this.Table.ParentRelations["CoordinateSystems_CoordinateSystems"])));
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["CoordinateSystems_CoordinateSystems"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBaseSystemIDNull() {
                return this.IsNull(this.tableCoordinateSystems.BaseSystemIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBaseSystemIDNull() {
                this[this.tableCoordinateSystems.BaseSystemIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBaseSystemZNNull() {
                return this.IsNull(this.tableCoordinateSystems.BaseSystemZNColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBaseSystemZNNull() {
                this[this.tableCoordinateSystems.BaseSystemZNColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCoordinateSystemTypeNull() {
                return this.IsNull(this.tableCoordinateSystems.CoordinateSystemTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCoordinateSystemTypeNull() {
                this[this.tableCoordinateSystems.CoordinateSystemTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCoordinateAxesNameNull() {
                return this.IsNull(this.tableCoordinateSystems.CoordinateAxesNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCoordinateAxesNameNull() {
                this[this.tableCoordinateSystems.CoordinateAxesNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProjectionIDNull() {
                return this.IsNull(this.tableCoordinateSystems.ProjectionIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProjectionIDNull() {
                this[this.tableCoordinateSystems.ProjectionIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEllipsoidIDNull() {
                return this.IsNull(this.tableCoordinateSystems.EllipsoidIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEllipsoidIDNull() {
                this[this.tableCoordinateSystems.EllipsoidIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrimeMeridianIDNull() {
                return this.IsNull(this.tableCoordinateSystems.PrimeMeridianIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrimeMeridianIDNull() {
                this[this.tableCoordinateSystems.PrimeMeridianIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGroupIDNull() {
                return this.IsNull(this.tableCoordinateSystems.GroupIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGroupIDNull() {
                this[this.tableCoordinateSystems.GroupIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAreaIDNull() {
                return this.IsNull(this.tableCoordinateSystems.AreaIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAreaIDNull() {
                this[this.tableCoordinateSystems.AreaIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInformationSourceNull() {
                return this.IsNull(this.tableCoordinateSystems.InformationSourceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInformationSourceNull() {
                this[this.tableCoordinateSystems.InformationSourceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRevisionDateNull() {
                return this.IsNull(this.tableCoordinateSystems.RevisionDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRevisionDateNull() {
                this[this.tableCoordinateSystems.RevisionDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemarksNull() {
                return this.IsNull(this.tableCoordinateSystems.RemarksColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemarksNull() {
                this[this.tableCoordinateSystems.RemarksColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CoordinateSystemsRow[] GetCoordinateSystemsRows() {
                if ((this.Table.ChildRelations["CoordinateSystems_CoordinateSystems"] == null)) {
                    return new CoordinateSystemsRow[0];
                }
                else {
                    return ((CoordinateSystemsRow[])(this.GetChildRows(this.Table.ChildRelations["CoordinateSystems_CoordinateSystems"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TransformationsRow[] GetTransformationsRowsByCoordinateSystems_Transformations_Target_Vertical() {
                if ((this.Table.ChildRelations["CoordinateSystems_Transformations_Target_Vertical"] == null)) {
                    return new TransformationsRow[0];
                }
                else {
                    return ((TransformationsRow[])(this.GetChildRows(this.Table.ChildRelations["CoordinateSystems_Transformations_Target_Vertical"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TransformationsRow[] GetTransformationsRowsByCoordinateSystems_Transformations_Target() {
                if ((this.Table.ChildRelations["CoordinateSystems_Transformations_Target"] == null)) {
                    return new TransformationsRow[0];
                }
                else {
                    return ((TransformationsRow[])(this.GetChildRows(this.Table.ChildRelations["CoordinateSystems_Transformations_Target"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TransformationsRow[] GetTransformationsRowsByCoordinateSystems_Transformations_Source() {
                if ((this.Table.ChildRelations["CoordinateSystems_Transformations_Source"] == null)) {
                    return new TransformationsRow[0];
                }
                else {
                    return ((TransformationsRow[])(this.GetChildRows(this.Table.ChildRelations["CoordinateSystems_Transformations_Source"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TransformationsRow[] GetTransformationsRowsByCoordinateSystems_Transformations_Source_Vertical() {
                if ((this.Table.ChildRelations["CoordinateSystems_Transformations_Source_Vertical"] == null)) {
                    return new TransformationsRow[0];
                }
                else {
                    return ((TransformationsRow[])(this.GetChildRows(this.Table.ChildRelations["CoordinateSystems_Transformations_Source_Vertical"])));
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CoordinateAxesNamesRow : global::System.Data.DataRow {
            
            private CoordinateAxesNamesDataTable tableCoordinateAxesNames;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CoordinateAxesNamesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCoordinateAxesNames = ((CoordinateAxesNamesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CoordinateAxesName {
                get {
                    return ((string)(this[this.tableCoordinateAxesNames.CoordinateAxesNameColumn]));
                }
                set {
                    this[this.tableCoordinateAxesNames.CoordinateAxesNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Remarks {
                get {
                    try {
                        return ((string)(this[this.tableCoordinateAxesNames.RemarksColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Remarks\' in table \'CoordinateAxesNames\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCoordinateAxesNames.RemarksColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemarksNull() {
                return this.IsNull(this.tableCoordinateAxesNames.RemarksColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemarksNull() {
                this[this.tableCoordinateAxesNames.RemarksColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CoordinateSystemsRow[] GetCoordinateSystemsRows() {
                if ((this.Table.ChildRelations["FK_CoordinateAxesNames_CoordinateSystems"] == null)) {
                    return new CoordinateSystemsRow[0];
                }
                else {
                    return ((CoordinateSystemsRow[])(this.GetChildRows(this.Table.ChildRelations["FK_CoordinateAxesNames_CoordinateSystems"])));
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CoordinateSystemTypesRow : global::System.Data.DataRow {
            
            private CoordinateSystemTypesDataTable tableCoordinateSystemTypes;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CoordinateSystemTypesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCoordinateSystemTypes = ((CoordinateSystemTypesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CoordinateSystemType {
                get {
                    return ((string)(this[this.tableCoordinateSystemTypes.CoordinateSystemTypeColumn]));
                }
                set {
                    this[this.tableCoordinateSystemTypes.CoordinateSystemTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Remarks {
                get {
                    try {
                        return ((string)(this[this.tableCoordinateSystemTypes.RemarksColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Remarks\' in table \'CoordinateSystemTypes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCoordinateSystemTypes.RemarksColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemarksNull() {
                return this.IsNull(this.tableCoordinateSystemTypes.RemarksColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemarksNull() {
                this[this.tableCoordinateSystemTypes.RemarksColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CoordinateSystemsRow[] GetCoordinateSystemsRows() {
                if ((this.Table.ChildRelations["FK_CoordinateSystemTypes_CoordinateSystems"] == null)) {
                    return new CoordinateSystemsRow[0];
                }
                else {
                    return ((CoordinateSystemsRow[])(this.GetChildRows(this.Table.ChildRelations["FK_CoordinateSystemTypes_CoordinateSystems"])));
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class EllipsoidsRow : global::System.Data.DataRow {
            
            private EllipsoidsDataTable tableEllipsoids;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal EllipsoidsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableEllipsoids = ((EllipsoidsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EllipsoidID {
                get {
                    return ((string)(this[this.tableEllipsoids.EllipsoidIDColumn]));
                }
                set {
                    this[this.tableEllipsoids.EllipsoidIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double SemiMajorAxis {
                get {
                    try {
                        return ((double)(this[this.tableEllipsoids.SemiMajorAxisColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SemiMajorAxis\' in table \'Ellipsoids\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEllipsoids.SemiMajorAxisColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Flattening {
                get {
                    try {
                        return ((double)(this[this.tableEllipsoids.FlatteningColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Flattening\' in table \'Ellipsoids\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEllipsoids.FlatteningColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Editable {
                get {
                    return ((bool)(this[this.tableEllipsoids.EditableColumn]));
                }
                set {
                    this[this.tableEllipsoids.EditableColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InformationSource {
                get {
                    try {
                        return ((string)(this[this.tableEllipsoids.InformationSourceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InformationSource\' in table \'Ellipsoids\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEllipsoids.InformationSourceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Remarks {
                get {
                    try {
                        return ((string)(this[this.tableEllipsoids.RemarksColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Remarks\' in table \'Ellipsoids\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEllipsoids.RemarksColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RevisionDate {
                get {
                    try {
                        return ((string)(this[this.tableEllipsoids.RevisionDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RevisionDate\' in table \'Ellipsoids\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEllipsoids.RevisionDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSemiMajorAxisNull() {
                return this.IsNull(this.tableEllipsoids.SemiMajorAxisColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSemiMajorAxisNull() {
                this[this.tableEllipsoids.SemiMajorAxisColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFlatteningNull() {
                return this.IsNull(this.tableEllipsoids.FlatteningColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFlatteningNull() {
                this[this.tableEllipsoids.FlatteningColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInformationSourceNull() {
                return this.IsNull(this.tableEllipsoids.InformationSourceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInformationSourceNull() {
                this[this.tableEllipsoids.InformationSourceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemarksNull() {
                return this.IsNull(this.tableEllipsoids.RemarksColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemarksNull() {
                this[this.tableEllipsoids.RemarksColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRevisionDateNull() {
                return this.IsNull(this.tableEllipsoids.RevisionDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRevisionDateNull() {
                this[this.tableEllipsoids.RevisionDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CoordinateSystemsRow[] GetCoordinateSystemsRows() {
                if ((this.Table.ChildRelations["Ellipsoids_CoordinateSystems"] == null)) {
                    return new CoordinateSystemsRow[0];
                }
                else {
                    return ((CoordinateSystemsRow[])(this.GetChildRows(this.Table.ChildRelations["Ellipsoids_CoordinateSystems"])));
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PrimeMeridiansRow : global::System.Data.DataRow {
            
            private PrimeMeridiansDataTable tablePrimeMeridians;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PrimeMeridiansRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePrimeMeridians = ((PrimeMeridiansDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PrimeMeridianID {
                get {
                    return ((string)(this[this.tablePrimeMeridians.PrimeMeridianIDColumn]));
                }
                set {
                    this[this.tablePrimeMeridians.PrimeMeridianIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double GreenwichLongitude {
                get {
                    try {
                        return ((double)(this[this.tablePrimeMeridians.GreenwichLongitudeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GreenwichLongitude\' in table \'PrimeMeridians\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePrimeMeridians.GreenwichLongitudeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Editable {
                get {
                    return ((bool)(this[this.tablePrimeMeridians.EditableColumn]));
                }
                set {
                    this[this.tablePrimeMeridians.EditableColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InformationSource {
                get {
                    try {
                        return ((string)(this[this.tablePrimeMeridians.InformationSourceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InformationSource\' in table \'PrimeMeridians\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePrimeMeridians.InformationSourceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RevisionDate {
                get {
                    try {
                        return ((string)(this[this.tablePrimeMeridians.RevisionDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RevisionDate\' in table \'PrimeMeridians\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePrimeMeridians.RevisionDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Remarks {
                get {
                    try {
                        return ((string)(this[this.tablePrimeMeridians.RemarksColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Remarks\' in table \'PrimeMeridians\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePrimeMeridians.RemarksColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGreenwichLongitudeNull() {
                return this.IsNull(this.tablePrimeMeridians.GreenwichLongitudeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGreenwichLongitudeNull() {
                this[this.tablePrimeMeridians.GreenwichLongitudeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInformationSourceNull() {
                return this.IsNull(this.tablePrimeMeridians.InformationSourceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInformationSourceNull() {
                this[this.tablePrimeMeridians.InformationSourceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRevisionDateNull() {
                return this.IsNull(this.tablePrimeMeridians.RevisionDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRevisionDateNull() {
                this[this.tablePrimeMeridians.RevisionDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRemarksNull() {
                return this.IsNull(this.tablePrimeMeridians.RemarksColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRemarksNull() {
                this[this.tablePrimeMeridians.RemarksColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CoordinateSystemsRow[] GetCoordinateSystemsRows() {
                if ((this.Table.ChildRelations["PrimeMeridians_CoordinateSystems"] == null)) {
                    return new CoordinateSystemsRow[0];
                }
                else {
                    return ((CoordinateSystemsRow[])(this.GetChildRows(this.Table.ChildRelations["PrimeMeridians_CoordinateSystems"])));
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class LanguagesRow : global::System.Data.DataRow {
            
            private LanguagesDataTable tableLanguages;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal LanguagesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableLanguages = ((LanguagesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LanguageID {
                get {
                    return ((string)(this[this.tableLanguages.LanguageIDColumn]));
                }
                set {
                    this[this.tableLanguages.LanguageIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EnglishName {
                get {
                    return ((string)(this[this.tableLanguages.EnglishNameColumn]));
                }
                set {
                    this[this.tableLanguages.EnglishNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NativeName {
                get {
                    return ((string)(this[this.tableLanguages.NativeNameColumn]));
                }
                set {
                    this[this.tableLanguages.NativeNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Supported {
                get {
                    return ((bool)(this[this.tableLanguages.SupportedColumn]));
                }
                set {
                    this[this.tableLanguages.SupportedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LocalizedAbbreviationsRow[] GetLocalizedAbbreviationsRows() {
                if ((this.Table.ChildRelations["FK_Languages_LocalizedAbbreviations"] == null)) {
                    return new LocalizedAbbreviationsRow[0];
                }
                else {
                    return ((LocalizedAbbreviationsRow[])(this.GetChildRows(this.Table.ChildRelations["FK_Languages_LocalizedAbbreviations"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LocalizedNamesRow[] GetLocalizedNamesRows() {
                if ((this.Table.ChildRelations["FK_Languages_LocalizedNames"] == null)) {
                    return new LocalizedNamesRow[0];
                }
                else {
                    return ((LocalizedNamesRow[])(this.GetChildRows(this.Table.ChildRelations["FK_Languages_LocalizedNames"])));
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class LocalizedNamesRow : global::System.Data.DataRow {
            
            private LocalizedNamesDataTable tableLocalizedNames;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal LocalizedNamesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableLocalizedNames = ((LocalizedNamesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ObjectID {
                get {
                    return ((string)(this[this.tableLocalizedNames.ObjectIDColumn]));
                }
                set {
                    this[this.tableLocalizedNames.ObjectIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LanguageID {
                get {
                    return ((string)(this[this.tableLocalizedNames.LanguageIDColumn]));
                }
                set {
                    this[this.tableLocalizedNames.LanguageIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LocalizedName {
                get {
                    return ((string)(this[this.tableLocalizedNames.LocalizedNameColumn]));
                }
                set {
                    this[this.tableLocalizedNames.LocalizedNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LanguagesRow LanguagesRow {
                get {
                    return ((LanguagesRow)(this.GetParentRow(this.Table.ParentRelations["FK_Languages_LocalizedNames"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_Languages_LocalizedNames"]);
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class CoordinateSystemGroupsRow : global::System.Data.DataRow {
            
            private CoordinateSystemGroupsDataTable tableCoordinateSystemGroups;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CoordinateSystemGroupsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCoordinateSystemGroups = ((CoordinateSystemGroupsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GroupID {
                get {
                    return ((string)(this[this.tableCoordinateSystemGroups.GroupIDColumn]));
                }
                set {
                    this[this.tableCoordinateSystemGroups.GroupIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ParentGroup {
                get {
                    try {
                        return ((string)(this[this.tableCoordinateSystemGroups.ParentGroupColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ParentGroup\' in table \'CoordinateSystemGroups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCoordinateSystemGroups.ParentGroupColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AreaID {
                get {
                    try {
                        return ((string)(this[this.tableCoordinateSystemGroups.AreaIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AreaID\' in table \'CoordinateSystemGroups\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCoordinateSystemGroups.AreaIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Editable {
                get {
                    return ((bool)(this[this.tableCoordinateSystemGroups.EditableColumn]));
                }
                set {
                    this[this.tableCoordinateSystemGroups.EditableColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InformationSource {
                get {
                    try {
                        return ((string)(this[this.tableCoordinateSystemGroups.InformationSourceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InformationSource\' in table \'CoordinateSystemGroups\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableCoordinateSystemGroups.InformationSourceColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
