/*
 * Builds an in-memory relational model of coordinate systems and their groups, areas, axes, types,
 * ellipsoids, prime meridians, transformations, units and localized names as a DataSet with typed
 * tables. InitClass creates the sixteen tables first, then nine cascading foreign-key constraints,
 * then twenty-three named relations; both later steps reference table columns, so the tables must
 * already belong to the set. GetTypedDataSetSchema publishes the set's schema into a caller's
 * XmlSchemaSet and adds it only if a byte-compared copy is not already there. The nested
 * CoordinateSystemsDataTable supplies the column accessors that InitClass reads when naming key
 * columns. SchemaChanged reacts only to removals.
 */
namespace EvdaNor {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class CRSDataSet : global::System.Data.DataSet {
        /// <summary>
        /// Defines the whole schema in a fixed order: dataset settings, then tables, then
        /// foreign-key constraints, then relations. A constraint or relation whose columns belong
        /// to a table not yet in this set's Tables is rejected by ADO.NET, so reordering the blocks
        /// breaks construction.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // DataSetName is the root element name used when the set is written to or read from
            // XML.
            this.DataSetName = "CRSDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/CRSDataSet.xsd";
            // With EnforceConstraints on, any change that breaks a constraint added below throws
            // instead of being accepted. For example, adding a CoordinateSystems row whose
            // non-null GroupID has no matching CoordinateSystemGroups row throws.
            this.EnforceConstraints = true;
            // IncludeSchema makes the schema travel with the data when the set is serialized, so a
            // receiver can rebuild the tables and keys it describes.
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // Each table is stored in its own field and added to base.Tables; the fields give
            // typed access, while the collection makes the table part of this set for constraints,
            // relations and serialization.
            this.tableCoordinateSystems = new CoordinateSystemsDataTable();
            base.Tables.Add(this.tableCoordinateSystems);
            this.tableCoordinateAxesNames = new CoordinateAxesNamesDataTable();
            base.Tables.Add(this.tableCoordinateAxesNames);
            this.tableCoordinateSystemTypes = new CoordinateSystemTypesDataTable();
            base.Tables.Add(this.tableCoordinateSystemTypes);
            this.tableEllipsoids = new EllipsoidsDataTable();
            base.Tables.Add(this.tableEllipsoids);
            this.tablePrimeMeridians = new PrimeMeridiansDataTable();
            base.Tables.Add(this.tablePrimeMeridians);
            this.tableLanguages = new LanguagesDataTable();
            base.Tables.Add(this.tableLanguages);
            this.tableLocalizedNames = new LocalizedNamesDataTable();
            base.Tables.Add(this.tableLocalizedNames);
            this.tableCoordinateSystemGroups = new CoordinateSystemGroupsDataTable();
            base.Tables.Add(this.tableCoordinateSystemGroups);
            this.tableGeographicAreas = new GeographicAreasDataTable();
            base.Tables.Add(this.tableGeographicAreas);
            this.tableTransformations = new TransformationsDataTable();
            base.Tables.Add(this.tableTransformations);
            this.tableTransformationModels = new TransformationModelsDataTable();
            base.Tables.Add(this.tableTransformationModels);
            this.tableTransformationParameters = new TransformationParametersDataTable();
            base.Tables.Add(this.tableTransformationParameters);
            this.tableTransformationValues = new TransformationValuesDataTable();
            base.Tables.Add(this.tableTransformationValues);
            this.tableUnitTypes = new UnitTypesDataTable();
            base.Tables.Add(this.tableUnitTypes);
            this.tableUnitOfMeasure = new UnitOfMeasureDataTable();
            base.Tables.Add(this.tableUnitOfMeasure);
            this.tableLocalizedAbbreviations = new LocalizedAbbreviationsDataTable();
            base.Tables.Add(this.tableLocalizedAbbreviations);
            // A single variable is reused for the nine constraints; each is added to its child
            // table before its rules are set, and the rules still apply because the same object is
            // kept in that table's Constraints.
            global::System.Data.ForeignKeyConstraint fkc;
            // The constraint lives on the child table, the one holding the referencing column:
            // here CoordinateSystems.GroupID must match an existing
            // CoordinateSystemGroups.GroupID.
            fkc = new global::System.Data.ForeignKeyConstraint("FK_CoordinateSystemGroups_CoordinateSystems", new global::System.Data.DataColumn[] {
                        this.tableCoordinateSystemGroups.GroupIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableCoordinateSystems.GroupIDColumn});
            this.tableCoordinateSystems.Constraints.Add(fkc);
            // AcceptRejectRule.None keeps AcceptChanges and RejectChanges on a parent row from
            // also being applied to its child rows.
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            // Cascade on delete removes child rows with their parent: deleting the group with
            // GroupID 5 deletes every CoordinateSystems row whose GroupID is 5.
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            // Cascade on update rewrites child keys when the parent key changes: renumbering a
            // group from 5 to 6 changes the GroupID of its coordinate systems from 5 to 6 as well.
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // Ties CoordinateSystems.CoordinateAxesName to CoordinateAxesNames; deleting an
            // axes-name row deletes every coordinate system that uses it.
            fkc = new global::System.Data.ForeignKeyConstraint("FK_CoordinateAxesNames_CoordinateSystems", new global::System.Data.DataColumn[] {
                        this.tableCoordinateAxesNames.CoordinateAxesNameColumn}, new global::System.Data.DataColumn[] {
                        this.tableCoordinateSystems.CoordinateAxesNameColumn});
            this.tableCoordinateSystems.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // Ties CoordinateSystems.CoordinateSystemType to CoordinateSystemTypes with the same
            // cascade rules as the group constraint.
            fkc = new global::System.Data.ForeignKeyConstraint("FK_CoordinateSystemTypes_CoordinateSystems", new global::System.Data.DataColumn[] {
                        this.tableCoordinateSystemTypes.CoordinateSystemTypeColumn}, new global::System.Data.DataColumn[] {
                        this.tableCoordinateSystems.CoordinateSystemTypeColumn});
            this.tableCoordinateSystems.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // Deleting a Languages row cascades to its LocalizedNames rows; a second constraint
            // further down does the same for LocalizedAbbreviations.
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Languages_LocalizedNames", new global::System.Data.DataColumn[] {
                        this.tableLanguages.LanguageIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableLocalizedNames.LanguageIDColumn});
            this.tableLocalizedNames.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // TransformationModels is a parent of both Transformations and
            // TransformationParameters, so deleting one model removes the transformations and
            // parameters that reference it.
            fkc = new global::System.Data.ForeignKeyConstraint("FK_TransformationModels_Transformations", new global::System.Data.DataColumn[] {
                        this.tableTransformationModels.TransformationModelIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableTransformations.TransformationModelIDColumn});
            this.tableTransformations.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // Forms the first link of a chain: TransformationModels cascades to
            // TransformationParameters, which in turn cascades to TransformationValues through the
            // composite key below.
            fkc = new global::System.Data.ForeignKeyConstraint("FK_TransformationModels_TransformationParameters", new global::System.Data.DataColumn[] {
                        this.tableTransformationModels.TransformationModelIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableTransformationParameters.TransformationModelIDColumn});
            this.tableTransformationParameters.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // Composite key of model and parameter IDs: a value row with model 3 and parameter 7
            // matches only the parameter row holding both 3 and 7. Deleting a model therefore
            // removes its parameters and, through them, their values.
            fkc = new global::System.Data.ForeignKeyConstraint("FK_TransformationParameters_TransformationValues", new global::System.Data.DataColumn[] {
                        this.tableTransformationParameters.TransformationModelIDColumn,
                        this.tableTransformationParameters.TransformationParameterIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableTransformationValues.TransformationModelIDColumn,
                        this.tableTransformationValues.TransformationParameterIDColumn});
            this.tableTransformationValues.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // Ties UnitOfMeasure.UnitType to UnitTypes; deleting a unit type deletes its units.
            fkc = new global::System.Data.ForeignKeyConstraint("FK_UnitTypes_UnitOfMeasure", new global::System.Data.DataColumn[] {
                        this.tableUnitTypes.UnitTypeColumn}, new global::System.Data.DataColumn[] {
                        this.tableUnitOfMeasure.UnitTypeColumn});
            this.tableUnitOfMeasure.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // Second cascade from Languages, so removing a language removes both its localized
            // names and its localized abbreviations.
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Languages_LocalizedAbbreviations", new global::System.Data.DataColumn[] {
                        this.tableLanguages.LanguageIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableLocalizedAbbreviations.LanguageIDColumn});
            this.tableLocalizedAbbreviations.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // The first nine relations reuse the constraint names and column pairs above. Every
            // relation here passes false for creating constraints, so they add parent and child
            // navigation without adding any new checks.
            this.relationFK_CoordinateSystemGroups_CoordinateSystems = new global::System.Data.DataRelation(
                "FK_CoordinateSystemGroups_CoordinateSystems", 
                new global::System.Data.DataColumn[] {
                        this.tableCoordinateSystemGroups.GroupIDColumn}, 
                new global::System.Data.DataColumn[] {
                        this.tableCoordinateSystems.GroupIDColumn}, false);
            // Relations go into this set's Relations collection, which requires both tables to
            // belong to this set already.
            this.Relations.Add(this.relationFK_CoordinateSystemGroups_CoordinateSystems);
            this.relationFK_CoordinateAxesNames_CoordinateSystems = new global::System.Data.DataRelation(
                "FK_CoordinateAxesNames_CoordinateSystems", 
                new global::System.Data.DataColumn[] {
                        this.tableCoordinateAxesNames.CoordinateAxesNameColumn}, 
                new global::System.Data.DataColumn[] {
                        this.tableCoordinateSystems.CoordinateAxesNameColumn}, false);
            this.Relations.Add(this.relationFK_CoordinateAxesNames_CoordinateSystems);
            this.relationFK_CoordinateSystemTypes_CoordinateSystems = new global::System.Data.DataRelation(
                "FK_CoordinateSystemTypes_CoordinateSystems", 
                new global::System.Data.DataColumn[] {
                        this.tableCoordinateSystemTypes.CoordinateSystemTypeColumn}, 
                new global::System.Data.DataColumn[] {
                        this.tableCoordinateSystems.CoordinateSystemTypeColumn}, false);
            this.Relations.Add(this.relationFK_CoordinateSystemTypes_CoordinateSystems);
            this.relationFK_Languages_LocalizedNames = new global::System.Data.DataRelation(
                "FK_Languages_LocalizedNames", 
                new global::System.Data.DataColumn[] {
                        this.tableLanguages.LanguageIDColumn}, 
                new global::System.Data.DataColumn[] {
                        this.tableLocalizedNames.LanguageIDColumn}, false);
            this.Relations.Add(this.relationFK_Languages_LocalizedNames);
            this.relationFK_TransformationModels_Transformations = new global::System.Data.DataRelation(
                "FK_TransformationModels_Transformations", 
                new global::System.Data.DataColumn[] {
                        this.tableTransformationModels.TransformationModelIDColumn}, 
                new global::System.Data.DataColumn[] {
                        this.tableTransformations.TransformationModelIDColumn}, false);
            this.Relations.Add(this.relationFK_TransformationModels_Transformations);
            this.relationFK_TransformationModels_TransformationParameters = new global::System.Data.DataRelation(
                "FK_TransformationModels_TransformationParameters", 
                new global::System.Data.DataColumn[] {
                        this.tableTransformationModels.TransformationModelIDColumn}, 
                new global::System.Data.DataColumn[] {
                        this.tableTransformationParameters.TransformationModelIDColumn}, false);
            this.Relations.Add(this.relationFK_TransformationModels_TransformationParameters);
            this.relationFK_TransformationParameters_TransformationValues = new global::System.Data.DataRelation(
                "FK_TransformationParameters_TransformationValues", 
                new global::System.Data.DataColumn[] {
                        this.tableTransformationParameters.TransformationModelIDColumn,
                        this.tableTransformationParameters.TransformationParameterIDColumn}, 
                new global::System.Data.DataColumn[] {
                        this.tableTransformationValues.TransformationModelIDColumn,
                        this.tableTransformationValues.TransformationParameterIDColumn}, false);
            this.Relations.Add(this.relationFK_TransformationParameters_TransformationValues);
            this.relationFK_UnitTypes_UnitOfMeasure = new global::System.Data.DataRelation(
                "FK_UnitTypes_UnitOfMeasure", 
                new global::System.Data.DataColumn[] {
                        this.tableUnitTypes.UnitTypeColumn}, 
                new global::System.Data.DataColumn[] {
                        this.tableUnitOfMeasure.UnitTypeColumn}, false);
            this.Relations.Add(this.relationFK_UnitTypes_UnitOfMeasure);
            this.relationFK_Languages_LocalizedAbbreviations = new global::System.Data.DataRelation(
                "FK_Languages_LocalizedAbbreviations", 
                new global::System.Data.DataColumn[] {
                        this.tableLanguages.LanguageIDColumn}, 
                new global::System.Data.DataColumn[] {
                        this.tableLocalizedAbbreviations.LanguageIDColumn}, false);
            this.Relations.Add(this.relationFK_Languages_LocalizedAbbreviations);
            // From here on, the fourteen relations have no matching constraint: CoordinateSystems
            // rows may hold EllipsoidID, PrimeMeridianID, AreaID or ProjectionID values with no
            // parent row, and deleting a parent does not cascade.
            this.relationEllipsoids_CoordinateSystems = new global::System.Data.DataRelation(
                "Ellipsoids_CoordinateSystems", 
                new global::System.Data.DataColumn[] {
                        this.tableEllipsoids.EllipsoidIDColumn}, 
                new global::System.Data.DataColumn[] {
                        this.tableCoordinateSystems.EllipsoidIDColumn}, false);
            this.Relations.Add(this.relationEllipsoids_CoordinateSystems);
            this.relationPrimeMeridians_CoordinateSystems = new global::System.Data.DataRelation(
                "PrimeMeridians_CoordinateSystems", 
                new global::System.Data.DataColumn[] {
                        this.tablePrimeMeridians.PrimeMeridianIDColumn}, 
                new global::System.Data.DataColumn[] {
                        this.tableCoordinateSystems.PrimeMeridianIDColumn}, false);
            this.Relations.Add(this.relationPrimeMeridians_CoordinateSystems);
            // Self relation on CoordinateSystemGroups: a group's ParentGroup points at another
            // group's GroupID, letting groups form a hierarchy that can be walked through this
            // relation.
            this.relationCoordinateSystemGroups_CoordinateSystemGroups = new global::System.Data.DataRelation(
                "CoordinateSystemGroups_CoordinateSystemGroups", 
                new global::System.Data.DataColumn[] {
                        this.tableCoordinateSystemGroups.GroupIDColumn}, 
                new global::System.Data.DataColumn[] {
                        this.tableCoordinateSystemGroups.ParentGroupColumn}, false);
            this.Relations.Add(this.relationCoordinateSystemGroups_CoordinateSystemGroups);
            // GeographicAreas is a parent through AreaID of three tables: CoordinateSystemGroups,
            // CoordinateSystems and Transformations.
            this.relationGeographicAreas_CoordinateSystemGroups = new global::System.Data.DataRelation(
                "GeographicAreas_CoordinateSystemGroups", 
                new global::System.Data.DataColumn[] {
                        this.tableGeographicAreas.AreaIDColumn}, 
                new global::System.Data.DataColumn[] {
                        this.tableCoordinateSystemGroups.AreaIDColumn}, false);
            this.Relations.Add(this.relationGeographicAreas_CoordinateSystemGroups);
            this.relationGeographicAreas_CoordinateSystems = new global::System.Data.DataRelation(
                "GeographicAreas_CoordinateSystems", 
                new global::System.Data.DataColumn[] {
                        this.tableGeographicAreas.AreaIDColumn}, 
                new global::System.Data.DataColumn[] {
                        this.tableCoordinateSystems.AreaIDColumn}, false);
            this.Relations.Add(this.relationGeographicAreas_CoordinateSystems);
            // Links a coordinate system's ProjectionID to a Transformations row's
            // TransformationID, so a projection is looked up among the transformations.
            this.relationTransformations_CoordinateSystems = new global::System.Data.DataRelation(
                "Transformations_CoordinateSystems", 
                new global::System.Data.DataColumn[] {
                        this.tableTransformations.TransformationIDColumn}, 
                new global::System.Data.DataColumn[] {
                        this.tableCoordinateSystems.ProjectionIDColumn}, false);
            this.Relations.Add(this.relationTransformations_CoordinateSystems);
            this.relationGeographicAreas_Transformations = new global::System.Data.DataRelation(
                "GeographicAreas_Transformations", 
                new global::System.Data.DataColumn[] {
                        this.tableGeographicAreas.AreaIDColumn}, 
                new global::System.Data.DataColumn[] {
                        this.tableTransformations.AreaIDColumn}, false);
            this.Relations.Add(this.relationGeographicAreas_Transformations);
            // Composite link on transformation ID plus model ID, so a value row belongs to one
            // transformation under one model; it sits alongside the model-and-parameter key that
            // TransformationValues also carries.
            this.relationTransformations_TransformationValues = new global::System.Data.DataRelation(
                "Transformations_TransformationValues", 
                new global::System.Data.DataColumn[] {
                        this.tableTransformations.TransformationIDColumn,
                        this.tableTransformations.TransformationModelIDColumn}, 
                new global::System.Data.DataColumn[] {
                        this.tableTransformationValues.TransformationIDColumn,
                        this.tableTransformationValues.TransformationModelIDColumn}, false);
            this.Relations.Add(this.relationTransformations_TransformationValues);
            this.relationUnitTypes_TransformationParameters = new global::System.Data.DataRelation(
                "UnitTypes_TransformationParameters", 
                new global::System.Data.DataColumn[] {
                        this.tableUnitTypes.UnitTypeColumn}, 
                new global::System.Data.DataColumn[] {
                        this.tableTransformationParameters.UnitTypeColumn}, false);
            this.Relations.Add(this.relationUnitTypes_TransformationParameters);
            // Self relation on the CoordinateSystemID and CoordinateSystemZN pair: a row's
            // BaseSystemID and BaseSystemZN name another coordinate system it is based on. Both
            // columns must match, so the pair, not the ID alone, identifies a system.
            this.relationCoordinateSystems_CoordinateSystems = new global::System.Data.DataRelation(
                "CoordinateSystems_CoordinateSystems", 
                new global::System.Data.DataColumn[] {
                        this.tableCoordinateSystems.CoordinateSystemIDColumn,
                        this.tableCoordinateSystems.CoordinateSystemZNColumn}, 
                new global::System.Data.DataColumn[] {
                        this.tableCoordinateSystems.BaseSystemIDColumn,
                        this.tableCoordinateSystems.BaseSystemZNColumn}, false);
            this.Relations.Add(this.relationCoordinateSystems_CoordinateSystems);
            // Four relations from CoordinateSystems to Transformations, one for each of the target
            // vertical, target, source and source vertical column pairs. Each uses the same
            // two-column key as the base-system relation.
            this.relationCoordinateSystems_Transformations_Target_Vertical = new global::System.Data.DataRelation(
                "CoordinateSystems_Transformations_Target_Vertical", 
                new global::System.Data.DataColumn[] {
                        this.tableCoordinateSystems.CoordinateSystemIDColumn,
                        this.tableCoordinateSystems.CoordinateSystemZNColumn}, 
                new global::System.Data.DataColumn[] {
                        this.tableTransformations.TargetVerticalSystemIDColumn,
                        this.tableTransformations.TargetVerticalSystemZNColumn}, false);
            this.Relations.Add(this.relationCoordinateSystems_Transformations_Target_Vertical);
            this.relationCoordinateSystems_Transformations_Target = new global::System.Data.DataRelation(
                "CoordinateSystems_Transformations_Target", 
                new global::System.Data.DataColumn[] {
                        this.tableCoordinateSystems.CoordinateSystemIDColumn,
                        this.tableCoordinateSystems.CoordinateSystemZNColumn}, 
                new global::System.Data.DataColumn[] {
                        this.tableTransformations.TargetCoordinateSystemIDColumn,
                        this.tableTransformations.TargetCoordinateSystemZNColumn}, false);
            this.Relations.Add(this.relationCoordinateSystems_Transformations_Target);
            this.relationCoordinateSystems_Transformations_Source = new global::System.Data.DataRelation(
                "CoordinateSystems_Transformations_Source", 
                new global::System.Data.DataColumn[] {
                        this.tableCoordinateSystems.CoordinateSystemIDColumn,
                        this.tableCoordinateSystems.CoordinateSystemZNColumn}, 
                new global::System.Data.DataColumn[] {
                        this.tableTransformations.SourceCoordinateSystemIDColumn,
                        this.tableTransformations.SourceCoordinateSystemZNColumn}, false);
            this.Relations.Add(this.relationCoordinateSystems_Transformations_Source);
            this.relationCoordinateSystems_Transformations_Source_Vertical = new global::System.Data.DataRelation(
                "CoordinateSystems_Transformations_Source_Vertical", 
                new global::System.Data.DataColumn[] {
                        this.tableCoordinateSystems.CoordinateSystemIDColumn,
                        this.tableCoordinateSystems.CoordinateSystemZNColumn}, 
                new global::System.Data.DataColumn[] {
                        this.tableTransformations.SourceVerticalSystemIDColumn,
                        this.tableTransformations.SourceVerticalSystemZNColumn}, false);
            this.Relations.Add(this.relationCoordinateSystems_Transformations_Source_Vertical);
        }
        
        /// <summary>
        /// These ShouldSerialize methods follow the component-model naming pattern for the matching
        /// table properties, and each returns false, so those table properties are never reported
        /// as having a value to persist.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeCoordinateSystems() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeCoordinateAxesNames() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeCoordinateSystemTypes() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeEllipsoids() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializePrimeMeridians() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeLanguages() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeLocalizedNames() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeCoordinateSystemGroups() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeGeographicAreas() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTransformations() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTransformationModels() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTransformationParameters() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTransformationValues() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeUnitTypes() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeUnitOfMeasure() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeLocalizedAbbreviations() {
            return false;
        }
        
        /// <summary>
        /// Collection-change handler that acts on Remove only; Add and Refresh are ignored, so
        /// InitVars runs again only after a table or relation has been taken out.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Returns a complex type whose content is an xs:any in this set's namespace and registers
        /// the full set schema in xs. The schema is not added twice when a matching copy is already
        /// present.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // A fresh instance is built only to read its Namespace and schema; it holds no data.
            CRSDataSet ds = new CRSDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            // The any particle lets content from the set's namespace appear inside the returned
            // type, with the real element definitions coming from the schema placed in xs.
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            // The set schema is checked and added after the returned type has been assembled, and
            // xs may already hold schemas for the same target namespace.
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // When no schema in xs uses this target namespace, the comparison is skipped and the
            // schema is added directly.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                // Both schemas are serialized to memory streams so they can be compared as bytes;
                // the finally block closes both streams, whether a match returns early or the loop
                // ends.
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        // s2 is truncated before each write so bytes left from a longer earlier
                        // candidate do not remain in it.
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Candidates of a different serialized length are skipped without reading
                        // any bytes.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // The loop body is empty; the condition both checks position and reads
                            // one byte from each stream, stopping at the end of s1 or at the first
                            // pair of bytes that differ.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // When the scan reached the end of s1, the candidate is treated as
                            // already present and the type is returned without adding the schema a
                            // second time.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when the namespace is absent or no candidate ended the scan at the end of
            // s1; xs may then hold more than one schema for this namespace.
            xs.Add(dsSchema);
            return type;
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class CoordinateSystemsDataTable : global::System.Data.TypedTableBase<CoordinateSystemsRow> {
            
            /// <summary>
            /// Each column field caches the DataColumn for one column so the accessors below return
            /// it without a lookup by name.
            /// </summary>
            private global::System.Data.DataColumn columnCoordinateSystemID;
            
            private global::System.Data.DataColumn columnCoordinateSystemZN;
            
            private global::System.Data.DataColumn columnBaseSystemID;
            
            private global::System.Data.DataColumn columnBaseSystemZN;
            
            private global::System.Data.DataColumn columnCoordinateSystemType;
            
            private global::System.Data.DataColumn columnCoordinateAxesName;
            
            private global::System.Data.DataColumn columnProjectionID;
            
            private global::System.Data.DataColumn columnEllipsoidID;
            
            private global::System.Data.DataColumn columnPrimeMeridianID;
            
            private global::System.Data.DataColumn columnGroupID;
            
            private global::System.Data.DataColumn columnAreaID;
            
            private global::System.Data.DataColumn columnEditable;
            
            private global::System.Data.DataColumn columnInformationSource;
            
            private global::System.Data.DataColumn columnRevisionDate;
            
            private global::System.Data.DataColumn columnRemarks;
            
            /// <summary>
            /// Delegate fields that back the table's typed row events for changing, changed,
            /// deleting and deleted.
            /// </summary>
            private CoordinateSystemsRowChangeEventHandler coordinateSystemsRowChanging;
            
            private CoordinateSystemsRowChangeEventHandler coordinateSystemsRowChanged;
            
            private CoordinateSystemsRowChangeEventHandler coordinateSystemsRowDeleting;
            
            private CoordinateSystemsRowChangeEventHandler coordinateSystemsRowDeleted;
            
            /// <summary>
            /// TableName is set before initialization so the columns are built on a table that
            /// already has its final name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CoordinateSystemsDataTable() {
                this.TableName = "CoordinateSystems";
                // BeginInit and EndInit bracket InitClass, so the DataTable completes its
                // initialization only after all columns have been defined.
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies table-level settings from an existing table, but not its columns or rows.
            /// table must belong to a DataSet, because each check reads table.DataSet.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CoordinateSystemsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // A setting is copied only when it differs from the owning DataSet's value. For
                // example, a case-sensitive table in a case-insensitive set gets CaseSensitive
                // true here, while a matching value is left alone.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their string names instead of by reference, so two equal
                // cultures count as the same.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are always copied, with no comparison against the
                // DataSet.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// Used when the table is rebuilt from serialized data: the base constructor restores
            /// the columns, and InitVars is then called so this table's cached column fields can
            /// refer to the restored columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected CoordinateSystemsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// InitClass uses this column together with CoordinateSystemZNColumn as the two-column
            /// parent key for the base-system relation and all four Transformations relations.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CoordinateSystemIDColumn {
                get {
                    return this.columnCoordinateSystemID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CoordinateSystemZNColumn {
                get {
                    return this.columnCoordinateSystemZN;
                }
            }
            
            /// <summary>
            /// Child side of the self relation, paired with BaseSystemZNColumn; both must match a
            /// parent's ID and ZN pair.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BaseSystemIDColumn {
                get {
                    return this.columnBaseSystemID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BaseSystemZNColumn {
                get {
                    return this.columnBaseSystemZN;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CoordinateSystemTypeColumn {
                get {
                    return this.columnCoordinateSystemType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CoordinateAxesNameColumn {
                get {
                    return this.columnCoordinateAxesName;
                }
            }
            
            /// <summary>
            /// Child key that InitClass matches against Transformations.TransformationID in a
            /// relation without a constraint.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProjectionIDColumn {
                get {
                    return this.columnProjectionID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EllipsoidIDColumn {
                get {
                    return this.columnEllipsoidID;
                }
            }
            
            /// <summary>
            /// Child key for the PrimeMeridians relation, which has no constraint, so values with
            /// no matching prime meridian are accepted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PrimeMeridianIDColumn {
                get {
                    return this.columnPrimeMeridianID;
                }
            }
        }
    }
}

#pragma warning restore 1591
