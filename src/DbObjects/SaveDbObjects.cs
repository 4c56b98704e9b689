/*
 * Writes user-defined coordinate reference data into an SQLite database through a typed CRSDataSet
 * that the caller owns: coordinate systems, ellipsoids, transformations with their parameter
 * values, prime meridians and geographic areas. Each public Save method first edits or adds rows
 * in the shared dataset. These include LocalizedNames rows that hold the object's display name in
 * the item's language and, for any other language, a matching en-US row. The method then opens a
 * fresh connection, starts a transaction, and lets a DbDataAdapter with builder-generated commands
 * send every pending change in the affected tables, parent table first and LocalizedNames last. On
 * success the transaction commits and the whole dataset accepts its changes; on failure the
 * dataset rejects them and an EvdaNorUIException is thrown. New IDs come from the private
 * generator methods, which join a type prefix to a random number and look the candidate up in the
 * dataset.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Globalization;
using EvdaNor.Common;
using EvdaNor.Exceptions;

namespace EvdaNor.DbObjects
{
    /// <summary>
    /// Saving data in database.
    /// </summary>
    class SaveDbObjects
    {
        /// <summary>
        /// Custom format for the RevisionDate column: a four-digit year, a two-digit month and a
        /// two-digit day joined by hyphens, taken from the local clock at save time. Each Save
        /// method stamps the row it writes with this value, whether the row is new or updated.
        /// </summary>
        private const string DATETIME_FORMAT_STRING = "yyyy-MM-dd";

        /// <summary>
        /// The dataset every Save method edits and then writes out. It is shared with the caller,
        /// so a save also commits or discards changes the caller left pending. AcceptChanges and
        /// RejectChanges act on the whole dataset, and each adapter Update sends every added,
        /// modified or deleted row of the table it is given, not only the rows the current call
        /// touched.
        /// </summary>
        private readonly CRSDataSet _crsDataSet;

        /// <summary>
        /// Construstor.
        /// </summary>
        /// <param name="crsDataSet">Коллекция объектов.</param>
        public SaveDbObjects(CRSDataSet crsDataSet)
        {
            // Keeps the caller's dataset by reference. Nothing here checks it for null, so a null
            // dataset first fails when a Save method reads one of its tables.
            _crsDataSet = crsDataSet;
        }

        /// <summary>
        /// Сохранение системы координат в БД.
        /// </summary>
        /// <param name="csDbItem">coordinate system database data model</param>
        public void SaveCs(CsDbItem csDbItem)
        {
            // Looks up the system by its two-part key, system ID plus zone ID. A hit means this
            // call edits that system. A miss means a new system with a freshly generated ID,
            // whatever ID the item carries.
            CRSDataSet.CoordinateSystemsRow csRow = _crsDataSet.CoordinateSystems.FindByCoordinateSystemIDCoordinateSystemZN(csDbItem.CoordinateSystemId, csDbItem.CoordinateSystemZn);
            bool createNew = true;
            if (csRow != null)
            {
                createNew = false;
            }

            string znId = null;
            string newId;

            // The system's name in the item's language, if one is already stored. In the creation
            // branch this result is replaced by a new row.
            CRSDataSet.LocalizedNamesRow localizedNameRow = _crsDataSet.LocalizedNames.FindByObjectIDLanguageID(csDbItem.CoordinateSystemId, csDbItem.LanguageId);
            CRSDataSet.LocalizedNamesRow localizedNameZnRow = null;
            // The zone name is only looked up when the item names a zone. With a null or empty
            // zone ID this variable stays null unless the creation branch makes a row.
            if (!string.IsNullOrEmpty(csDbItem.CoordinateSystemZn)) localizedNameZnRow = _crsDataSet.LocalizedNames.FindByObjectIDLanguageID(csDbItem.CoordinateSystemZn, csDbItem.LanguageId);

            if (createNew)
            {
                csRow = _crsDataSet.CoordinateSystems.NewCoordinateSystemsRow();
                // GenerateCsId picks the ID format by system type. For a type outside ECEF,
                // GEODETIC, GRID, LOCAL and VERTICAL it throws NotSupportedException, before
                // anything has been added to the dataset.
                newId = GenerateCsId(csDbItem.CoordinateSystemType);
                // The cut keeps the text before the slash, minus the space in front of it. For
                // "CSP_USR_123 / ZNA_USR_123", LastIndexOf gives 12 and Substring(0, 11) keeps
                // "CSP_USR_123". Without a zone name, LOCAL systems get the cut ID while the other
                // types keep the whole generated string. A GRID system would therefore be stored
                // as "CSP_USR_123 / ZNA_USR_123". With a zone name the cut is always applied.
                if (string.IsNullOrEmpty(csDbItem.LocalizedNameZn))
                {
                    // Режим совместимости - оставил нашему алгоритму генерации имени системы координат, но если существует имя в формате OGR, то используем его.
                    if (csDbItem.CoordinateSystemType == "LOCAL")
                        csRow.CoordinateSystemID = newId.Substring(0, newId.LastIndexOf("/") - 1);
                    else
                        csRow.CoordinateSystemID = newId;
                }
                else
                {
                    // Заполняем имя системы координат в формате OGR.
                    csRow.CoordinateSystemID = newId.Substring(0, newId.LastIndexOf("/") - 1);
                }

                // New main-name row. Its key and text are filled in further down, after the branch
                // for existing systems, and for a new system it joins the table in the creation
                // block near the end.
                localizedNameRow = _crsDataSet.LocalizedNames.NewLocalizedNamesRow();

                if (!string.IsNullOrEmpty(csDbItem.LocalizedNameZn))
                {
                    localizedNameZnRow = _crsDataSet.LocalizedNames.NewLocalizedNamesRow();
                    // A zone name on a new system gets its own row, keyed by the part after the
                    // slash and its trailing space. For "CSP_USR_123 / ZNA_USR_123" that starts at
                    // index 12 + 2 = 14, giving "ZNA_USR_123". znId keeps that key for the system
                    // row's zone column and for the English copy. This row replaces any zone row
                    // found earlier under the item's zone ID.
                    znId = localizedNameZnRow.ObjectID = newId.Substring(newId.LastIndexOf("/") + 2);
                    localizedNameZnRow.LanguageID = csDbItem.LanguageId;
                    localizedNameZnRow.LocalizedName = csDbItem.LocalizedNameZn;
                }
            }

            bool createNewLocalizedName = false;
            // An existing system with no name yet in the item's language gets a new name row, but
            // only if an en-US name exists for it. Without one, the method returns before the
            // system row is filled in and before the database is touched. The English row serves
            // only as that check and is then replaced by a fresh row.
            if (!createNew && localizedNameRow == null)
            {
                createNewLocalizedName = true;
                localizedNameRow = _crsDataSet.LocalizedNames.FindByObjectIDLanguageID(csDbItem.CoordinateSystemId, "en-US");
                if (localizedNameRow == null) return;
                localizedNameRow = _crsDataSet.LocalizedNames.NewLocalizedNamesRow();
            }

            // The name held before this edit. It is compared below with the English name to decide
            // whether the English name was a copy that should follow the edit.
            string prevCsName = localizedNameRow.LocalizedName;
            // The key comes from the system row: the stored ID for an existing system, or the ID
            // derived above for a new one.
            localizedNameRow.ObjectID = csRow.CoordinateSystemID;
            localizedNameRow.LanguageID = csDbItem.LanguageId;
            localizedNameRow.LocalizedName = csDbItem.LocalizedName;

            // Only a row made for a new language is added here. An existing row is already in the
            // table and is edited in place, and a new system's row is added in the creation block
            // below.
            if (createNewLocalizedName)
            {
                _crsDataSet.LocalizedNames.AddLocalizedNamesRow(localizedNameRow);
            }

            if (!createNew)
            {
                // Keeps the English name in step when it mirrored the edited one. Example: a
                // system named "A" in both ru-RU and en-US and renamed to "B" in ru-RU ends with
                // "B" in both. If en-US held "Alpha", it stays "Alpha". Edits made in en-US itself
                // skip this step.
                if (csDbItem.LanguageId != "en-US")
                {
                    CRSDataSet.LocalizedNamesRow localizedNameCopyRow = _crsDataSet.LocalizedNames.FindByObjectIDLanguageID(csRow.CoordinateSystemID, "en-US");
                    if (localizedNameCopyRow != null)
                    {
                        if (prevCsName == localizedNameCopyRow.LocalizedName)
                        {
                            localizedNameCopyRow.LocalizedName = csDbItem.LocalizedName;
                        }
                    }
                }
            }

            // The flag is reused for the zone name, so it is cleared once the main name is
            // handled.
            createNewLocalizedName = false;

            if (!string.IsNullOrEmpty(csDbItem.LocalizedNameZn))
            {
                // Same rule as for the main name. An existing system without a zone name in this
                // language gets a new row keyed by the item's zone ID, but only when an en-US zone
                // name exists. Otherwise the method returns here, before the system row is filled
                // in or anything is written to the database.
                if (!createNew && localizedNameZnRow == null)
                {
                    createNewLocalizedName = true;
                    localizedNameZnRow = _crsDataSet.LocalizedNames.FindByObjectIDLanguageID(csDbItem.CoordinateSystemZn, "en-US");
                    if (localizedNameZnRow == null) return;
                    localizedNameZnRow = _crsDataSet.LocalizedNames.NewLocalizedNamesRow();
                    localizedNameZnRow.ObjectID = csDbItem.CoordinateSystemZn;
                    localizedNameZnRow.LanguageID = csDbItem.LanguageId;
                }

                // The zone name before this edit. It stays empty for a new system, whose zone row
                // has no earlier text.
                var prevCsNameZn = string.Empty;

                if (!createNew && localizedNameZnRow != null)
                    prevCsNameZn = localizedNameZnRow.LocalizedName;

                if (localizedNameZnRow != null) localizedNameZnRow.LocalizedName = csDbItem.LocalizedNameZn;

                // Only the row made for a new language is added here. A new system's zone row
                // joins the table in the creation block.
                if (createNewLocalizedName)
                {
                    _crsDataSet.LocalizedNames.AddLocalizedNamesRow(localizedNameZnRow);
                }

                if (!createNew)
                {
                    if (csDbItem.LanguageId != "en-US")
                    {
                        // Looks up the English zone name under the zone ID stored on the system
                        // row. It is overwritten only when it equalled the zone name before this
                        // edit, the same mirroring rule as for the main name.
                        CRSDataSet.LocalizedNamesRow localizedNameCopyRow = _crsDataSet.LocalizedNames.FindByObjectIDLanguageID(csRow.CoordinateSystemZN, "en-US");
                        if (localizedNameCopyRow != null)
                        {
                            if (prevCsNameZn == localizedNameCopyRow.LocalizedName)
                            {
                                localizedNameCopyRow.LocalizedName = csDbItem.LocalizedNameZn;
                            }
                        }
                    }
                }
            }

            // A new system's name rows join LocalizedNames here. First the main name, then an
            // en-US copy of it when the item's language is not en-US, then the zone name and its
            // en-US copy under znId.
            if (createNew)
            {
                _crsDataSet.LocalizedNames.AddLocalizedNamesRow(localizedNameRow);

                if (csDbItem.LanguageId != "en-US")
                {
                    CRSDataSet.LocalizedNamesRow localizedNameCopyRow = _crsDataSet.LocalizedNames.FindByObjectIDLanguageID(csRow.CoordinateSystemID, "en-US");
                    // When no English row exists under the new ID, the copy carries the item's
                    // name unchanged. A system created in another language therefore shows the
                    // same text in en-US.
                    if (localizedNameCopyRow == null)
                    {
                        localizedNameCopyRow = _crsDataSet.LocalizedNames.NewLocalizedNamesRow();
                        localizedNameCopyRow.ObjectID = csRow.CoordinateSystemID;
                        localizedNameCopyRow.LanguageID = "en-US";
                        localizedNameCopyRow.LocalizedName = csDbItem.LocalizedName;
                    }

                    _crsDataSet.LocalizedNames.AddLocalizedNamesRow(localizedNameCopyRow);
                }

                // Adds the zone name row and, for other languages, its en-US copy keyed by znId,
                // following the same steps as for the main name.
                if (localizedNameZnRow != null)
                {
                    _crsDataSet.LocalizedNames.AddLocalizedNamesRow(localizedNameZnRow);

                    if (csDbItem.LanguageId != "en-US")
                    {
                        CRSDataSet.LocalizedNamesRow localizedNameCopyZnRow = _crsDataSet.LocalizedNames.FindByObjectIDLanguageID(znId, "en-US");
                        if (localizedNameCopyZnRow == null)
                        {
                            localizedNameCopyZnRow = _crsDataSet.LocalizedNames.NewLocalizedNamesRow();
                            localizedNameCopyZnRow.ObjectID = znId;
                            localizedNameCopyZnRow.LanguageID = "en-US";
                            localizedNameCopyZnRow.LocalizedName = csDbItem.LocalizedNameZn;
                        }

                        _crsDataSet.LocalizedNames.AddLocalizedNamesRow(localizedNameCopyZnRow);
                    }
                }
            }

            // The zone column is written only for a new system, from znId, or an empty string when
            // the item had no zone name. An existing system keeps both key columns, since they
            // identify the row found at the start. For "CSP_USR_123 / ZNA_USR_123" with a zone
            // name, the row gets ID "CSP_USR_123" and zone "ZNA_USR_123".
            if (createNew) csRow.CoordinateSystemZN = znId ?? string.Empty;
            // The remaining columns are copied from the item on both paths. An update therefore
            // overwrites each of them, including Editable and the system type, with whatever the
            // item holds.
            csRow.BaseSystemID = csDbItem.BaseSystemId;
            csRow.BaseSystemZN = csDbItem.BaseSystemZn;
            csRow.EllipsoidID = csDbItem.EllipsoidId;
            csRow.Editable = csDbItem.Editable;
            csRow.CoordinateSystemType = csDbItem.CoordinateSystemType;
            csRow.ProjectionID = csDbItem.ProjectionId;
            csRow.GroupID = csDbItem.GroupId;
            csRow.Remarks = csDbItem.Remarks;
            csRow.RevisionDate = DateTime.Now.ToString(DATETIME_FORMAT_STRING);
            csRow.InformationSource = csDbItem.InformationSource;
            csRow.AreaID = csDbItem.AreaId;
            csRow.PrimeMeridianID = csDbItem.PrimeMeridianId;
            // A new row is added only after every column is set, so the table's column constraints
            // are checked against the filled row.
            if (createNew) _crsDataSet.CoordinateSystems.AddCoordinateSystemsRow(csRow);

            #region insert in DB

            // Resolves the SQLite provider by its invariant name. This needs the provider to be
            // registered with DbProviderFactories; GetFactory throws ArgumentException when it is
            // not.
            var providerFactory = DbProviderFactories.GetFactory("System.Data.SQLite");
            using (DbConnection dbConnection = providerFactory.CreateConnection())
            {
                // Each save opens its own connection to the file named by
                // EvdaNorPaths.CrsDatabase, and the using block disposes it when the write-out
                // ends.
                dbConnection.ConnectionString = "Data Source=" + EvdaNorPaths.CrsDatabase;
                dbConnection.Open();
                // If Open returns without the connection being open, the block is skipped and the
                // method returns with its dataset edits still pending.
                if (dbConnection.State == ConnectionState.Open)
                {
                    try
                    {
                        // The transaction is committed only after both tables have been updated,
                        // and rolled back if either update throws.
                        DbTransaction trans = dbConnection.BeginTransaction();
                        try
                        {
                            // One adapter serves both tables. It is pointed at the
                            // CoordinateSystems select, a command builder derives update, insert
                            // and delete commands from that select, and Update sends each changed
                            // row of the dataset table.
                            using (DbDataAdapter dataAdapter = providerFactory.CreateDataAdapter())
                            {
                                dataAdapter.SelectCommand = providerFactory.CreateCommand();
                                dataAdapter.SelectCommand.CommandText = "select * from CoordinateSystems";
                                dataAdapter.SelectCommand.Connection = dbConnection;

                                DbCommandBuilder commandBuilder = providerFactory.CreateCommandBuilder();
                                commandBuilder.DataAdapter = dataAdapter;
                                dataAdapter.UpdateCommand = commandBuilder.GetUpdateCommand();
                                dataAdapter.InsertCommand = commandBuilder.GetInsertCommand();
                                dataAdapter.DeleteCommand = commandBuilder.GetDeleteCommand();

                                dataAdapter.Update(_crsDataSet.CoordinateSystems);

                                // Switching tables needs a new command builder after the select
                                // text changes. The generated commands then match the
                                // LocalizedNames columns and key instead of the previous table's.
                                dataAdapter.SelectCommand.CommandText = "select * from LocalizedNames";
                                commandBuilder = providerFactory.CreateCommandBuilder();
                                commandBuilder.DataAdapter = dataAdapter;
                                dataAdapter.UpdateCommand = commandBuilder.GetUpdateCommand();
                                dataAdapter.InsertCommand = commandBuilder.GetInsertCommand();
                                dataAdapter.DeleteCommand = commandBuilder.GetDeleteCommand();

                                dataAdapter.Update(_crsDataSet.LocalizedNames);
                            }

                            // AcceptChanges follows the commit, so rows are marked unchanged only
                            // once the database holds them, and a later save does not send them
                            // again.
                            trans.Commit();

                            _crsDataSet.AcceptChanges();
                        }
                        catch (Exception ex)
                        {
                            // On failure the database rolls back and the dataset discards every
                            // pending change, including changes not made by this call. The caller
                            // gets a EvdaNorUIException that wraps the cause.
                            trans.Rollback();
                            _crsDataSet.RejectChanges();
                            throw new EvdaNorUIException(Dict.GetStr("SaveDbObjects.CreateCs"), ex);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Reached when BeginTransaction throws, and also by the EvdaNorUIException
                        // the inner handler rethrows. A failure inside the transaction therefore
                        // reaches the caller wrapped a second time, after RejectChanges has run
                        // twice.
                        _crsDataSet.RejectChanges();
                        throw new EvdaNorUIException(Dict.GetStr("SaveDbObjects.CreateCs"), ex);
                    }
                }
            }

            #endregion
        }

        /// <summary>
        /// Сохранение эллипсоида в БД.
        /// </summary>
        /// <param name="elDbItem">ellipsoid database data model</param>
        public void SaveEllipsoid(EllipsoidDbItem elDbItem)
        {
            // An item whose ID matches a stored ellipsoid updates that row. Any other ID leads to
            // a new ellipsoid with a generated ID.
            CRSDataSet.EllipsoidsRow ellipsoidRow = _crsDataSet.Ellipsoids.FindByEllipsoidID(elDbItem.EllipsoidId);
            bool createNew = true;
            if (ellipsoidRow != null)
            {
                createNew = false;
            }

            CRSDataSet.LocalizedNamesRow localizedNameRow = _crsDataSet.LocalizedNames.FindByObjectIDLanguageID(elDbItem.EllipsoidId, elDbItem.LanguageId);
            bool createNewLocalizedName = false;
            // A new ellipsoid gets its name row and, for a language other than en-US, an en-US
            // copy with the same text. All of these are added to LocalizedNames before the
            // ellipsoid row itself.
            if (createNew)
            {
                ellipsoidRow = _crsDataSet.Ellipsoids.NewEllipsoidsRow();
                ellipsoidRow.EllipsoidID = GenerateEllipsoidId();

                localizedNameRow = _crsDataSet.LocalizedNames.NewLocalizedNamesRow();
                localizedNameRow.ObjectID = ellipsoidRow.EllipsoidID;
                localizedNameRow.LanguageID = elDbItem.LanguageId;
                localizedNameRow.LocalizedName = elDbItem.LocalizedName;
                _crsDataSet.LocalizedNames.AddLocalizedNamesRow(localizedNameRow);

                if (elDbItem.LanguageId != "en-US")
                {
                    CRSDataSet.LocalizedNamesRow localizedNameCopyRow = _crsDataSet.LocalizedNames.FindByObjectIDLanguageID(ellipsoidRow.EllipsoidID, "en-US");
                    if (localizedNameCopyRow == null)
                    {
                        localizedNameCopyRow = _crsDataSet.LocalizedNames.NewLocalizedNamesRow();
                        localizedNameCopyRow.ObjectID = ellipsoidRow.EllipsoidID;
                        localizedNameCopyRow.LanguageID = "en-US";
                        localizedNameCopyRow.LocalizedName = elDbItem.LocalizedName;
                    }

                    _crsDataSet.LocalizedNames.AddLocalizedNamesRow(localizedNameCopyRow);
                }
            }
            else
            {
                // Rewrites the ID with the value the row was found by, so the key stays the same.
                ellipsoidRow.EllipsoidID = elDbItem.EllipsoidId;

                // An existing ellipsoid without a name in the item's language gets a new row, but
                // only if an en-US name exists. Otherwise the method returns before the numeric
                // columns are set and before the database is touched.
                if (!createNew && localizedNameRow == null)
                {
                    createNewLocalizedName = true;
                    localizedNameRow = _crsDataSet.LocalizedNames.FindByObjectIDLanguageID(elDbItem.EllipsoidId, "en-US");
                    if (localizedNameRow == null) return;
                    localizedNameRow = _crsDataSet.LocalizedNames.NewLocalizedNamesRow();
                }

                // Previous name. It is compared below with the English one so that an en-US name
                // that mirrored it follows the edit, as in SaveCs.
                var prevName = localizedNameRow.LocalizedName;
                localizedNameRow.ObjectID = elDbItem.EllipsoidId;
                localizedNameRow.LanguageID = elDbItem.LanguageId;
                localizedNameRow.LocalizedName = elDbItem.LocalizedName;
                if (createNewLocalizedName)
                    _crsDataSet.LocalizedNames.AddLocalizedNamesRow(localizedNameRow);

                if (!createNew)
                {
                    if (elDbItem.LanguageId != "en-US")
                    {
                        CRSDataSet.LocalizedNamesRow localizedNameCopyRow = _crsDataSet.LocalizedNames.FindByObjectIDLanguageID(ellipsoidRow.EllipsoidID, "en-US");
                        if (localizedNameCopyRow != null)
                        {
                            if (prevName == localizedNameCopyRow.LocalizedName)
                            {
                                localizedNameCopyRow.LocalizedName = elDbItem.LocalizedName;
                            }
                        }
                    }
                }
            }

            // Columns copied on both paths. SemiMajorAxis and Flattening are stored as given, with
            // no range checks here.
            ellipsoidRow.SemiMajorAxis = elDbItem.SemiMajorAxis;
            ellipsoidRow.Flattening = elDbItem.Flattening;
            ellipsoidRow.Editable = elDbItem.Editable;
            ellipsoidRow.InformationSource = elDbItem.InformationSource;
            ellipsoidRow.RevisionDate = DateTime.Now.ToString(DATETIME_FORMAT_STRING);
            ellipsoidRow.Remarks = elDbItem.Remarks;
            if (createNew)
                _crsDataSet.Ellipsoids.AddEllipsoidsRow(ellipsoidRow);

            #region insert in DB

            // Same write-out as in SaveCs: Ellipsoids is sent before LocalizedNames inside one
            // transaction, and failures are handled the same way.
            var providerFactory = DbProviderFactories.GetFactory("System.Data.SQLite");
            using (DbConnection dbConnection = providerFactory.CreateConnection())
            {
                dbConnection.ConnectionString = "Data Source=" + EvdaNorPaths.CrsDatabase;
                dbConnection.Open();
                if (dbConnection.State == ConnectionState.Open)
                {
                    try
                    {
                        DbTransaction trans = dbConnection.BeginTransaction();
                        try
                        {
                            using (DbDataAdapter dataAdapter = providerFactory.CreateDataAdapter())
                            {
                                dataAdapter.SelectCommand = providerFactory.CreateCommand();
                                dataAdapter.SelectCommand.CommandText = "select * from Ellipsoids";
                                dataAdapter.SelectCommand.Connection = dbConnection;

                                DbCommandBuilder commandBuilder = providerFactory.CreateCommandBuilder();
                                commandBuilder.DataAdapter = dataAdapter;
                                dataAdapter.UpdateCommand = commandBuilder.GetUpdateCommand();
                                dataAdapter.InsertCommand = commandBuilder.GetInsertCommand();
                                dataAdapter.DeleteCommand = commandBuilder.GetDeleteCommand();

                                dataAdapter.Update(_crsDataSet.Ellipsoids);

                                dataAdapter.SelectCommand.CommandText = "select * from LocalizedNames";
                                commandBuilder = providerFactory.CreateCommandBuilder();
                                commandBuilder.DataAdapter = dataAdapter;
                                dataAdapter.UpdateCommand = commandBuilder.GetUpdateCommand();
                                dataAdapter.InsertCommand = commandBuilder.GetInsertCommand();
                                dataAdapter.DeleteCommand = commandBuilder.GetDeleteCommand();

                                dataAdapter.Update(_crsDataSet.LocalizedNames);
                            }

                            trans.Commit();

                            _crsDataSet.AcceptChanges();
                        }
                        catch (Exception ex)
                        {
                            trans.Rollback();
                            _crsDataSet.RejectChanges();
                            throw new EvdaNorUIException(Dict.GetStr("SaveDbObjects.CreateEllipsoid"), ex);
                        }
                    }
                    catch (Exception ex)
                    {
                        _crsDataSet.RejectChanges();
                        throw new EvdaNorUIException(Dict.GetStr("SaveDbObjects.CreateEllipsoid"), ex);
                    }
                }
            }

            #endregion
        }

        /// <summary>
        /// Сохранение трансформации в БД.
        /// </summary>
        /// <param name="trDbItem">transformation database data model</param>
        /// <param name="projection">Признак проекции.</param>
        public void SaveTransformation(ref TrDbItem trDbItem, bool projection)
        {
            // An existing transformation is updated in place. updateValues is set when the item's
            // model ID differs from the stored one, and it later causes the stored parameter
            // values to be replaced by the item's rows.
            CRSDataSet.TransformationsRow transformationRow = _crsDataSet.Transformations.FindByTransformationID(trDbItem.TransformationId);
            bool createNew = true;
            bool updateValues = false;
            if (transformationRow != null)
            {
                createNew = false;
                if (transformationRow.TransformationModelID != trDbItem.TransformationModelId) updateValues = true;
            }

            CRSDataSet.LocalizedNamesRow localizedNameRow = _crsDataSet.LocalizedNames.FindByObjectIDLanguageID(trDbItem.TransformationId, trDbItem.LanguageId);
            string projName = string.Empty;
            if (createNew)
            {
                transformationRow = _crsDataSet.Transformations.NewTransformationsRow();
                // A new transformation gets a PRJ_USR_ ID and a generated display name when
                // projection is true, and otherwise a TRN_USR_ ID and the item's name. The
                // generated ID is written back into the item through the ref parameter, so the
                // caller sees the key the row was saved under.
                trDbItem.TransformationId = transformationRow.TransformationID = projection ? GenerateProjId(out projName) : GenerateTrId();

                localizedNameRow = _crsDataSet.LocalizedNames.NewLocalizedNamesRow();
            }

            // For an existing transformation without a name in this language, the en-US row must
            // exist or the method returns. Its text becomes projName, so a projection's name in a
            // new language starts as its English name.
            if (!createNew && localizedNameRow == null)
            {
                localizedNameRow = _crsDataSet.LocalizedNames.FindByObjectIDLanguageID(trDbItem.TransformationId, "en-US");
                if (localizedNameRow == null) return;
                projName = localizedNameRow.LocalizedName;
                localizedNameRow = _crsDataSet.LocalizedNames.NewLocalizedNamesRow();
            }

            var prevTrName = localizedNameRow.LocalizedName;
            localizedNameRow.ObjectID = transformationRow.TransformationID;
            localizedNameRow.LanguageID = trDbItem.LanguageId;
            // For new projections the name comes from GenerateProjId. An existing projection keeps
            // its stored name, and a name in a new language starts from the English one.
            if (!createNew && localizedNameRow.RowState != DataRowState.Detached) projName = prevTrName;
            // Projections always receive projName, and other transformations the item's name.
            // Example: editing the ru-RU entry of an existing projection keeps the stored ru-RU
            // text, since projName was just set to prevTrName. For a new projection the text is
            // the formatted name from GenerateProjId.
            localizedNameRow.LocalizedName = projection ? projName : trDbItem.LocalizedName;
            // A detached row at this point is the one made for a new language, so it is added now.
            // A row found in the table is edited in place.
            if (!createNew && localizedNameRow.RowState == DataRowState.Detached) _crsDataSet.LocalizedNames.AddLocalizedNamesRow(localizedNameRow);

            if (!createNew)
            {
                if (trDbItem.LanguageId != "en-US")
                {
                    CRSDataSet.LocalizedNamesRow localizedNameCopyRow = _crsDataSet.LocalizedNames.FindByObjectIDLanguageID(transformationRow.TransformationID, "en-US");
                    if (localizedNameCopyRow != null)
                    {
                        // Same mirroring rule as for coordinate systems: the en-US name follows
                        // only when it equalled the name before this edit.
                        if (prevTrName == localizedNameCopyRow.LocalizedName) localizedNameCopyRow.LocalizedName = projection ? projName : trDbItem.LocalizedName;
                    }
                }
            }

            // For a new transformation, the name row is added, and outside en-US so is an English
            // copy with the same text.
            if (createNew)
            {
                _crsDataSet.LocalizedNames.AddLocalizedNamesRow(localizedNameRow);

                if (trDbItem.LanguageId != "en-US")
                {
                    CRSDataSet.LocalizedNamesRow localizedNameCopyRow = _crsDataSet.LocalizedNames.FindByObjectIDLanguageID(transformationRow.TransformationID, "en-US");
                    if (localizedNameCopyRow == null)
                    {
                        localizedNameCopyRow = _crsDataSet.LocalizedNames.NewLocalizedNamesRow();
                        localizedNameCopyRow.ObjectID = transformationRow.TransformationID;
                        localizedNameCopyRow.LanguageID = "en-US";
                        localizedNameCopyRow.LocalizedName = projection ? projName : trDbItem.LocalizedName;
                    }

                    _crsDataSet.LocalizedNames.AddLocalizedNamesRow(localizedNameCopyRow);
                }
            }

            // The model ID is overwritten here, after updateValues was computed from the stored
            // value at the start. The other columns are copied from the item on both paths.
            transformationRow.TransformationModelID = trDbItem.TransformationModelId;
            transformationRow.SourceCoordinateSystemID = trDbItem.SourceCoordinateSystemId;
            transformationRow.SourceCoordinateSystemZN = trDbItem.SourceCoordinateSystemZn;
            transformationRow.SourceVerticalSystemID = trDbItem.SourceVerticalSystemId;
            transformationRow.SourceVerticalSystemZN = trDbItem.SourceVerticalSystemZn;
            transformationRow.TargetCoordinateSystemID = trDbItem.TargetCoordinateSystemId;
            transformationRow.TargetCoordinateSystemZN = trDbItem.TargetCoordinateSystemZn;
            transformationRow.TargetVerticalSystemID = trDbItem.TargetVerticalSystemId;
            transformationRow.TargetVerticalSystemZN = trDbItem.TargetVerticalSystemZn;
            transformationRow.AreaID = trDbItem.AreaId;
            transformationRow.Editable = trDbItem.Editable;
            transformationRow.Preferable = trDbItem.Preferable;
            transformationRow.InformationSource = trDbItem.InformationSource;
            transformationRow.Remarks = trDbItem.Remarks;
            transformationRow.RevisionDate = DateTime.Now.ToString(DATETIME_FORMAT_STRING);

            if (createNew)
            {
                _crsDataSet.Transformations.AddTransformationsRow(transformationRow);

                // A new transformation adopts the item's value rows: each gets the new ID and is
                // added to TransformationValues. AddTransformationValuesRow accepts only detached
                // rows of that same table, so the item's rows must come from it and must not be
                // added yet. A null list means the transformation is saved without values.
                if (trDbItem.TrValuesRows != null)
                {
                    foreach (CRSDataSet.TransformationValuesRow valuesRow in trDbItem.TrValuesRows)
                    {
                        valuesRow.TransformationID = transformationRow.TransformationID;
                        _crsDataSet.TransformationValues.AddTransformationValuesRow(valuesRow);
                    }
                }
            }

            if (!createNew)
            {
                if (updateValues)
                {
                    // When the model changed, the stored value rows are deleted straight in the
                    // database by transformation ID. This runs on a connection of its own that is
                    // closed before the transaction below begins, so the delete is not part of
                    // that transaction.
                    var factory = DbProviderFactories.GetFactory("System.Data.SQLite");
                    using (DbConnection conn = factory.CreateConnection())
                    {
                        conn.ConnectionString = "Data Source=" + EvdaNorPaths.CrsDatabase;
                        conn.Open();
                        if (conn.State == ConnectionState.Open)
                        {
                            using (DbDataAdapter dataAdapter = factory.CreateDataAdapter())
                            {
                                DbCommandBuilder commandBuilder = factory.CreateCommandBuilder();
                                commandBuilder.DataAdapter = dataAdapter;
                                dataAdapter.SelectCommand = factory.CreateCommand();
                                dataAdapter.SelectCommand.CommandText = "select * from TransformationValues";
                                dataAdapter.SelectCommand.Connection = conn;
                                dataAdapter.UpdateCommand = commandBuilder.GetUpdateCommand();
                                dataAdapter.InsertCommand = commandBuilder.GetInsertCommand();
                                dataAdapter.DeleteCommand = commandBuilder.GetDeleteCommand();

                                if (!createNew && updateValues)
                                {
                                    // The builder's delete command is repurposed. Its text becomes
                                    // a delete of all values for one transformation, the generated
                                    // parameters are cleared, and a single @TransformationID
                                    // parameter is bound before the command runs at once.
                                    dataAdapter.DeleteCommand.CommandText = "DELETE FROM TransformationValues WHERE TransformationID = @TransformationID";
                                    dataAdapter.DeleteCommand.Parameters.Clear();
                                    DbParameter idParameter = dataAdapter.DeleteCommand.CreateParameter();
                                    idParameter.ParameterName = "@TransformationID";
                                    idParameter.Value = transformationRow.TransformationID;
                                    dataAdapter.DeleteCommand.Parameters.Add(idParameter);
                                    dataAdapter.DeleteCommand.ExecuteNonQuery();
                                }
                            }
                        }
                    }
                }

                if (updateValues)
                {
                    // The old model's rows leave the dataset as well, so that the in-memory table
                    // matches the database before the new values are added. They are found by the
                    // model the row had before this save, and their deletion is accepted at once,
                    // as the database no longer holds them.
                    foreach (var item in transformationRow.GetChildRows("Transformations_TransformationValues", DataRowVersion.Original))
                    {
                        // Delete marks the row Deleted, and AcceptChanges then detaches it from
                        // the table, so it no longer counts as a pending change.
                        item.Delete();
                        item.AcceptChanges();
                    }

                    // The item's rows then take the transformation's ID and are added as new rows,
                    // to be inserted by the write-out below.
                    foreach (CRSDataSet.TransformationValuesRow valuesRow in trDbItem.TrValuesRows)
                    {
                        valuesRow.TransformationID = transformationRow.TransformationID;
                        _crsDataSet.TransformationValues.AddTransformationValuesRow(valuesRow);
                    }
                }
            }

            #region insert in DB

            // Writes Transformations, then TransformationValues, then LocalizedNames inside one
            // transaction. Each table's commands are rebuilt from that table's select before its
            // Update.
            var providerFactory = DbProviderFactories.GetFactory("System.Data.SQLite");
            using (DbConnection dbConnection = providerFactory.CreateConnection())
            {
                dbConnection.ConnectionString = "Data Source=" + EvdaNorPaths.CrsDatabase;
                dbConnection.Open();
                if (dbConnection.State == ConnectionState.Open)
                {
                    try
                    {
                        DbTransaction trans = dbConnection.BeginTransaction();
                        try
                        {
                            using (DbDataAdapter dataAdapter = providerFactory.CreateDataAdapter())
                            {
                                dataAdapter.SelectCommand = providerFactory.CreateCommand();
                                dataAdapter.SelectCommand.CommandText = "select * from Transformations";
                                dataAdapter.SelectCommand.Connection = dbConnection;

                                DbCommandBuilder commandBuilder = providerFactory.CreateCommandBuilder();
                                commandBuilder.DataAdapter = dataAdapter;
                                dataAdapter.UpdateCommand = commandBuilder.GetUpdateCommand();
                                dataAdapter.InsertCommand = commandBuilder.GetInsertCommand();
                                dataAdapter.DeleteCommand = commandBuilder.GetDeleteCommand();

                                dataAdapter.Update(_crsDataSet.Transformations);

                                dataAdapter.SelectCommand.CommandText = "select * from TransformationValues";
                                commandBuilder = providerFactory.CreateCommandBuilder();
                                commandBuilder.DataAdapter = dataAdapter;
                                dataAdapter.UpdateCommand = commandBuilder.GetUpdateCommand();
                                dataAdapter.InsertCommand = commandBuilder.GetInsertCommand();
                                dataAdapter.DeleteCommand = commandBuilder.GetDeleteCommand();

                                // Value rows are sent after the transformation rows whose ID they
                                // carry in TransformationID.
                                dataAdapter.Update(_crsDataSet.TransformationValues);

                                dataAdapter.SelectCommand.CommandText = "select * from LocalizedNames";
                                commandBuilder = providerFactory.CreateCommandBuilder();
                                commandBuilder.DataAdapter = dataAdapter;
                                dataAdapter.UpdateCommand = commandBuilder.GetUpdateCommand();
                                dataAdapter.InsertCommand = commandBuilder.GetInsertCommand();
                                dataAdapter.DeleteCommand = commandBuilder.GetDeleteCommand();

                                dataAdapter.Update(_crsDataSet.LocalizedNames);
                            }

                            trans.Commit();

                            _crsDataSet.AcceptChanges();
                        }
                        catch (Exception ex)
                        {
                            trans.Rollback();
                            _crsDataSet.RejectChanges();
                            throw new EvdaNorUIException(Dict.GetStr("SaveDbObjects.CreateTr"), ex);
                        }
                    }
                    catch (Exception ex)
                    {
                        _crsDataSet.RejectChanges();
                        throw new EvdaNorUIException(Dict.GetStr("SaveDbObjects.CreateTr"), ex);
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Сохранение параметра "Простой меридиан" в БД.
        /// </summary>
        /// <param name="primeMeridianDbItem">Prime Meridian database data model</param>
        public void SavePrimeMeridian(PrimeMeridianDbItem primeMeridianDbItem)
        {
            // Always creates a new prime meridian. No existing row is looked up, so each call adds
            // one row with a generated PRM_USR_ ID, whatever the item holds.
            CRSDataSet.PrimeMeridiansRow primeMeridianRow = _crsDataSet.PrimeMeridians.NewPrimeMeridiansRow();
            primeMeridianRow.PrimeMeridianID = GeneratePrimeMeridianId();

            CRSDataSet.LocalizedNamesRow localizedNameRow = _crsDataSet.LocalizedNames.NewLocalizedNamesRow();
            localizedNameRow.ObjectID = primeMeridianRow.PrimeMeridianID;
            localizedNameRow.LanguageID = primeMeridianDbItem.LanguageId;
            localizedNameRow.LocalizedName = primeMeridianDbItem.LocalizedName;
            _crsDataSet.LocalizedNames.AddLocalizedNamesRow(localizedNameRow);
            // Outside en-US, an English copy with the same name is added as well, so the meridian
            // also has an en-US name.
            if (primeMeridianDbItem.LanguageId != "en-US")
            {
                CRSDataSet.LocalizedNamesRow localizedNameCopyRow = _crsDataSet.LocalizedNames.FindByObjectIDLanguageID(primeMeridianRow.PrimeMeridianID, "en-US");
                if (localizedNameCopyRow == null)
                {
                    localizedNameCopyRow = _crsDataSet.LocalizedNames.NewLocalizedNamesRow();
                    localizedNameCopyRow.ObjectID = primeMeridianRow.PrimeMeridianID;
                    localizedNameCopyRow.LanguageID = "en-US";
                    localizedNameCopyRow.LocalizedName = primeMeridianDbItem.LocalizedName;
                }

                _crsDataSet.LocalizedNames.AddLocalizedNamesRow(localizedNameCopyRow);
            }

            // GreenwichLongitude is stored as given; nothing here checks its range.
            primeMeridianRow.GreenwichLongitude = primeMeridianDbItem.GreenwichLongitude;
            primeMeridianRow.Editable = primeMeridianDbItem.Editable;
            primeMeridianRow.InformationSource = primeMeridianDbItem.InformationSource;
            primeMeridianRow.RevisionDate = DateTime.Now.ToString(DATETIME_FORMAT_STRING);
            primeMeridianRow.Remarks = primeMeridianDbItem.Remarks;
            _crsDataSet.PrimeMeridians.AddPrimeMeridiansRow(primeMeridianRow);

            #region insert in DB

            // Same write-out as the other objects: PrimeMeridians, then LocalizedNames, in one
            // transaction and with the same failure handling.
            var providerFactory = DbProviderFactories.GetFactory("System.Data.SQLite");
            using (DbConnection dbConnection = providerFactory.CreateConnection())
            {
                dbConnection.ConnectionString = "Data Source=" + EvdaNorPaths.CrsDatabase;
                dbConnection.Open();
                if (dbConnection.State == ConnectionState.Open)
                {
                    try
                    {
                        DbTransaction trans = dbConnection.BeginTransaction();
                        try
                        {
                            using (DbDataAdapter dataAdapter = providerFactory.CreateDataAdapter())
                            {
                                dataAdapter.SelectCommand = providerFactory.CreateCommand();
                                dataAdapter.SelectCommand.CommandText = "select * from PrimeMeridians";
                                dataAdapter.SelectCommand.Connection = dbConnection;

                                DbCommandBuilder commandBuilder = providerFactory.CreateCommandBuilder();
                                commandBuilder.DataAdapter = dataAdapter;
                                dataAdapter.UpdateCommand = commandBuilder.GetUpdateCommand();
                                dataAdapter.InsertCommand = commandBuilder.GetInsertCommand();
                                dataAdapter.DeleteCommand = commandBuilder.GetDeleteCommand();

                                dataAdapter.Update(_crsDataSet.PrimeMeridians);

                                dataAdapter.SelectCommand.CommandText = "select * from LocalizedNames";
                                commandBuilder = providerFactory.CreateCommandBuilder();
                                commandBuilder.DataAdapter = dataAdapter;
                                dataAdapter.UpdateCommand = commandBuilder.GetUpdateCommand();
                                dataAdapter.InsertCommand = commandBuilder.GetInsertCommand();
                                dataAdapter.DeleteCommand = commandBuilder.GetDeleteCommand();

                                dataAdapter.Update(_crsDataSet.LocalizedNames);
                            }

                            trans.Commit();

                            _crsDataSet.AcceptChanges();
                        }
                        catch (Exception ex)
                        {
                            trans.Rollback();
                            _crsDataSet.RejectChanges();
                            throw new EvdaNorUIException(Dict.GetStr("SaveDbObjects.CreatePM"), ex);
                        }
                    }
                    catch (Exception ex)
                    {
                        _crsDataSet.RejectChanges();
                        throw new EvdaNorUIException(Dict.GetStr("SaveDbObjects.CreatePM"), ex);
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Сохранение параметра "Geographic Area" в БД.
        /// </summary>
        /// <param name="areaDbItem">Area database data model</param>
        public void SaveArea(AreaDbItem areaDbItem)
        {
            // Always creates a new area with a generated ARE_USR_ ID. No existing row is looked
            // up, so calling this twice with the same item stores two areas.
            CRSDataSet.GeographicAreasRow areaRow = _crsDataSet.GeographicAreas.NewGeographicAreasRow();
            areaRow.AreaID = GenerateAreaId();

            CRSDataSet.LocalizedNamesRow localizedNameRow = _crsDataSet.LocalizedNames.NewLocalizedNamesRow();
            localizedNameRow.ObjectID = areaRow.AreaID;
            localizedNameRow.LanguageID = areaDbItem.LanguageId;
            localizedNameRow.LocalizedName = areaDbItem.LocalizedName;
            _crsDataSet.LocalizedNames.AddLocalizedNamesRow(localizedNameRow);
            // Outside en-US, an English copy with the same name is added, as for the other object
            // types.
            if (areaDbItem.LanguageId != "en-US")
            {
                CRSDataSet.LocalizedNamesRow localizedNameCopyRow = _crsDataSet.LocalizedNames.FindByObjectIDLanguageID(areaRow.AreaID, "en-US");
                if (localizedNameCopyRow == null)
                {
                    localizedNameCopyRow = _crsDataSet.LocalizedNames.NewLocalizedNamesRow();
                    localizedNameCopyRow.ObjectID = areaRow.AreaID;
                    localizedNameCopyRow.LanguageID = "en-US";
                    localizedNameCopyRow.LocalizedName = areaDbItem.LocalizedName;
                }

                _crsDataSet.LocalizedNames.AddLocalizedNamesRow(localizedNameCopyRow);
            }

            // The four bounds are copied as given. Nothing here checks that south lies below north
            // or that west lies below east.
            areaRow.SouthBoundLat = areaDbItem.SouthBoundLat;
            areaRow.NorthBoundLat = areaDbItem.NorthBoundLat;
            areaRow.WestBoundLon = areaDbItem.WestBoundLon;
            areaRow.EastBoundLon = areaDbItem.EastBoundLon;
            areaRow.Editable = areaDbItem.Editable;
            areaRow.InformationSource = areaDbItem.InformationSource;
            areaRow.RevisionDate = DateTime.Now.ToString(DATETIME_FORMAT_STRING);
            areaRow.Remarks = areaDbItem.Remarks;
            _crsDataSet.GeographicAreas.AddGeographicAreasRow(areaRow);

            #region insert in DB

            // Same write-out as the other objects: GeographicAreas, then LocalizedNames, in one
            // transaction and with the same failure handling.
            var providerFactory = DbProviderFactories.GetFactory("System.Data.SQLite");
            using (DbConnection dbConnection = providerFactory.CreateConnection())
            {
                dbConnection.ConnectionString = "Data Source=" + EvdaNorPaths.CrsDatabase;
                dbConnection.Open();
                if (dbConnection.State == ConnectionState.Open)
                {
                    try
                    {
                        DbTransaction trans = dbConnection.BeginTransaction();
                        try
                        {
                            using (DbDataAdapter dataAdapter = providerFactory.CreateDataAdapter())
                            {
                                dataAdapter.SelectCommand = providerFactory.CreateCommand();
                                dataAdapter.SelectCommand.CommandText = "select * from GeographicAreas";
                                dataAdapter.SelectCommand.Connection = dbConnection;

                                DbCommandBuilder commandBuilder = providerFactory.CreateCommandBuilder();
                                commandBuilder.DataAdapter = dataAdapter;
                                dataAdapter.UpdateCommand = commandBuilder.GetUpdateCommand();
                                dataAdapter.InsertCommand = commandBuilder.GetInsertCommand();
                                dataAdapter.DeleteCommand = commandBuilder.GetDeleteCommand();

                                dataAdapter.Update(_crsDataSet.GeographicAreas);

                                dataAdapter.SelectCommand.CommandText = "select * from LocalizedNames";
                                commandBuilder = providerFactory.CreateCommandBuilder();
                                commandBuilder.DataAdapter = dataAdapter;
                                dataAdapter.UpdateCommand = commandBuilder.GetUpdateCommand();
                                dataAdapter.InsertCommand = commandBuilder.GetInsertCommand();
                                dataAdapter.DeleteCommand = commandBuilder.GetDeleteCommand();

                                dataAdapter.Update(_crsDataSet.LocalizedNames);
                            }

                            trans.Commit();

                            _crsDataSet.AcceptChanges();
                        }
                        catch (Exception ex)
                        {
                            trans.Rollback();
                            _crsDataSet.RejectChanges();
                            throw new EvdaNorUIException(Dict.GetStr("SaveDbObjects.CreateArea"), ex);
                        }
                    }
                    catch (Exception ex)
                    {
                        _crsDataSet.RejectChanges();
                        throw new EvdaNorUIException(Dict.GetStr("SaveDbObjects.CreateArea"), ex);
                    }
                }
            }
            #endregion
        }

        #region generate id methods

        /// <summary>
        /// Maps the type string to an ID generator. The match is exact and case-sensitive, so
        /// "grid" or a null type matches no case and ends at the NotSupportedException.
        /// </summary>
        private string GenerateCsId(string csType)
        {
            switch (csType)
            {
                case "ECEF":
                    return GenerateEcefCsId();
                case "GEODETIC":
                    return GenerateGeodeticCsId();
                case "GRID":
                    return GenerateGridCsId();
                case "LOCAL":
                    return GenerateLocalCsId();
                case "VERTICAL":
                    return GenerateVertCsId();
            }

            throw new NotSupportedException("The coordinate system type is not supported.");
        }

        /// <summary>
        /// Builds "ELL_USR_" followed by the decimal digits of Random.Next, a non-negative int
        /// below int.MaxValue. Formatting uses the invariant culture so the digits do not depend on
        /// the current culture. For example, 4711 gives "ELL_USR_4711". The loop condition tests
        /// the candidate against the Ellipsoids table in the dataset, not against the database.
        /// </summary>
        private string GenerateEllipsoidId()
        {
            var random = new Random();
            string id;
            var num = random.Next().ToString(CultureInfo.InvariantCulture);
            do
            {
                id = string.Format("ELL_USR_{0}", num);
            } while (_crsDataSet.Ellipsoids.FindByEllipsoidID(id) != null);

            return id;
        }

        /// <summary>
        /// ECEF IDs are checked with an empty zone, matching the two-part key of CoordinateSystems.
        /// The CSE_USR_ prefix and the number follow the same scheme as GenerateEllipsoidId.
        /// </summary>
        private string GenerateEcefCsId()
        {
            var random = new Random();
            string id;
            var num = random.Next().ToString(CultureInfo.InvariantCulture);
            do
            {
                id = string.Format("CSE_USR_{0}", num);
            } while (_crsDataSet.CoordinateSystems.FindByCoordinateSystemIDCoordinateSystemZN(id, string.Empty) != null);

            return id;
        }

        /// <summary>
        /// Geodetic IDs use the CSG_USR_ prefix and are checked with an empty zone, like ECEF IDs.
        /// </summary>
        private string GenerateGeodeticCsId()
        {
            var random = new Random();
            string id;
            var num = random.Next().ToString(CultureInfo.InvariantCulture);
            do
            {
                id = string.Format("CSG_USR_{0}", num);
            } while (_crsDataSet.CoordinateSystems.FindByCoordinateSystemIDCoordinateSystemZN(id, string.Empty) != null);

            return id;
        }

        /// <summary>
        /// Grid IDs pair a system part and a zone part built from the same number, returned as
        /// "CSP_USR_n / ZNA_USR_n". SaveCs splits this string at the slash. The existence check
        /// uses both parts as the two-part key.
        /// </summary>
        private string GenerateGridCsId()
        {
            var random = new Random();
            string id, znId;
            var num = random.Next().ToString(CultureInfo.InvariantCulture);
            do
            {
                id = string.Format("CSP_USR_{0}", num);
                znId = string.Format("ZNA_USR_{0}", num);
            } while (_crsDataSet.CoordinateSystems.FindByCoordinateSystemIDCoordinateSystemZN(id, znId) != null);

            return string.Format("{0} / {1}", id, znId);
        }

        /// <summary>
        /// Same form as grid IDs, with the CSL_USR_ prefix. SaveCs always keeps only the part
        /// before the slash for LOCAL systems, so the stored ID is "CSL_USR_n".
        /// </summary>
        private string GenerateLocalCsId()
        {
            var random = new Random();
            string id, znId;
            var num = random.Next().ToString(CultureInfo.InvariantCulture);
            do
            {
                id = string.Format("CSL_USR_{0}", num);
                znId = string.Format("ZNA_USR_{0}", num);
            } while (_crsDataSet.CoordinateSystems.FindByCoordinateSystemIDCoordinateSystemZN(id, znId) != null);

            return string.Format("{0} / {1}", id, znId);
        }

        /// <summary>
        /// Transformation IDs use the TRN_USR_ prefix and are checked against the Transformations
        /// table, the same table that holds PRJ_USR_ IDs.
        /// </summary>
        private string GenerateTrId()
        {
            var random = new Random();
            string id;
            var num = random.Next().ToString(CultureInfo.InvariantCulture);
            do
            {
                id = string.Format("TRN_USR_{0}", num);
            } while (_crsDataSet.Transformations.FindByTransformationID(id) != null);

            return id;
        }

        /// <summary>
        /// Besides the PRJ_USR_ ID, produces a display name by formatting the localized string
        /// under "SaveDbObjects.FSTR1" with the same number, so the name and the ID share it.
        /// </summary>
        private string GenerateProjId(out string transformationName)
        {
            var random = new Random();
            string id;
            var num = random.Next().ToString(CultureInfo.InvariantCulture);
            do
            {
                id = string.Format("PRJ_USR_{0}", num);
            } while (_crsDataSet.Transformations.FindByTransformationID(id) != null);

            transformationName = string.Format(Dict.GetStr("SaveDbObjects.FSTR1"), num);

            return id;
        }

        /// <summary>
        /// Vertical IDs use the CSV_USR_ prefix and are checked with an empty zone. They contain no
        /// slash, so SaveCs stores them whole when the item has no zone name.
        /// </summary>
        private string GenerateVertCsId()
        {
            var random = new Random();
            string id;
            var num = random.Next().ToString(CultureInfo.InvariantCulture);
            do
            {
                id = string.Format("CSV_USR_{0}", num);
            } while (_crsDataSet.CoordinateSystems.FindByCoordinateSystemIDCoordinateSystemZN(id, string.Empty) != null);

            return id;
        }

        /// <summary>
        /// Prime meridian IDs use the PRM_USR_ prefix and are checked against the PrimeMeridians
        /// table.
        /// </summary>
        private string GeneratePrimeMeridianId()
        {
            var random = new Random();
            string id;
            var num = random.Next().ToString(CultureInfo.InvariantCulture);
            do
            {
                id = string.Format("PRM_USR_{0}", num);
            } while (_crsDataSet.PrimeMeridians.FindByPrimeMeridianID(id) != null);

            return id;
        }

        /// <summary>
        /// Area IDs use the ARE_USR_ prefix and are checked against the GeographicAreas table.
        /// </summary>
        private string GenerateAreaId()
        {
            var random = new Random();
            string id;
            var num = random.Next().ToString(CultureInfo.InvariantCulture);
            do
            {
                id = string.Format("ARE_USR_{0}", num);
            } while (_crsDataSet.GeographicAreas.FindByAreaID(id) != null);

            return id;
        }

        #endregion
    }
}
