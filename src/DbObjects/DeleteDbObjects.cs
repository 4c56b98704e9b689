/*
 * Deletes ellipsoids, prime meridians, geographic areas, transformations and coordinate systems
 * from the SQLite database at EvdaNorPaths.CrsDatabase, and removes the matching rows from the
 * shared CRSDataSet cache. Each public method opens its own connection and starts a transaction.
 * It runs a parameterised DELETE for the object and another for its LocalizedNames entries, plus
 * one for TransformationValues when deleting a transformation, then marks the cached rows deleted.
 * The dataset accepts its changes only after the transaction commits; any failure rolls the
 * transaction back, rejects the dataset's pending changes and surfaces as an EvdaNorUIException
 * with a localized message.
 */
using System;
using System.Globalization;
using System.Data;
using System.Data.Common;

namespace EvdaNor.DbObjects
{
    using Common;
    using Exceptions;

    /// <summary>
    /// Each Delete method opens and disposes its own connection, so nothing about the database
    /// carries over between calls; the cached CRSDataSet is the only state they share.
    /// </summary>
    public class DeleteDbObjects
    {
        /// <summary>
        /// Cache that every delete updates in step with the database; since it is the caller's
        /// instance, the caller sees the removed rows disappear after a successful delete.
        /// </summary>
        private readonly CRSDataSet _crsDataSet;

        public DeleteDbObjects(CRSDataSet crsDataSet)
        {
            _crsDataSet = crsDataSet;
        }

        private static void SetDeleteCommand(DbCommand command, string commandText, params string[] values)
        {
            command.CommandText = commandText;
            // The command comes from the command builder with its own generated parameters, which
            // are cleared so that only the @p ones remain.
            command.Parameters.Clear();
            for (int index = 0; index < values.Length; index++)
            {
                DbParameter parameter = command.CreateParameter();
                parameter.ParameterName = "@p" + index;
                // A null id is bound as an empty string rather than left without a value, so the
                // statement then matches rows whose key is the empty string.
                parameter.Value = values[index] ?? string.Empty;
                command.Parameters.Add(parameter);
            }
        }

        /// <summary>
        /// Removes one ellipsoid row and all its LocalizedNames rows from the database inside a
        /// single transaction, then drops the cached ellipsoid row and its name for the current
        /// language. An id that matches nothing deletes nothing and still commits without error.
        /// </summary>
        public void DeleteEllipsoid(string ellipsoidId)
        {
            // The factory lookup and Open run outside both try blocks, so an unregistered provider
            // or an unopenable file escapes as the provider's own exception rather than as
            // EvdaNorUIException, and the dataset is left untouched.
            DbProviderFactory factory = DbProviderFactories.GetFactory("System.Data.SQLite");
            using (DbConnection connection = factory.CreateConnection())
            {
                // EvdaNorPaths.CrsDatabase must already hold the database path, as RegistryHelper
                // sets it; the path is appended to the connection string as it stands.
                connection.ConnectionString = "Data Source=" + EvdaNorPaths.CrsDatabase;
                connection.Open();
                // If the connection is not open after Open, the method returns without deleting
                // anything and without reporting an error.
                if (connection.State == ConnectionState.Open)
                {
                    try
                    {
                        // A failure here is caught only by the outer handler, since there is no
                        // transaction yet to roll back.
                        DbTransaction dbTransaction = connection.BeginTransaction();
                        try
                        {
                            using (DbDataAdapter dataAdapter = factory.CreateDataAdapter())
                            {
                                // The adapter and command builder are used to produce a delete
                                // command already bound to this connection; the builder needs a
                                // select command on the target table to generate it.
                                dataAdapter.SelectCommand = factory.CreateCommand();
                                dataAdapter.SelectCommand.CommandText = "SELECT * FROM Ellipsoids";
                                dataAdapter.SelectCommand.Connection = connection;
                                DbCommandBuilder commandBuilder = factory.CreateCommandBuilder();
                                commandBuilder.DataAdapter = dataAdapter;
                                // RefreshSchema makes the builder read the Ellipsoids schema from
                                // the select text before the commands are generated.
                                commandBuilder.RefreshSchema();
                                dataAdapter.UpdateCommand = commandBuilder.GetUpdateCommand();
                                dataAdapter.InsertCommand = commandBuilder.GetInsertCommand();
                                dataAdapter.DeleteCommand = commandBuilder.GetDeleteCommand();
                                // The generated delete text is replaced by a delete keyed on
                                // EllipsoidID alone.
                                SetDeleteCommand(dataAdapter.DeleteCommand, "DELETE FROM Ellipsoids WHERE EllipsoidID = @p0", ellipsoidId);
                                dataAdapter.DeleteCommand.ExecuteNonQuery();
                                // The same adapter is reused for the LocalizedNames table:
                                // changing the select text and attaching a fresh builder yields
                                // commands for that table instead of Ellipsoids.
                                dataAdapter.SelectCommand.CommandText = "SELECT * FROM LocalizedNames";
                                commandBuilder = factory.CreateCommandBuilder();
                                commandBuilder.DataAdapter = dataAdapter;
                                dataAdapter.UpdateCommand = commandBuilder.GetUpdateCommand();
                                dataAdapter.InsertCommand = commandBuilder.GetInsertCommand();
                                dataAdapter.DeleteCommand = commandBuilder.GetDeleteCommand();
                                // LocalizedNames rows are looked up in the cache by ObjectID plus
                                // LanguageID, but deleting by ObjectID only removes the names in
                                // every language.
                                SetDeleteCommand(dataAdapter.DeleteCommand, "DELETE FROM LocalizedNames WHERE ObjectID = @p0", ellipsoidId);
                                dataAdapter.DeleteCommand.ExecuteNonQuery();
                                // Cached rows are only marked deleted here; Find returns null when
                                // the id is not cached, in which case nothing changes in the
                                // cache.
                                CRSDataSet.EllipsoidsRow el = _crsDataSet.Ellipsoids.FindByEllipsoidID(ellipsoidId);
                                if (el != null) el.Delete();
                                // Only the name row for the current language is looked up in the
                                // cache, whereas the database delete above removed all languages.
                                CRSDataSet.LocalizedNamesRow ln = _crsDataSet.LocalizedNames.FindByObjectIDLanguageID(ellipsoidId, Properties.Settings.Default.CurrentLanguageID);
                                if (ln != null) ln.Delete();
                            }
                            // Commit comes before AcceptChanges so the cached deletions stay
                            // pending until the database change is committed; if Commit throws,
                            // the catch below can still restore them with RejectChanges.
                            dbTransaction.Commit();
                            // AcceptChanges applies to the whole dataset, so any other pending
                            // edits in it are accepted at the same time.
                            _crsDataSet.AcceptChanges();
                        }
                        catch (Exception ex)
                        {
                            // Rolling back undoes both DELETE statements; RejectChanges restores
                            // the cached rows marked deleted and also discards any other pending
                            // edits in the dataset.
                            dbTransaction.Rollback();
                            _crsDataSet.RejectChanges();
                            // This exception is thrown inside the outer try, so the outer catch
                            // receives it and callers get it wrapped a second time with the same
                            // message.
                            throw new EvdaNorUIException(Dict.GetStr("DeleteDbObjects.DeleteEllipsoid"), ex);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Reached for a BeginTransaction failure and for the rethrown inner
                        // exception; in the latter case RejectChanges runs a second time.
                        _crsDataSet.RejectChanges();
                        throw new EvdaNorUIException(Dict.GetStr("DeleteDbObjects.DeleteEllipsoid"), ex);
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as DeleteEllipsoid, applied to the PrimeMeridians table and its
        /// LocalizedNames rows, with the DeletePM message on failure.
        /// </summary>
        public void DeletePrimeMeridian(string primeMeridianId)
        {
            DbProviderFactory factory = DbProviderFactories.GetFactory("System.Data.SQLite");
            using (DbConnection connection = factory.CreateConnection())
            {
                connection.ConnectionString = "Data Source=" + EvdaNorPaths.CrsDatabase;
                connection.Open();
                if (connection.State == ConnectionState.Open)
                {
                    try
                    {
                        DbTransaction dbTransaction = connection.BeginTransaction();
                        try
                        {
                            using (DbDataAdapter dataAdapter = factory.CreateDataAdapter())
                            {
                                dataAdapter.SelectCommand = factory.CreateCommand();
                                dataAdapter.SelectCommand.CommandText = "SELECT * FROM PrimeMeridians";
                                dataAdapter.SelectCommand.Connection = connection;
                                DbCommandBuilder commandBuilder = factory.CreateCommandBuilder();
                                commandBuilder.DataAdapter = dataAdapter;
                                commandBuilder.RefreshSchema();
                                dataAdapter.UpdateCommand = commandBuilder.GetUpdateCommand();
                                dataAdapter.InsertCommand = commandBuilder.GetInsertCommand();
                                dataAdapter.DeleteCommand = commandBuilder.GetDeleteCommand();
                                // Keyed on PrimeMeridianID alone; names for the same id are
                                // deleted next.
                                SetDeleteCommand(dataAdapter.DeleteCommand, "DELETE FROM PrimeMeridians WHERE PrimeMeridianID = @p0", primeMeridianId);
                                dataAdapter.DeleteCommand.ExecuteNonQuery();
                                dataAdapter.SelectCommand.CommandText = "SELECT * FROM LocalizedNames";
                                commandBuilder = factory.CreateCommandBuilder();
                                commandBuilder.DataAdapter = dataAdapter;
                                dataAdapter.UpdateCommand = commandBuilder.GetUpdateCommand();
                                dataAdapter.InsertCommand = commandBuilder.GetInsertCommand();
                                dataAdapter.DeleteCommand = commandBuilder.GetDeleteCommand();
                                SetDeleteCommand(dataAdapter.DeleteCommand, "DELETE FROM LocalizedNames WHERE ObjectID = @p0", primeMeridianId);
                                dataAdapter.DeleteCommand.ExecuteNonQuery();
                                // Cache rows for the meridian and its current-language name are
                                // marked deleted, and stay so only if the commit below succeeds.
                                CRSDataSet.PrimeMeridiansRow primeMeridianRow = _crsDataSet.PrimeMeridians.FindByPrimeMeridianID(primeMeridianId);
                                if (primeMeridianRow != null) primeMeridianRow.Delete();
                                CRSDataSet.LocalizedNamesRow ln = _crsDataSet.LocalizedNames.FindByObjectIDLanguageID(primeMeridianId, Properties.Settings.Default.CurrentLanguageID);
                                if (ln != null) ln.Delete();
                            }
                            dbTransaction.Commit();
                            _crsDataSet.AcceptChanges();
                        }
                        catch (Exception ex)
                        {
                            dbTransaction.Rollback();
                            _crsDataSet.RejectChanges();
                            throw new EvdaNorUIException(Dict.GetStr("DeleteDbObjects.DeletePM"), ex);
                        }
                    }
                    catch (Exception ex)
                    {
                        _crsDataSet.RejectChanges();
                        throw new EvdaNorUIException(Dict.GetStr("DeleteDbObjects.DeletePM"), ex);
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as DeleteEllipsoid for a geographic area: the GeographicAreas row keyed by
        /// AreaID and every LocalizedNames row whose ObjectID equals the area id.
        /// </summary>
        public void DeleteArea(string areaId)
        {
            DbProviderFactory factory = DbProviderFactories.GetFactory("System.Data.SQLite");
            using (DbConnection connection = factory.CreateConnection())
            {
                connection.ConnectionString = "Data Source=" + EvdaNorPaths.CrsDatabase;
                connection.Open();
                if (connection.State == ConnectionState.Open)
                {
                    try
                    {
                        DbTransaction dbTransaction = connection.BeginTransaction();
                        try
                        {
                            using (DbDataAdapter dataAdapter = factory.CreateDataAdapter())
                            {
                                dataAdapter.SelectCommand = factory.CreateCommand();
                                dataAdapter.SelectCommand.CommandText = "SELECT * FROM GeographicAreas";
                                dataAdapter.SelectCommand.Connection = connection;
                                DbCommandBuilder commandBuilder = factory.CreateCommandBuilder();
                                commandBuilder.DataAdapter = dataAdapter;
                                commandBuilder.RefreshSchema();
                                dataAdapter.UpdateCommand = commandBuilder.GetUpdateCommand();
                                dataAdapter.InsertCommand = commandBuilder.GetInsertCommand();
                                dataAdapter.DeleteCommand = commandBuilder.GetDeleteCommand();
                                SetDeleteCommand(dataAdapter.DeleteCommand, "DELETE FROM GeographicAreas WHERE AreaID = @p0", areaId);
                                dataAdapter.DeleteCommand.ExecuteNonQuery();
                                dataAdapter.SelectCommand.CommandText = "SELECT * FROM LocalizedNames";
                                commandBuilder = factory.CreateCommandBuilder();
                                commandBuilder.DataAdapter = dataAdapter;
                                dataAdapter.UpdateCommand = commandBuilder.GetUpdateCommand();
                                dataAdapter.InsertCommand = commandBuilder.GetInsertCommand();
                                dataAdapter.DeleteCommand = commandBuilder.GetDeleteCommand();
                                SetDeleteCommand(dataAdapter.DeleteCommand, "DELETE FROM LocalizedNames WHERE ObjectID = @p0", areaId);
                                dataAdapter.DeleteCommand.ExecuteNonQuery();
                                // An uncached id gives null and leaves the cache unchanged; the
                                // database rows are removed regardless.
                                var areaRow = _crsDataSet.GeographicAreas.FindByAreaID(areaId);
                                if (areaRow != null) areaRow.Delete();
                                var ln = _crsDataSet.LocalizedNames.FindByObjectIDLanguageID(areaId, Properties.Settings.Default.CurrentLanguageID);
                                if (ln != null) ln.Delete();
                            }
                            dbTransaction.Commit();
                            _crsDataSet.AcceptChanges();
                        }
                        catch (Exception ex)
                        {
                            dbTransaction.Rollback();
                            _crsDataSet.RejectChanges();
                            throw new EvdaNorUIException(Dict.GetStr("DeleteDbObjects.DeleteArea"), ex);
                        }
                    }
                    catch (Exception ex)
                    {
                        _crsDataSet.RejectChanges();
                        throw new EvdaNorUIException(Dict.GetStr("DeleteDbObjects.DeleteArea"), ex);
                    }
                }
            }
        }

        /// <summary>
        /// Deletes a transformation with three statements inside one transaction: its
        /// Transformations row, its LocalizedNames rows, and every TransformationValues row
        /// carrying the same TransformationID. If any of them fails, the rollback leaves all three
        /// tables as they were.
        /// </summary>
        public void DeleteTransformation(string transId)
        {
            DbProviderFactory factory = DbProviderFactories.GetFactory("System.Data.SQLite");
            using (DbConnection connection = factory.CreateConnection())
            {
                connection.ConnectionString = "Data Source=" + EvdaNorPaths.CrsDatabase;
                connection.Open();
                if (connection.State == ConnectionState.Open)
                {
                    try
                    {
                        DbTransaction dbTransaction = connection.BeginTransaction();
                        try
                        {
                            using (DbDataAdapter dataAdapter = factory.CreateDataAdapter())
                            {
                                dataAdapter.SelectCommand = factory.CreateCommand();
                                dataAdapter.SelectCommand.CommandText = "SELECT * FROM Transformations";
                                dataAdapter.SelectCommand.Connection = connection;
                                DbCommandBuilder commandBuilder = factory.CreateCommandBuilder();
                                commandBuilder.DataAdapter = dataAdapter;
                                commandBuilder.RefreshSchema();
                                dataAdapter.UpdateCommand = commandBuilder.GetUpdateCommand();
                                dataAdapter.InsertCommand = commandBuilder.GetInsertCommand();
                                dataAdapter.DeleteCommand = commandBuilder.GetDeleteCommand();
                                SetDeleteCommand(dataAdapter.DeleteCommand, "DELETE FROM Transformations WHERE TransformationID = @p0", transId);
                                dataAdapter.DeleteCommand.ExecuteNonQuery();
                                dataAdapter.SelectCommand.CommandText = "SELECT * FROM LocalizedNames";
                                commandBuilder = factory.CreateCommandBuilder();
                                commandBuilder.DataAdapter = dataAdapter;
                                dataAdapter.UpdateCommand = commandBuilder.GetUpdateCommand();
                                dataAdapter.InsertCommand = commandBuilder.GetInsertCommand();
                                dataAdapter.DeleteCommand = commandBuilder.GetDeleteCommand();
                                SetDeleteCommand(dataAdapter.DeleteCommand, "DELETE FROM LocalizedNames WHERE ObjectID = @p0", transId);
                                dataAdapter.DeleteCommand.ExecuteNonQuery();
                                // The adapter is retargeted a third time, now at
                                // TransformationValues, following the same pattern as for
                                // LocalizedNames.
                                dataAdapter.SelectCommand.CommandText = "SELECT * FROM TransformationValues";
                                commandBuilder = factory.CreateCommandBuilder();
                                commandBuilder.DataAdapter = dataAdapter;
                                dataAdapter.UpdateCommand = commandBuilder.GetUpdateCommand();
                                dataAdapter.InsertCommand = commandBuilder.GetInsertCommand();
                                dataAdapter.DeleteCommand = commandBuilder.GetDeleteCommand();
                                // Removes the transformation's value rows from the database; an id
                                // with no values deletes zero rows without error.
                                SetDeleteCommand(dataAdapter.DeleteCommand, "DELETE FROM TransformationValues WHERE TransformationID = @p0", transId);
                                dataAdapter.DeleteCommand.ExecuteNonQuery();
                                var transformationRow = _crsDataSet.Transformations.FindByTransformationID(transId);
                                if (transformationRow != null)
                                {
                                    // The child value rows are reached through the dataset
                                    // relation from the cached transformation row and marked
                                    // deleted before their parent, matching the
                                    // TransformationValues delete in the database.
                                    CRSDataSet.TransformationValuesRow[] trValRows = transformationRow.GetTransformationValuesRows();
                                    foreach (var trValRow in trValRows)
                                    {
                                        trValRow.Delete();
                                    }
                                }
                                // When the transformation is not cached, neither it nor its values
                                // are touched in the cache.
                                if (transformationRow != null) transformationRow.Delete();
                                var ln = _crsDataSet.LocalizedNames.FindByObjectIDLanguageID(transId, Properties.Settings.Default.CurrentLanguageID);
                                if (ln != null) ln.Delete();
                            }
                            dbTransaction.Commit();
                            _crsDataSet.AcceptChanges();
                        }
                        catch (Exception ex)
                        {
                            dbTransaction.Rollback();
                            _crsDataSet.RejectChanges();
                            throw new EvdaNorUIException(Dict.GetStr("DeleteDbObjects.DeleteTr"), ex);
                        }
                    }
                    catch (Exception ex)
                    {
                        _crsDataSet.RejectChanges();
                        throw new EvdaNorUIException(Dict.GetStr("DeleteDbObjects.DeleteTr"), ex);
                    }
                }
            }
        }

        /// <summary>
        /// Deletes a coordinate system identified by the pair of CoordinateSystemID and
        /// CoordinateSystemZN, together with its localized names, in one transaction. Which
        /// ObjectID the names are deleted by depends on the cached row's CoordinateSystemType, so
        /// the cached row is looked up before the names are deleted.
        /// </summary>
        public void DeleteCs(string csId, string csZoneId)
        {
            DbProviderFactory factory = DbProviderFactories.GetFactory("System.Data.SQLite");
            using (DbConnection connection = factory.CreateConnection())
            {
                connection.ConnectionString = "Data Source=" + EvdaNorPaths.CrsDatabase;
                connection.Open();
                if (connection.State == ConnectionState.Open)
                {
                    try
                    {
                        DbTransaction dbTransaction = connection.BeginTransaction();
                        try
                        {
                            using (DbDataAdapter dataAdapter = factory.CreateDataAdapter())
                            {
                                dataAdapter.SelectCommand = factory.CreateCommand();
                                dataAdapter.SelectCommand.CommandText = "SELECT * FROM CoordinateSystems";
                                dataAdapter.SelectCommand.Connection = connection;
                                DbCommandBuilder commandBuilder = factory.CreateCommandBuilder();
                                commandBuilder.DataAdapter = dataAdapter;
                                commandBuilder.RefreshSchema();
                                dataAdapter.UpdateCommand = commandBuilder.GetUpdateCommand();
                                dataAdapter.InsertCommand = commandBuilder.GetInsertCommand();
                                dataAdapter.DeleteCommand = commandBuilder.GetDeleteCommand();
                                // Both parts of the key must match; with a null zone id,
                                // SetDeleteCommand binds @p1 to an empty string.
                                SetDeleteCommand(dataAdapter.DeleteCommand,
                                    "DELETE FROM CoordinateSystems WHERE CoordinateSystemID = @p0 AND CoordinateSystemZN = @p1", csId, csZoneId);
                                dataAdapter.DeleteCommand.ExecuteNonQuery();
                                dataAdapter.SelectCommand.CommandText = "SELECT * FROM LocalizedNames";
                                commandBuilder = factory.CreateCommandBuilder();
                                commandBuilder.DataAdapter = dataAdapter;
                                dataAdapter.UpdateCommand = commandBuilder.GetUpdateCommand();
                                dataAdapter.InsertCommand = commandBuilder.GetInsertCommand();
                                dataAdapter.DeleteCommand = commandBuilder.GetDeleteCommand();
                                // The cached row is read before anything in the cache is deleted,
                                // because its type decides which names to remove from the
                                // database.
                                CRSDataSet.CoordinateSystemsRow cs = _crsDataSet.CoordinateSystems.FindByCoordinateSystemIDCoordinateSystemZN(csId, csZoneId);
                                // A cached non-GRID row has its names deleted by csId, a GRID row
                                // by the zone id; the comparison is exact and case-sensitive. For
                                // example, csId C1 with zone Z1 and type GRID deletes names with
                                // ObjectID Z1 and leaves those with ObjectID C1.
                                if (cs != null)
                                    if (cs.CoordinateSystemType != "GRID")
                                        SetDeleteCommand(dataAdapter.DeleteCommand, "DELETE FROM LocalizedNames WHERE ObjectID = @p0", csId);
                                    else
                                    {
                                        SetDeleteCommand(dataAdapter.DeleteCommand, "DELETE FROM LocalizedNames WHERE ObjectID = @p0", csZoneId);
                                    }
                                // Without a cached row the type is unknown, so names under either id are removed.
                                else
                                    SetDeleteCommand(dataAdapter.DeleteCommand, "DELETE FROM LocalizedNames WHERE ObjectID = @p0 OR ObjectID = @p1", csId, csZoneId);
                                dataAdapter.DeleteCommand.ExecuteNonQuery();
                                if (cs != null) cs.Delete();
                                // Unlike the database delete, the cache removes current-language
                                // names under both csId and the zone id, whatever the type.
                                CRSDataSet.LocalizedNamesRow ln = _crsDataSet.LocalizedNames.FindByObjectIDLanguageID(csId,
                                    Properties.Settings.Default.CurrentLanguageID);
                                if (ln != null) ln.Delete();
                                // Delete zone name if exists
                                if (!String.IsNullOrEmpty(csZoneId))
                                {
                                    // A null or empty zone id skips this lookup, so only the csId
                                    // name is considered.
                                    CRSDataSet.LocalizedNamesRow zoneName = _crsDataSet.LocalizedNames.FindByObjectIDLanguageID(csZoneId,
                                        Properties.Settings.Default.CurrentLanguageID);
                                    if (zoneName != null) zoneName.Delete();
                                }
                            }
                            // Commit precedes AcceptChanges for the same reason as in the other
                            // deletes: cached deletions stay revocable until the database change
                            // is committed.
                            dbTransaction.Commit();
                            _crsDataSet.AcceptChanges();
                        }
                        catch (Exception ex)
                        {
                            dbTransaction.Rollback();
                            _crsDataSet.RejectChanges();
                            throw new EvdaNorUIException(Dict.GetStr("DeleteDbObjects.DeleteCs"), ex);
                        }
                    }
                    catch (Exception ex)
                    {
                        // As in the other deletes, this also receives the inner wrapper, so the
                        // DeleteCs message appears twice in the exception chain.
                        _crsDataSet.RejectChanges();
                        throw new EvdaNorUIException(Dict.GetStr("DeleteDbObjects.DeleteCs"), ex);
                    }
                }
            }
        }

    }
}
