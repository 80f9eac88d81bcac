using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Diagnostics;

namespace Tourist.DataSet1TableAdapters
{
    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [DataObject(true)]
    [Designer("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner, Version=8.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [HelpKeyword("vs.data.TableAdapter")]
    [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class ImageTableAdapter : Component
    {
        private SqlDataAdapter _adapter;
        private SqlConnection _connection;
        private SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        private const string SelectByLocationText = "SELECT     idimage, idUser, idLocation, Name, Masir, Size, Volume, img\r\nFROM         Image\r\nWHERE     (idLocation = @idLocation)";

        [DebuggerNonUserCode]
        public ImageTableAdapter()
        {
            ClearBeforeFill = true;
        }

        [DebuggerNonUserCode]
        private SqlDataAdapter Adapter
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

        [DebuggerNonUserCode]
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
                for (int i = 0; i < CommandCollection.Length; i++)
                {
                    if (CommandCollection[i] != null)
                    {
                        CommandCollection[i].Connection = value;
                    }
                }
            }
        }

        [DebuggerNonUserCode]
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

        [DebuggerNonUserCode]
        public bool ClearBeforeFill
        {
            get { return _clearBeforeFill; }
            set { _clearBeforeFill = value; }
        }

        private static SqlParameter CreateParameter(string name, SqlDbType type, int size, string sourceColumn, DataRowVersion version, bool sourceColumnNullMapping)
        {
            return new SqlParameter(name, type, size, ParameterDirection.Input, 0, 0, sourceColumn, version, sourceColumnNullMapping, null, "", "", "");
        }

        private static void AddOriginalParameters(SqlParameterCollection parameters)
        {
            parameters.Add(CreateParameter("@Original_idimage", SqlDbType.Int, 0, "idimage", DataRowVersion.Original, false));
            parameters.Add(CreateParameter("@IsNull_idUser", SqlDbType.Int, 0, "idUser", DataRowVersion.Original, true));
            parameters.Add(CreateParameter("@Original_idUser", SqlDbType.Int, 0, "idUser", DataRowVersion.Original, false));
            parameters.Add(CreateParameter("@IsNull_idLocation", SqlDbType.Int, 0, "idLocation", DataRowVersion.Original, true));
            parameters.Add(CreateParameter("@Original_idLocation", SqlDbType.Int, 0, "idLocation", DataRowVersion.Original, false));
            parameters.Add(CreateParameter("@IsNull_Name", SqlDbType.Int, 0, "Name", DataRowVersion.Original, true));
            parameters.Add(CreateParameter("@Original_Name", SqlDbType.NVarChar, 0, "Name", DataRowVersion.Original, false));
            parameters.Add(CreateParameter("@IsNull_Masir", SqlDbType.Int, 0, "Masir", DataRowVersion.Original, true));
            parameters.Add(CreateParameter("@Original_Masir", SqlDbType.NVarChar, 0, "Masir", DataRowVersion.Original, false));
            parameters.Add(CreateParameter("@IsNull_Size", SqlDbType.Int, 0, "Size", DataRowVersion.Original, true));
            parameters.Add(CreateParameter("@Original_Size", SqlDbType.Int, 0, "Size", DataRowVersion.Original, false));
            parameters.Add(CreateParameter("@IsNull_Volume", SqlDbType.Int, 0, "Volume", DataRowVersion.Original, true));
            parameters.Add(CreateParameter("@Original_Volume", SqlDbType.Int, 0, "Volume", DataRowVersion.Original, false));
        }

        private static void AddCurrentParameters(SqlParameterCollection parameters)
        {
            parameters.Add(CreateParameter("@idUser", SqlDbType.Int, 0, "idUser", DataRowVersion.Current, false));
            parameters.Add(CreateParameter("@idLocation", SqlDbType.Int, 0, "idLocation", DataRowVersion.Current, false));
            parameters.Add(CreateParameter("@Name", SqlDbType.NVarChar, 0, "Name", DataRowVersion.Current, false));
            parameters.Add(CreateParameter("@Masir", SqlDbType.NVarChar, 0, "Masir", DataRowVersion.Current, false));
            parameters.Add(CreateParameter("@Size", SqlDbType.Int, 0, "Size", DataRowVersion.Current, false));
            parameters.Add(CreateParameter("@Volume", SqlDbType.Int, 0, "Volume", DataRowVersion.Current, false));
            parameters.Add(CreateParameter("@img", SqlDbType.Image, 0, "img", DataRowVersion.Current, false));
        }

        [DebuggerNonUserCode]
        private void InitAdapter()
        {
            _adapter = new SqlDataAdapter();
            DataTableMapping tableMapping = new DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "Image";
            tableMapping.ColumnMappings.Add("idimage", "idimage");
            tableMapping.ColumnMappings.Add("idUser", "idUser");
            tableMapping.ColumnMappings.Add("idLocation", "idLocation");
            tableMapping.ColumnMappings.Add("Name", "Name");
            tableMapping.ColumnMappings.Add("Masir", "Masir");
            tableMapping.ColumnMappings.Add("Size", "Size");
            tableMapping.ColumnMappings.Add("Volume", "Volume");
            tableMapping.ColumnMappings.Add("img", "img");
            _adapter.TableMappings.Add(tableMapping);

            _adapter.DeleteCommand = new SqlCommand();
            _adapter.DeleteCommand.Connection = Connection;
            _adapter.DeleteCommand.CommandText = "DELETE FROM [dbo].[Image] WHERE (([idimage] = @Original_idimage) AND ((@IsNull_idUser = 1 AND [idUser] IS NULL) OR ([idUser] = @Original_idUser)) AND ((@IsNull_idLocation = 1 AND [idLocation] IS NULL) OR ([idLocation] = @Original_idLocation)) AND ((@IsNull_Name = 1 AND [Name] IS NULL) OR ([Name] = @Original_Name)) AND ((@IsNull_Masir = 1 AND [Masir] IS NULL) OR ([Masir] = @Original_Masir)) AND ((@IsNull_Size = 1 AND [Size] IS NULL) OR ([Size] = @Original_Size)) AND ((@IsNull_Volume = 1 AND [Volume] IS NULL) OR ([Volume] = @Original_Volume)))";
            _adapter.DeleteCommand.CommandType = CommandType.Text;
            AddOriginalParameters(_adapter.DeleteCommand.Parameters);

            _adapter.InsertCommand = new SqlCommand();
            _adapter.InsertCommand.Connection = Connection;
            _adapter.InsertCommand.CommandText = "INSERT INTO [dbo].[Image] ([idUser], [idLocation], [Name], [Masir], [Size], [Volume], [img]) VALUES (@idUser, @idLocation, @Name, @Masir, @Size, @Volume, @img);\r\nSELECT idimage, idUser, idLocation, Name, Masir, Size, Volume, img FROM Image WHERE (idimage = SCOPE_IDENTITY())";
            _adapter.InsertCommand.CommandType = CommandType.Text;
            AddCurrentParameters(_adapter.InsertCommand.Parameters);

            _adapter.UpdateCommand = new SqlCommand();
            _adapter.UpdateCommand.Connection = Connection;
            _adapter.UpdateCommand.CommandText = "UPDATE [dbo].[Image] SET [idUser] = @idUser, [idLocation] = @idLocation, [Name] = @Name, [Masir] = @Masir, [Size] = @Size, [Volume] = @Volume, [img] = @img WHERE (([idimage] = @Original_idimage) AND ((@IsNull_idUser = 1 AND [idUser] IS NULL) OR ([idUser] = @Original_idUser)) AND ((@IsNull_idLocation = 1 AND [idLocation] IS NULL) OR ([idLocation] = @Original_idLocation)) AND ((@IsNull_Name = 1 AND [Name] IS NULL) OR ([Name] = @Original_Name)) AND ((@IsNull_Masir = 1 AND [Masir] IS NULL) OR ([Masir] = @Original_Masir)) AND ((@IsNull_Size = 1 AND [Size] IS NULL) OR ([Size] = @Original_Size)) AND ((@IsNull_Volume = 1 AND [Volume] IS NULL) OR ([Volume] = @Original_Volume)));\r\nSELECT idimage, idUser, idLocation, Name, Masir, Size, Volume, img FROM Image WHERE (idimage = @idimage)";
            _adapter.UpdateCommand.CommandType = CommandType.Text;
            AddCurrentParameters(_adapter.UpdateCommand.Parameters);
            AddOriginalParameters(_adapter.UpdateCommand.Parameters);
            _adapter.UpdateCommand.Parameters.Add(CreateParameter("@idimage", SqlDbType.Int, 4, "idimage", DataRowVersion.Current, false));
        }

        [DebuggerNonUserCode]
        private void InitConnection()
        {
            _connection = new SqlConnection();
            _connection.ConnectionString = Tourist.Properties.Settings.Default.TouristConnectionString;
        }

        [DebuggerNonUserCode]
        private void InitCommandCollection()
        {
            _commandCollection = new SqlCommand[3];
            _commandCollection[0] = new SqlCommand();
            _commandCollection[0].Connection = Connection;
            _commandCollection[0].CommandText = "SELECT idimage, idUser, idLocation, Name, Masir, Size, Volume, img FROM dbo.Image";
            _commandCollection[0].CommandType = CommandType.Text;

            _commandCollection[1] = new SqlCommand();
            _commandCollection[1].Connection = Connection;
            _commandCollection[1].CommandText = SelectByLocationText;
            _commandCollection[1].CommandType = CommandType.Text;
            _commandCollection[1].Parameters.Add(CreateParameter("@idLocation", SqlDbType.Int, 4, "idLocation", DataRowVersion.Current, false));

            _commandCollection[2] = new SqlCommand();
            _commandCollection[2].Connection = Connection;
            _commandCollection[2].CommandText = SelectByLocationText;
            _commandCollection[2].CommandType = CommandType.Text;
            _commandCollection[2].Parameters.Add(CreateParameter("@idLocation", SqlDbType.Int, 4, "idLocation", DataRowVersion.Current, false));
        }

        private static object ToDbValue(int? value)
        {
            if (value.HasValue)
            {
                return value.Value;
            }
            return DBNull.Value;
        }

        private static object ToDbValue(object value)
        {
            if (value == null)
            {
                return DBNull.Value;
            }
            return value;
        }

        private static void SetOriginal(SqlParameterCollection parameters, int isNullIndex, object value)
        {
            if (value == null)
            {
                parameters[isNullIndex].Value = 1;
                parameters[isNullIndex + 1].Value = DBNull.Value;
            }
            else
            {
                parameters[isNullIndex].Value = 0;
                parameters[isNullIndex + 1].Value = value;
            }
        }

        private static void SetOriginal(SqlParameterCollection parameters, int isNullIndex, int? value)
        {
            SetOriginal(parameters, isNullIndex, value.HasValue ? (object)value.Value : null);
        }

        private static int ExecuteNonQuery(SqlCommand command)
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
                if (previousState == ConnectionState.Closed)
                {
                    command.Connection.Close();
                }
            }
        }

        private int FillWith(int commandIndex, DataSet1.ImageDataTable dataTable, int? idLocation)
        {
            Adapter.SelectCommand = CommandCollection[commandIndex];
            Adapter.SelectCommand.Parameters[0].Value = ToDbValue(idLocation);
            if (ClearBeforeFill)
            {
                dataTable.Clear();
            }
            return Adapter.Fill(dataTable);
        }

        private DataSet1.ImageDataTable GetDataWith(int commandIndex, int? idLocation)
        {
            Adapter.SelectCommand = CommandCollection[commandIndex];
            Adapter.SelectCommand.Parameters[0].Value = ToDbValue(idLocation);
            DataSet1.ImageDataTable dataTable = new DataSet1.ImageDataTable();
            Adapter.Fill(dataTable);
            return dataTable;
        }

        [DebuggerNonUserCode]
        [HelpKeyword("vs.data.TableAdapter")]
        [DataObjectMethod(DataObjectMethodType.Fill, true)]
        public virtual int Fill(DataSet1.ImageDataTable dataTable)
        {
            Adapter.SelectCommand = CommandCollection[0];
            if (ClearBeforeFill)
            {
                dataTable.Clear();
            }
            return Adapter.Fill(dataTable);
        }

        [DebuggerNonUserCode]
        [HelpKeyword("vs.data.TableAdapter")]
        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public virtual DataSet1.ImageDataTable GetData()
        {
            Adapter.SelectCommand = CommandCollection[0];
            DataSet1.ImageDataTable dataTable = new DataSet1.ImageDataTable();
            Adapter.Fill(dataTable);
            return dataTable;
        }

        [DebuggerNonUserCode]
        [HelpKeyword("vs.data.TableAdapter")]
        [DataObjectMethod(DataObjectMethodType.Fill, false)]
        public virtual int FillBy(DataSet1.ImageDataTable dataTable, int? idLocation)
        {
            return FillWith(1, dataTable, idLocation);
        }

        [DebuggerNonUserCode]
        [HelpKeyword("vs.data.TableAdapter")]
        [DataObjectMethod(DataObjectMethodType.Select, false)]
        public virtual DataSet1.ImageDataTable GetDataBy1(int? idLocation)
        {
            return GetDataWith(1, idLocation);
        }

        [DebuggerNonUserCode]
        [HelpKeyword("vs.data.TableAdapter")]
        [DataObjectMethod(DataObjectMethodType.Fill, false)]
        public virtual int FillByimageLocation(DataSet1.ImageDataTable dataTable, int? idLocation)
        {
            return FillWith(2, dataTable, idLocation);
        }

        [DebuggerNonUserCode]
        [HelpKeyword("vs.data.TableAdapter")]
        [DataObjectMethod(DataObjectMethodType.Select, false)]
        public virtual DataSet1.ImageDataTable GetDataBy(int? idLocation)
        {
            return GetDataWith(2, idLocation);
        }

        [DebuggerNonUserCode]
        [HelpKeyword("vs.data.TableAdapter")]
        public virtual int Update(DataSet1.ImageDataTable dataTable)
        {
            return Adapter.Update(dataTable);
        }

        [DebuggerNonUserCode]
        [HelpKeyword("vs.data.TableAdapter")]
        public virtual int Update(DataSet1 dataSet)
        {
            return Adapter.Update(dataSet, "Image");
        }

        [DebuggerNonUserCode]
        [HelpKeyword("vs.data.TableAdapter")]
        public virtual int Update(DataRow dataRow)
        {
            return Adapter.Update(new DataRow[] { dataRow });
        }

        [DebuggerNonUserCode]
        [HelpKeyword("vs.data.TableAdapter")]
        public virtual int Update(DataRow[] dataRows)
        {
            return Adapter.Update(dataRows);
        }

        [DebuggerNonUserCode]
        [HelpKeyword("vs.data.TableAdapter")]
        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public virtual int Delete(int Original_idimage, int? Original_idUser, int? Original_idLocation, string Original_Name, string Original_Masir, int? Original_Size, int? Original_Volume)
        {
            SqlParameterCollection parameters = Adapter.DeleteCommand.Parameters;
            parameters[0].Value = Original_idimage;
            SetOriginal(parameters, 1, Original_idUser);
            SetOriginal(parameters, 3, Original_idLocation);
            SetOriginal(parameters, 5, Original_Name);
            SetOriginal(parameters, 7, Original_Masir);
            SetOriginal(parameters, 9, Original_Size);
            SetOriginal(parameters, 11, Original_Volume);
            return ExecuteNonQuery(Adapter.DeleteCommand);
        }

        [DebuggerNonUserCode]
        [HelpKeyword("vs.data.TableAdapter")]
        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public virtual int Insert(int? idUser, int? idLocation, string Name, string Masir, int? Size, int? Volume, byte[] img)
        {
            SqlParameterCollection parameters = Adapter.InsertCommand.Parameters;
            parameters[0].Value = ToDbValue(idUser);
            parameters[1].Value = ToDbValue(idLocation);
            parameters[2].Value = ToDbValue(Name);
            parameters[3].Value = ToDbValue(Masir);
            parameters[4].Value = ToDbValue(Size);
            parameters[5].Value = ToDbValue(Volume);
            parameters[6].Value = ToDbValue(img);
            return ExecuteNonQuery(Adapter.InsertCommand);
        }

        [DebuggerNonUserCode]
        [HelpKeyword("vs.data.TableAdapter")]
        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public virtual int Update(int? idUser, int? idLocation, string Name, string Masir, int? Size, int? Volume, byte[] img, int Original_idimage, int? Original_idUser, int? Original_idLocation, string Original_Name, string Original_Masir, int? Original_Size, int? Original_Volume, int idimage)
        {
            SqlParameterCollection parameters = Adapter.UpdateCommand.Parameters;
            parameters[0].Value = ToDbValue(idUser);
            parameters[1].Value = ToDbValue(idLocation);
            parameters[2].Value = ToDbValue(Name);
            parameters[3].Value = ToDbValue(Masir);
            parameters[4].Value = ToDbValue(Size);
            parameters[5].Value = ToDbValue(Volume);
            parameters[6].Value = ToDbValue(img);
            parameters[7].Value = Original_idimage;
            SetOriginal(parameters, 8, Original_idUser);
            SetOriginal(parameters, 10, Original_idLocation);
            SetOriginal(parameters, 12, Original_Name);
            SetOriginal(parameters, 14, Original_Masir);
            SetOriginal(parameters, 16, Original_Size);
            SetOriginal(parameters, 18, Original_Volume);
            parameters[20].Value = idimage;
            return ExecuteNonQuery(Adapter.UpdateCommand);
        }

        [DebuggerNonUserCode]
        [HelpKeyword("vs.data.TableAdapter")]
        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public virtual int Update(int? idUser, int? idLocation, string Name, string Masir, int? Size, int? Volume, byte[] img, int Original_idimage, int? Original_idUser, int? Original_idLocation, string Original_Name, string Original_Masir, int? Original_Size, int? Original_Volume)
        {
            return Update(idUser, idLocation, Name, Masir, Size, Volume, img, Original_idimage, Original_idUser, Original_idLocation, Original_Name, Original_Masir, Original_Size, Original_Volume, Original_idimage);
        }
    }
}
