/*
 * Holds a conversion log as one typed table of 26 columns: an int number, type, result, int code
 * and a name, then seven bool flags, seven old values and seven new values, all strings. Rows are
 * made through the NewRowFromBuilder override, so every row is a DataTableLogRow.
 * AddDataTableLogRow fills a row by position, and the row properties read and write by column
 * name. Count, the indexer and the enumerator all pass straight through to Rows.
 */
using System;
using System.Collections;
using System.Data;

namespace fRename
{
    /// <summary>
    /// 変換ログ（変換1件につき1行）の型付きデータセット
    /// </summary>
    public class DataSetLog : DataSet
    {
        public DataSetLog()
        {
            this.DataSetName = "DataSetLog";
            // Tables keeps the table under its TableName "DataTableLog", and the DataTableLog
            // property looks it up by that same string, so the two names must stay equal.
            this.Tables.Add(new DataTableLogDataTable());
        }

        public DataTableLogDataTable DataTableLog
        {
            get { return (DataTableLogDataTable)this.Tables["DataTableLog"]; }
        }

        public class DataTableLogDataTable : DataTable, IEnumerable
        {
            public DataTableLogDataTable() : base("DataTableLog")
            {
                // The order of these columns fixes the ItemArray positions in AddDataTableLogRow:
                // 0 NO, 1 Type, 2 Result, 3 Code and 4 CName.
                Columns.Add("NO", typeof(int));
                Columns.Add("Type", typeof(string));
                Columns.Add("Result", typeof(string));
                Columns.Add("Code", typeof(int));
                Columns.Add("CName", typeof(string));
                // The flag columns take positions 5 to 11, in the order listed here.
                foreach (string name in new[] { "FFile", "FCTime", "FUTime", "FTTime", "FA", "FH", "FR" })
                {
                    Columns.Add(name, typeof(bool));
                }
                // The Old values take positions 12 to 18 and the New values take 19 to 25, which
                // gives 26 columns in all.
                foreach (string name in new[] { "OldPath", "OldCTime", "OldUTime", "OldTTime", "OldA", "OldH", "OldR",
                                                "NewPath", "NewCTime", "NewUTime", "NewTTime", "NewA", "NewH", "NewR" })
                {
                    Columns.Add(name, typeof(string));
                }
            }

            public int Count
            {
                get { return this.Rows.Count; }
            }

            /// <summary>
            /// The cast holds because NewRowFromBuilder creates every row of this table as a
            /// DataTableLogRow; an index outside 0 to Count-1 throws.
            /// </summary>
            public DataTableLogRow this[int index]
            {
                get { return (DataTableLogRow)this.Rows[index]; }
            }

            /// <summary>
            /// The enumerator yields plain objects, so callers cast each row, for example with
            /// Cast&lt;DataSetLog.DataTableLogRow&gt;().
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Values go in by position, not by name, so a new column needs both a parameter and a
            /// slot in the same place as in the constructor.
            /// </summary>
            public DataTableLogRow AddDataTableLogRow(int NO, string Type, string Result, int Code, string CName,
                bool FFile, bool FCTime, bool FUTime, bool FTTime, bool FA, bool FH, bool FR,
                string OldPath, string OldCTime, string OldUTime, string OldTTime, string OldA, string OldH, string OldR,
                string NewPath, string NewCTime, string NewUTime, string NewTTime, string NewA, string NewH, string NewR)
            {
                // NewRow builds the row through NewRowFromBuilder, which makes this cast valid;
                // the row is detached until it is added.
                DataTableLogRow row = (DataTableLogRow)this.NewRow();
                // A value that cannot be converted to its column's type makes this assignment
                // throw, before the row is added.
                row.ItemArray = new object[] { NO, Type, Result, Code, CName, FFile, FCTime, FUTime, FTTime, FA, FH, FR,
                    OldPath, OldCTime, OldUTime, OldTTime, OldA, OldH, OldR,
                    NewPath, NewCTime, NewUTime, NewTTime, NewA, NewH, NewR };
                this.Rows.Add(row);
                return row;
            }

            /// <summary>
            /// Clone and Copy create the new table through this method, so the copies keep the
            /// typed class and its columns.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new DataTableLogDataTable();
            }

            protected override Type GetRowType()
            {
                return typeof(DataTableLogRow);
            }

            /// <summary>
            /// This is what makes NewRow and every added row a DataTableLogRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DataTableLogRow(builder);
            }
        }

        /// <summary>
        /// The constructor is internal, so only the table's row builder creates these rows.
        /// </summary>
        public class DataTableLogRow : DataRow
        {
            internal DataTableLogRow(DataRowBuilder builder) : base(builder)
            {
            }

            /// <summary>
            /// Each getter casts the stored value directly, so reading a column that holds DBNull
            /// throws InvalidCastException.
            /// </summary>
            public int NO { get { return (int)this["NO"]; } set { this["NO"] = value; } }
            public string Type { get { return (string)this["Type"]; } set { this["Type"] = value; } }
            public string Result { get { return (string)this["Result"]; } set { this["Result"] = value; } }
            public int Code { get { return (int)this["Code"]; } set { this["Code"] = value; } }
            public string CName { get { return (string)this["CName"]; } set { this["CName"] = value; } }
            public bool FFile { get { return (bool)this["FFile"]; } set { this["FFile"] = value; } }
            public bool FCTime { get { return (bool)this["FCTime"]; } set { this["FCTime"] = value; } }
            public bool FUTime { get { return (bool)this["FUTime"]; } set { this["FUTime"] = value; } }
            public bool FTTime { get { return (bool)this["FTTime"]; } set { this["FTTime"] = value; } }
            public bool FA { get { return (bool)this["FA"]; } set { this["FA"] = value; } }
            public bool FH { get { return (bool)this["FH"]; } set { this["FH"] = value; } }
            public bool FR { get { return (bool)this["FR"]; } set { this["FR"] = value; } }
            public string OldPath { get { return (string)this["OldPath"]; } set { this["OldPath"] = value; } }
            public string OldCTime { get { return (string)this["OldCTime"]; } set { this["OldCTime"] = value; } }
            public string OldUTime { get { return (string)this["OldUTime"]; } set { this["OldUTime"] = value; } }
            public string OldTTime { get { return (string)this["OldTTime"]; } set { this["OldTTime"] = value; } }
            public string OldA { get { return (string)this["OldA"]; } set { this["OldA"] = value; } }
            public string OldH { get { return (string)this["OldH"]; } set { this["OldH"] = value; } }
            public string OldR { get { return (string)this["OldR"]; } set { this["OldR"] = value; } }
            public string NewPath { get { return (string)this["NewPath"]; } set { this["NewPath"] = value; } }
            public string NewCTime { get { return (string)this["NewCTime"]; } set { this["NewCTime"] = value; } }
            public string NewUTime { get { return (string)this["NewUTime"]; } set { this["NewUTime"] = value; } }
            public string NewTTime { get { return (string)this["NewTTime"]; } set { this["NewTTime"] = value; } }
            public string NewA { get { return (string)this["NewA"]; } set { this["NewA"] = value; } }
            public string NewH { get { return (string)this["NewH"]; } set { this["NewH"] = value; } }
            public string NewR { get { return (string)this["NewR"]; } set { this["NewR"] = value; } }
        }
    }
}
