/*
 * Reads, inserts, updates and deletes rows of the tblAnamnez table on SQL Server through one
 * lazily built SqlDataAdapter and a one-entry array holding the select command. The connection,
 * the adapter and the command array are each created on first read of their property, and the
 * Connection and Transaction setters push the new value into the commands. Fill and GetData load
 * the rows for one Tip and KartID pair, joined with tblSabit. The Update overloads that take
 * tables or rows hand changes to the adapter, while Insert, Delete and the value-based Update fill
 * parameters by position and run one command directly. Delete and Update match a row on its ID and
 * on the original values of its six other stored columns, so a row changed since it was read is
 * left untouched.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace LorsaFen.QuavirixDataSetTableAdapters
{
    [System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
    [Designer("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [DataObject(true)]
    public class tblAnamnezTableAdapter : Component
    {
        /// <summary>
        /// Built on first read of Adapter; holds the table mapping and the delete, insert and
        /// update commands.
        /// </summary>
        private SqlDataAdapter _adapter;
        /// <summary>
        /// Made from application settings on first read of Connection unless a caller assigns one
        /// before that.
        /// </summary>
        private SqlConnection _connection;
        /// <summary>
        /// Only stored and copied into the commands; this class never begins, commits or rolls back
        /// it.
        /// </summary>
        private SqlTransaction _transaction;
        /// <summary>
        /// Holds the select command that SetSelectParameters installs as the adapter's
        /// SelectCommand.
        /// </summary>
        private SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public tblAnamnezTableAdapter()
        {
            // With this default, a second Fill into the same table replaces the rows instead of
            // appending to them.
            ClearBeforeFill = true;
        }

        protected internal SqlDataAdapter Adapter
        {
            get
            {
                if (_adapter == null)
                {
                    InitAdapter();
                }
                return _adapter;
            }
        }

        internal SqlConnection Connection
        {
            get
            {
                if (_connection == null)
                {
                    InitConnection();
                }
                return _connection;
            }
            set
            {
                // The field is set before Adapter and CommandCollection are read, so if either is
                // still unbuilt its lazy init takes this connection instead of making a new one
                // from settings.
                _connection = value;
                if (Adapter.InsertCommand != null)
                {
                    Adapter.InsertCommand.Connection = value;
                }
                if (Adapter.DeleteCommand != null)
                {
                    Adapter.DeleteCommand.Connection = value;
                }
                if (Adapter.UpdateCommand != null)
                {
                    Adapter.UpdateCommand.Connection = value;
                }
                // The select command lives in this array, so it gets the new connection here
                // rather than through Adapter.SelectCommand.
                foreach (SqlCommand command in CommandCollection)
                {
                    if (command != null)
                    {
                        command.Connection = value;
                    }
                }
            }
        }

        internal SqlTransaction Transaction
        {
            get { return _transaction; }
            set
            {
                _transaction = value;
                // Reading CommandCollection and Adapter builds them if needed;
                // InitCommandCollection fills every slot, so each entry here holds a command.
                foreach (SqlCommand command in CommandCollection)
                {
                    command.Transaction = _transaction;
                }
                if (Adapter != null && Adapter.DeleteCommand != null)
                {
                    Adapter.DeleteCommand.Transaction = _transaction;
                }
                if (Adapter != null && Adapter.InsertCommand != null)
                {
                    Adapter.InsertCommand.Transaction = _transaction;
                }
                if (Adapter != null && Adapter.UpdateCommand != null)
                {
                    Adapter.UpdateCommand.Transaction = _transaction;
                }
            }
        }

        protected SqlCommand[] CommandCollection
        {
            get
            {
                if (_commandCollection == null)
                {
                    InitCommandCollection();
                }
                return _commandCollection;
            }
        }

        public bool ClearBeforeFill
        {
            get { return _clearBeforeFill; }
            set { _clearBeforeFill = value; }
        }

        /// <summary>
        /// Makes an input parameter tied to a DataTable column and row version, with zero precision
        /// and scale and no value yet; a size of 0 lets SqlClient take the size from the value.
        /// sourceColumnNullMapping is true only for the IsNull flags, which the adapter sets to 1
        /// when the row's original column value is DBNull.
        /// </summary>
        private static SqlParameter CreateParameter(string name, SqlDbType type, int size, string column, DataRowVersion version, bool sourceColumnNullMapping)
        {
            return new SqlParameter(name, type, size, ParameterDirection.Input, 0, 0, column, version, sourceColumnNullMapping, null, "", "", "");
        }

        /// <summary>
        /// Order matters: Original_ID first, then for each nullable column an IsNull flag
        /// immediately followed by its original value, the pair layout SetOriginalValue relies on.
        /// In DeleteCommand the flags land at 1, 3, ..., 11; in UpdateCommand, after six new-value
        /// parameters, at 7, 9, ..., 17.
        /// </summary>
        private static void AddOriginalParameters(SqlCommand command)
        {
            command.Parameters.Add(CreateParameter("@Original_ID", SqlDbType.Int, 0, "ID", DataRowVersion.Original, false));
            command.Parameters.Add(CreateParameter("@IsNull_KartID", SqlDbType.Int, 0, "KartID", DataRowVersion.Original, true));
            command.Parameters.Add(CreateParameter("@Original_KartID", SqlDbType.Int, 0, "KartID", DataRowVersion.Original, false));
            command.Parameters.Add(CreateParameter("@IsNull_DetayID", SqlDbType.Int, 0, "DetayID", DataRowVersion.Original, true));
            command.Parameters.Add(CreateParameter("@Original_DetayID", SqlDbType.Int, 0, "DetayID", DataRowVersion.Original, false));
            command.Parameters.Add(CreateParameter("@IsNull_Tip", SqlDbType.Int, 0, "Tip", DataRowVersion.Original, true));
            command.Parameters.Add(CreateParameter("@Original_Tip", SqlDbType.VarChar, 0, "Tip", DataRowVersion.Original, false));
            command.Parameters.Add(CreateParameter("@IsNull_Onay", SqlDbType.Int, 0, "Onay", DataRowVersion.Original, true));
            command.Parameters.Add(CreateParameter("@Original_Onay", SqlDbType.Bit, 0, "Onay", DataRowVersion.Original, false));
            command.Parameters.Add(CreateParameter("@IsNull_Aciklama", SqlDbType.Int, 0, "Aciklama", DataRowVersion.Original, true));
            command.Parameters.Add(CreateParameter("@Original_Aciklama", SqlDbType.VarChar, 0, "Aciklama", DataRowVersion.Original, false));
            command.Parameters.Add(CreateParameter("@IsNull_OnemliNot", SqlDbType.Int, 0, "OnemliNot", DataRowVersion.Original, true));
            command.Parameters.Add(CreateParameter("@Original_OnemliNot", SqlDbType.VarChar, 0, "OnemliNot", DataRowVersion.Original, false));
        }

        private void InitAdapter()
        {
            _adapter = new SqlDataAdapter();
            DataTableMapping tableMapping = new DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "tblAnamnez";
            // Deger is mapped so the joined tblSabit column from the select reaches the DataTable,
            // but no insert or update statement writes it.
            tableMapping.ColumnMappings.Add("ID", "ID");
            tableMapping.ColumnMappings.Add("KartID", "KartID");
            tableMapping.ColumnMappings.Add("DetayID", "DetayID");
            tableMapping.ColumnMappings.Add("Tip", "Tip");
            tableMapping.ColumnMappings.Add("Onay", "Onay");
            tableMapping.ColumnMappings.Add("OnemliNot", "OnemliNot");
            tableMapping.ColumnMappings.Add("Deger", "Deger");
            tableMapping.ColumnMappings.Add("Aciklama", "Aciklama");
            _adapter.TableMappings.Add(tableMapping);

            _adapter.DeleteCommand = new SqlCommand();
            _adapter.DeleteCommand.Connection = Connection;
            // Each nullable column test passes when its flag is 1 and the column is NULL, or when
            // the column equals the original value. Example: original KartID null gives flag 1 and
            // DBNull, so the test becomes KartID IS NULL; original DetayID 3 gives flag 0, so only
            // DetayID = 3 passes.
            _adapter.DeleteCommand.CommandText = "DELETE FROM [tblAnamnez] WHERE (([ID] = @Original_ID) AND ((@IsNull_KartID = 1 AND [KartID] IS NULL) OR ([KartID] = @Original_KartID)) AND ((@IsNull_DetayID = 1 AND [DetayID] IS NULL) OR ([DetayID] = @Original_DetayID)) AND ((@IsNull_Tip = 1 AND [Tip] IS NULL) OR ([Tip] = @Original_Tip)) AND ((@IsNull_Onay = 1 AND [Onay] IS NULL) OR ([Onay] = @Original_Onay)) AND ((@IsNull_Aciklama = 1 AND [Aciklama] IS NULL) OR ([Aciklama] = @Original_Aciklama)) AND ((@IsNull_OnemliNot = 1 AND [OnemliNot] IS NULL) OR ([OnemliNot] = @Original_OnemliNot)))";
            _adapter.DeleteCommand.CommandType = CommandType.Text;
            AddOriginalParameters(_adapter.DeleteCommand);

            _adapter.InsertCommand = new SqlCommand();
            _adapter.InsertCommand.Connection = Connection;
            // The trailing SELECT returns the new row by SCOPE_IDENTITY, letting an adapter Update
            // copy the server-assigned ID back into the inserted DataRow.
            _adapter.InsertCommand.CommandText = "INSERT INTO tblAnamnez\r\n                         (KartID, DetayID, Tip, Onay, Aciklama, OnemliNot)\r\nVALUES        (@KartID,@DetayID,@Tip,@Onay,@Aciklama,@OnemliNot);    \r\nSELECT ID, KartID, DetayID, Tip, Onay, Aciklama, OnemliNot FROM tblAnamnez WHERE (ID = SCOPE_IDENTITY())";
            _adapter.InsertCommand.CommandType = CommandType.Text;
            _adapter.InsertCommand.Parameters.Add(CreateParameter("@KartID", SqlDbType.Int, 4, "KartID", DataRowVersion.Current, false));
            _adapter.InsertCommand.Parameters.Add(CreateParameter("@DetayID", SqlDbType.Int, 4, "DetayID", DataRowVersion.Current, false));
            _adapter.InsertCommand.Parameters.Add(CreateParameter("@Tip", SqlDbType.VarChar, 50, "Tip", DataRowVersion.Current, false));
            _adapter.InsertCommand.Parameters.Add(CreateParameter("@Onay", SqlDbType.Bit, 1, "Onay", DataRowVersion.Current, false));
            _adapter.InsertCommand.Parameters.Add(CreateParameter("@Aciklama", SqlDbType.VarChar, 500, "Aciklama", DataRowVersion.Current, false));
            _adapter.InsertCommand.Parameters.Add(CreateParameter("@OnemliNot", SqlDbType.VarChar, 500, "OnemliNot", DataRowVersion.Current, false));

            _adapter.UpdateCommand = new SqlCommand();
            _adapter.UpdateCommand.Connection = Connection;
            // The trailing SELECT re-reads the row by @ID so an adapter Update can refresh the
            // DataRow with the stored values.
            _adapter.UpdateCommand.CommandText = "UPDATE [tblAnamnez] SET [KartID] = @KartID, [DetayID] = @DetayID, [Tip] = @Tip, [Onay] = @Onay, [Aciklama] = @Aciklama, [OnemliNot] = @OnemliNot WHERE (([ID] = @Original_ID) AND ((@IsNull_KartID = 1 AND [KartID] IS NULL) OR ([KartID] = @Original_KartID)) AND ((@IsNull_DetayID = 1 AND [DetayID] IS NULL) OR ([DetayID] = @Original_DetayID)) AND ((@IsNull_Tip = 1 AND [Tip] IS NULL) OR ([Tip] = @Original_Tip)) AND ((@IsNull_Onay = 1 AND [Onay] IS NULL) OR ([Onay] = @Original_Onay)) AND ((@IsNull_Aciklama = 1 AND [Aciklama] IS NULL) OR ([Aciklama] = @Original_Aciklama)) AND ((@IsNull_OnemliNot = 1 AND [OnemliNot] IS NULL) OR ([OnemliNot] = @Original_OnemliNot)));\r\nSELECT ID, KartID, DetayID, Tip, Onay, Aciklama, OnemliNot FROM tblAnamnez WHERE (ID = @ID)";
            _adapter.UpdateCommand.CommandType = CommandType.Text;
            _adapter.UpdateCommand.Parameters.Add(CreateParameter("@KartID", SqlDbType.Int, 0, "KartID", DataRowVersion.Current, false));
            _adapter.UpdateCommand.Parameters.Add(CreateParameter("@DetayID", SqlDbType.Int, 0, "DetayID", DataRowVersion.Current, false));
            _adapter.UpdateCommand.Parameters.Add(CreateParameter("@Tip", SqlDbType.VarChar, 0, "Tip", DataRowVersion.Current, false));
            _adapter.UpdateCommand.Parameters.Add(CreateParameter("@Onay", SqlDbType.Bit, 0, "Onay", DataRowVersion.Current, false));
            _adapter.UpdateCommand.Parameters.Add(CreateParameter("@Aciklama", SqlDbType.VarChar, 0, "Aciklama", DataRowVersion.Current, false));
            _adapter.UpdateCommand.Parameters.Add(CreateParameter("@OnemliNot", SqlDbType.VarChar, 0, "OnemliNot", DataRowVersion.Current, false));
            AddOriginalParameters(_adapter.UpdateCommand);
            // Appended after the six new values and the thirteen original parameters, so @ID sits
            // at index 19.
            _adapter.UpdateCommand.Parameters.Add(CreateParameter("@ID", SqlDbType.Int, 4, "ID", DataRowVersion.Current, false));
        }

        private void InitConnection()
        {
            _connection = new SqlConnection();
            // Only the connection string is set; the connection stays closed until a command or
            // the adapter opens it.
            _connection.ConnectionString = LorsaFen.Properties.Settings.Default.LorsaFenConnectionString;
        }

        private void InitCommandCollection()
        {
            _commandCollection = new SqlCommand[1];
            _commandCollection[0] = new SqlCommand();
            _commandCollection[0].Connection = Connection;
            // The LEFT OUTER JOIN keeps tblAnamnez rows with no matching tblSabit row, and Deger
            // is then null for them.
            _commandCollection[0].CommandText = "SELECT        tblAnamnez.KartID, tblAnamnez.DetayID, tblAnamnez.Tip, tblAnamnez.Onay, tblAnamnez.OnemliNot, tblSabit.Deger, tblAnamnez.ID, tblAnamnez.Aciklama\r\nFROM            tblAnamnez LEFT OUTER JOIN\r\n                         tblSabit ON tblAnamnez.DetayID = tblSabit.SabitID\r\nWHERE        (tblAnamnez.Tip = @Tip) AND (tblAnamnez.KartID = @KartID)";
            _commandCollection[0].CommandType = CommandType.Text;
            _commandCollection[0].Parameters.Add(CreateParameter("@Tip", SqlDbType.VarChar, 50, "Tip", DataRowVersion.Current, false));
            _commandCollection[0].Parameters.Add(CreateParameter("@KartID", SqlDbType.Int, 4, "KartID", DataRowVersion.Current, false));
        }

        private static object ValueOrDbNull(object value)
        {
            return value ?? DBNull.Value;
        }

        /// <summary>
        /// Writes the IsNull flag at flagIndex and the value right after it. Example: null gives
        /// flag 1 and DBNull; 7 gives flag 0 and 7.
        /// </summary>
        private static void SetOriginalValue(SqlCommand command, int flagIndex, object value)
        {
            command.Parameters[flagIndex].Value = value == null ? 1 : 0;
            command.Parameters[flagIndex + 1].Value = ValueOrDbNull(value);
        }

        /// <summary>
        /// Opens the connection only if it is not open, and closes it afterwards only if it was
        /// Closed before, so a connection the caller opened stays open. The result is the rows
        /// affected, so Delete and Update return 0 when the original values no longer match.
        /// </summary>
        private static int ExecuteCommand(SqlCommand command)
        {
            ConnectionState previousState = command.Connection.State;
            if ((command.Connection.State & ConnectionState.Open) != ConnectionState.Open)
            {
                command.Connection.Open();
            }
            try
            {
                return command.ExecuteNonQuery();
            }
            finally
            {
                // Runs even when ExecuteNonQuery throws, so the connection goes back to closed
                // before the exception leaves.
                if (previousState == ConnectionState.Closed)
                {
                    command.Connection.Close();
                }
            }
        }

        /// <summary>
        /// A null Tip or KartID becomes DBNull; because the select compares with "=", such a call
        /// matches no rows under SQL Server's default ANSI null handling.
        /// </summary>
        private void SetSelectParameters(string Tip, int? KartID)
        {
            Adapter.SelectCommand = CommandCollection[0];
            Adapter.SelectCommand.Parameters[0].Value = ValueOrDbNull(Tip);
            Adapter.SelectCommand.Parameters[1].Value = ValueOrDbNull(KartID);
        }

        [DataObjectMethod(DataObjectMethodType.Fill, true)]
        public virtual int Fill(QuavirixDataSet.tblAnamnezDataTable dataTable, string Tip, int? KartID)
        {
            SetSelectParameters(Tip, KartID);
            // The return value is the number of rows the adapter added to the table.
            if (ClearBeforeFill)
            {
                dataTable.Clear();
            }
            return Adapter.Fill(dataTable);
        }

        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public virtual QuavirixDataSet.tblAnamnezDataTable GetData(string Tip, int? KartID)
        {
            SetSelectParameters(Tip, KartID);
            // A fresh table needs no clearing, so ClearBeforeFill has no effect here.
            QuavirixDataSet.tblAnamnezDataTable dataTable = new QuavirixDataSet.tblAnamnezDataTable();
            Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int Update(QuavirixDataSet.tblAnamnezDataTable dataTable)
        {
            // The adapter runs the insert, update or delete command for each row according to its
            // RowState and throws DBConcurrencyException when an update or delete affects no row.
            return Adapter.Update(dataTable);
        }

        public virtual int Update(QuavirixDataSet dataSet)
        {
            // The name picks the table through the adapter's mapping to tblAnamnez.
            return Adapter.Update(dataSet, "tblAnamnez");
        }

        public virtual int Update(DataRow dataRow)
        {
            // Wraps the single row so the array overload of the adapter's Update can be used.
            return Adapter.Update(new DataRow[] { dataRow });
        }

        public virtual int Update(DataRow[] dataRows)
        {
            return Adapter.Update(dataRows);
        }

        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public virtual int Delete(int Original_ID, int? Original_KartID, int? Original_DetayID, string Original_Tip, bool? Original_Onay, string Original_Aciklama, string Original_OnemliNot)
        {
            SqlCommand command = Adapter.DeleteCommand;
            // Index 0 is @Original_ID, which has no IsNull flag because ID is matched
            // unconditionally.
            command.Parameters[0].Value = Original_ID;
            SetOriginalValue(command, 1, Original_KartID);
            SetOriginalValue(command, 3, Original_DetayID);
            SetOriginalValue(command, 5, Original_Tip);
            SetOriginalValue(command, 7, Original_Onay);
            SetOriginalValue(command, 9, Original_Aciklama);
            SetOriginalValue(command, 11, Original_OnemliNot);
            return ExecuteCommand(command);
        }

        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public virtual int Insert(int? KartID, int? DetayID, string Tip, bool? Onay, string Aciklama, string OnemliNot)
        {
            SqlCommand command = Adapter.InsertCommand;
            command.Parameters[0].Value = ValueOrDbNull(KartID);
            command.Parameters[1].Value = ValueOrDbNull(DetayID);
            command.Parameters[2].Value = ValueOrDbNull(Tip);
            command.Parameters[3].Value = ValueOrDbNull(Onay);
            command.Parameters[4].Value = ValueOrDbNull(Aciklama);
            command.Parameters[5].Value = ValueOrDbNull(OnemliNot);
            return ExecuteCommand(command);
        }

        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public virtual int Update(int? KartID, int? DetayID, string Tip, bool? Onay, string Aciklama, string OnemliNot, int Original_ID, int? Original_KartID, int? Original_DetayID, string Original_Tip, bool? Original_Onay, string Original_Aciklama, string Original_OnemliNot, int ID)
        {
            SqlCommand command = Adapter.UpdateCommand;
            // Indices 0 to 5 are the new values in the order the UPDATE's SET clause lists them; 6
            // is Original_ID, 7 to 18 the flag and value pairs, 19 the @ID for the trailing
            // SELECT.
            command.Parameters[0].Value = ValueOrDbNull(KartID);
            command.Parameters[1].Value = ValueOrDbNull(DetayID);
            command.Parameters[2].Value = ValueOrDbNull(Tip);
            command.Parameters[3].Value = ValueOrDbNull(Onay);
            command.Parameters[4].Value = ValueOrDbNull(Aciklama);
            command.Parameters[5].Value = ValueOrDbNull(OnemliNot);
            command.Parameters[6].Value = Original_ID;
            SetOriginalValue(command, 7, Original_KartID);
            SetOriginalValue(command, 9, Original_DetayID);
            SetOriginalValue(command, 11, Original_Tip);
            SetOriginalValue(command, 13, Original_Onay);
            SetOriginalValue(command, 15, Original_Aciklama);
            SetOriginalValue(command, 17, Original_OnemliNot);
            command.Parameters[19].Value = ID;
            return ExecuteCommand(command);
        }

        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public virtual int Update(int? KartID, int? DetayID, string Tip, bool? Onay, string Aciklama, string OnemliNot, int Original_ID, int? Original_KartID, int? Original_DetayID, string Original_Tip, bool? Original_Onay, string Original_Aciklama, string Original_OnemliNot)
        {
            // Original_ID is passed again as ID because the SET clause never changes ID, so the
            // trailing SELECT still finds the same row.
            return Update(KartID, DetayID, Tip, Onay, Aciklama, OnemliNot, Original_ID, Original_KartID, Original_DetayID, Original_Tip, Original_Onay, Original_Aciklama, Original_OnemliNot, Original_ID);
        }
    }
}
