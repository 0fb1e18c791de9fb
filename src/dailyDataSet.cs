/*
 * Holds the diary's data in memory as three typed tables and moves it to and from a SQLite
 * database. Each table class fixes its columns and key, and makes the table create its own row
 * class, whose properties cast column values to fixed types. The table adapters build SELECT,
 * INSERT, UPDATE and DELETE commands from a table name, a key column and a column list. Fill loads
 * a table and Update writes its pending changes back. For the two tables with a numeric key, rows
 * made in memory carry negative ids until the insert command returns the id the database assigned.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using Mono.Data.Sqlite;

namespace 日记本
{
    /// <summary>
    /// 日记本的强类型数据集：目录(index)、文章(content)、设置(setting)。
    /// 表的结构与 daily.sql 一致。
    /// </summary>
    public class dailyDataSet : DataSet
    {
        /// <summary>
        /// Tables are registered under the names passed to their base constructors, and the three
        /// properties below look them up by those names.
        /// </summary>
        public dailyDataSet()
        {
            this.Tables.Add(new indexDataTable());
            this.Tables.Add(new contentDataTable());
            this.Tables.Add(new settingDataTable());
        }

        public indexDataTable index { get { return (indexDataTable)this.Tables["index"]; } }
        public contentDataTable content { get { return (contentDataTable)this.Tables["content"]; } }
        public settingDataTable setting { get { return (settingDataTable)this.Tables["setting"]; } }

        /// <summary>
        /// 新行的编号先取负数，数据库插入以后换成数据库分配的编号。
        /// </summary>
        private static DataColumn identity(DataTable table)
        {
            // Seed -1 and step -1 number new rows -1, -2, -3 and so on until an insert replaces
            // each with the database's id; making the column the primary key is what lets
            // Rows.Find look rows up by it.
            DataColumn column = table.Columns.Add("编号", typeof(int));
            column.AutoIncrement = true;
            column.AutoIncrementSeed = -1;
            column.AutoIncrementStep = -1;
            table.PrimaryKey = new DataColumn[] { column };
            return column;
        }

        public class indexDataTable : DataTable
        {
            public indexDataTable() : base("index")
            {
                identity(this);
                this.Columns.Add("名称", typeof(string));
                this.Columns.Add("上级", typeof(string));
                this.Columns.Add("层级", typeof(short));
                this.Columns.Add("类型", typeof(byte));
            }
            public indexRow NewindexRow() { return (indexRow)this.NewRow(); }
            /// <summary>
            /// Find returns null when no row has that id.
            /// </summary>
            public indexRow FindBy编号(int 编号) { return (indexRow)this.Rows.Find(编号); }
            /// <summary>
            /// Overriding these two makes NewRow and Fill create indexRow objects, so the casts in
            /// NewindexRow and FindBy编号 hold; the other two tables do the same for their row
            /// classes.
            /// </summary>
            protected override Type GetRowType() { return typeof(indexRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new indexRow(builder); }
        }

        public class contentDataTable : DataTable
        {
            public contentDataTable() : base("content")
            {
                identity(this);
                this.Columns.Add("标题", typeof(string));
                this.Columns.Add("目录", typeof(string));
                this.Columns.Add("类型", typeof(byte));
                this.Columns.Add("内容", typeof(string));
                this.Columns.Add("创建日期", typeof(DateTime));
                this.Columns.Add("最后修改日期", typeof(DateTime));
            }
            public contentRow NewcontentRow() { return (contentRow)this.NewRow(); }
            public contentRow FindBy编号(int 编号) { return (contentRow)this.Rows.Find(编号); }
            protected override Type GetRowType() { return typeof(contentRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new contentRow(builder); }
        }

        public class settingDataTable : DataTable
        {
            public settingDataTable() : base("setting")
            {
                DataColumn name = this.Columns.Add("名称", typeof(string));
                this.Columns.Add("值", typeof(string));
                // This table has no auto-numbered key: the name column is the key, so each setting
                // name can occur only once and the caller must supply it.
                this.PrimaryKey = new DataColumn[] { name };
            }
            public settingRow FindBy名称(string 名称) { return (settingRow)this.Rows.Find(名称); }
            protected override Type GetRowType() { return typeof(settingRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new settingRow(builder); }
        }

        public class indexRow : DataRow
        {
            internal indexRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// Each getter here and in the other row classes casts the stored object, so a column
            /// holding DBNull, such as a field of a new row that was never set, makes the getter
            /// throw InvalidCastException.
            /// </summary>
            public int 编号 { get { return (int)this["编号"]; } set { this["编号"] = value; } }
            public string 名称 { get { return (string)this["名称"]; } set { this["名称"] = value; } }
            public string 上级 { get { return (string)this["上级"]; } set { this["上级"] = value; } }
            public short 层级 { get { return (short)this["层级"]; } set { this["层级"] = value; } }
            public byte 类型 { get { return (byte)this["类型"]; } set { this["类型"] = value; } }
        }

        public class contentRow : DataRow
        {
            internal contentRow(DataRowBuilder builder) : base(builder) { }
            public int 编号 { get { return (int)this["编号"]; } set { this["编号"] = value; } }
            public string 标题 { get { return (string)this["标题"]; } set { this["标题"] = value; } }
            public string 目录 { get { return (string)this["目录"]; } set { this["目录"] = value; } }
            public byte 类型 { get { return (byte)this["类型"]; } set { this["类型"] = value; } }
            public string 内容 { get { return (string)this["内容"]; } set { this["内容"] = value; } }
            public DateTime 创建日期 { get { return (DateTime)this["创建日期"]; } set { this["创建日期"] = value; } }
            public DateTime 最后修改日期 { get { return (DateTime)this["最后修改日期"]; } set { this["最后修改日期"] = value; } }
        }

        public class settingRow : DataRow
        {
            internal settingRow(DataRowBuilder builder) : base(builder) { }
            public string 名称 { get { return (string)this["名称"]; } set { this["名称"] = value; } }
            public string 值 { get { return (string)this["值"]; } set { this["值"] = value; } }
        }
    }
}

namespace 日记本.dailyDataSetTableAdapters
{
    /// <summary>
    /// 三个表适配器共用的部分：用 App.config 里的 dailyConnectionString 连接 SQLite 数据库，
    /// 按表的列生成带参数的查询、插入、更新和删除命令。
    /// </summary>
    public class tableAdapter : Component
    {
        /// <summary>
        /// One data adapter holds all four commands, and they share one connection, which Fill and
        /// Update open and close as needed.
        /// </summary>
        private SqliteDataAdapter _adapter = new SqliteDataAdapter();

        /// <summary>
        /// Only Fill reads this; the designer code of welcomeForm and enterKey sets it to true.
        /// </summary>
        public bool ClearBeforeFill { get; set; }

        protected tableAdapter(string table, string key, bool keyByDatabase, params string[] columns)
        {
            SqliteConnection connection = new SqliteConnection(ConfigurationManager.ConnectionStrings["日记本.Properties.Settings.dailyConnectionString"].ConnectionString);
            // Worked for settingTableAdapter (key 名称, not assigned by the database, columns 值):
            // names becomes "值", values "@c0" and sets "值 = @c0".
            string names = "", values = "", sets = "";
            for (int i = 0; i < columns.Length; i++)
            {
                names += (i > 0 ? ", " : "") + columns[i];
                values += (i > 0 ? ", " : "") + "@c" + i;
                sets += (i > 0 ? ", " : "") + columns[i] + " = @c" + i;
            }
            // Table names are quoted because index is a reserved word in SQL; key and column names
            // are left unquoted, and the SELECT orders rows by the key.
            _adapter.SelectCommand = new SqliteCommand("SELECT * FROM \"" + table + "\" ORDER BY " + key, connection);
            // For settingTableAdapter this gives INSERT INTO "setting" (名称, 值) VALUES (@key, @c0);
            // for indexTableAdapter the key is left out, giving INSERT INTO "index" (名称, 上级, 层级,
            // 类型) VALUES (@c0, @c1, @c2, @c3).
            _adapter.InsertCommand = new SqliteCommand("INSERT INTO \"" + table + "\" (" + (keyByDatabase ? "" : key + ", ") + names + ") VALUES (" + (keyByDatabase ? "" : "@key, ") + values + ")", connection);
            _adapter.UpdateCommand = new SqliteCommand("UPDATE \"" + table + "\" SET " + sets + " WHERE " + key + " = @key", connection);
            _adapter.DeleteCommand = new SqliteCommand("DELETE FROM \"" + table + "\" WHERE " + key + " = @key", connection);
            for (int i = 0; i < columns.Length; i++)
            {
                // Each parameter's source column tells the adapter which field of the row to bind
                // when that row is sent.
                _adapter.InsertCommand.Parameters.Add(new SqliteParameter("@c" + i, DbType.Object, 0, columns[i]));
                _adapter.UpdateCommand.Parameters.Add(new SqliteParameter("@c" + i, DbType.Object, 0, columns[i]));
            }
            if (keyByDatabase)
            {
                // 插入后取回数据库分配的编号，新行马上就能再被修改或删除。
                _adapter.InsertCommand.CommandText += "; SELECT last_insert_rowid() AS " + key;
                // FirstReturnedRecord copies the returned 编号 into the row, replacing its negative
                // id with the database's.
                _adapter.InsertCommand.UpdatedRowSource = UpdateRowSource.FirstReturnedRecord;
            }
            else _adapter.InsertCommand.Parameters.Add(new SqliteParameter("@key", DbType.Object, 0, key));
            // UPDATE and DELETE match on the key's Original version, so a row whose key was edited
            // in memory is still found by the value stored in the database; each command gets its
            // own parameter object.
            SqliteParameter original = new SqliteParameter("@key", DbType.Object, 0, key);
            original.SourceVersion = DataRowVersion.Original;
            _adapter.UpdateCommand.Parameters.Add(original);
            original = new SqliteParameter("@key", DbType.Object, 0, key);
            original.SourceVersion = DataRowVersion.Original;
            _adapter.DeleteCommand.Parameters.Add(original);
        }

        public int Fill(DataTable dataTable)
        {
            // Clearing first drops rows removed from the database and any unsaved local changes;
            // without it, rows already loaded stay and are merged with the fetched ones by primary
            // key.
            if (this.ClearBeforeFill) dataTable.Clear();
            return _adapter.Fill(dataTable);
        }

        /// <summary>
        /// Sends each added, modified and deleted row through the matching command and returns the
        /// number of rows affected.
        /// </summary>
        public int Update(DataTable dataTable) { return _adapter.Update(dataTable); }

        /// <summary>
        /// Saves only this row, leaving other pending changes in its table unsent.
        /// </summary>
        public int Update(DataRow dataRow) { return _adapter.Update(new DataRow[] { dataRow }); }
    }

    public class indexTableAdapter : tableAdapter
    {
        public indexTableAdapter() : base("index", "编号", true, "名称", "上级", "层级", "类型") { }
    }

    public class contentTableAdapter : tableAdapter
    {
        public contentTableAdapter() : base("content", "编号", true, "标题", "目录", "类型", "内容", "创建日期", "最后修改日期") { }
    }

    public class settingTableAdapter : tableAdapter
    {
        /// <summary>
        /// The setting name is the key and comes from the caller, so only 值 is a parameter column,
        /// and an update changes just the value of the named row.
        /// </summary>
        public settingTableAdapter() : base("setting", "名称", false, "值") { }
    }
}
