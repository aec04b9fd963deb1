/*
 * Defines a dataset with one integer table, loto6, whose columns come from the adapter's
 * ColumnNames. It also defines an ODBC adapter that loads that table ordered by draw number and
 * writes changed rows back. Fill and Update each create their own connection and dispose of it at
 * the end. The connection string comes from the config file, with |DataDirectory| replaced by a
 * folder. The order of ColumnNames must match the column order written in the INSERT and UPDATE
 * statements, because ODBC binds the ? marks by position.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Data.Odbc;
using WindowsApplication1.Properties;

namespace WindowsApplication1
{
    /// <summary>
    /// 分析資料（過去の当選番号）のデータセット。テーブル loto6 に１回の抽せんが１行で入る。
    /// </summary>
    public class LOTO6AnalyzeDataSet : DataSet
    {
        public DataTable loto6 { get; } = new DataTable("loto6");

        public LOTO6AnalyzeDataSet()
        {
            foreach (string name in LOTO6AnalyzeDataSetTableAdapters.loto6TableAdapter.ColumnNames)
            {
                loto6.Columns.Add(name, typeof(int));
            }
            Tables.Add(loto6);
        }
    }
}

namespace WindowsApplication1.LOTO6AnalyzeDataSetTableAdapters
{
    /// <summary>
    /// loto6 テーブルをデータベースから読込み、変更を書込む（ODBC）。
    /// </summary>
    public class loto6TableAdapter : Component
    {
        internal static readonly string[] ColumnNames = { "回数", "Ⅰ", "Ⅱ", "Ⅲ", "Ⅳ", "Ⅴ", "Ⅵ", "B" };

        public bool ClearBeforeFill { get; set; } = true;

        public int Fill(DataTable dataTable)
        {
            using (OdbcConnection connection = Connection())
            {
                OdbcDataAdapter adapter = new OdbcDataAdapter("SELECT 回数, Ⅰ, Ⅱ, Ⅲ, Ⅳ, Ⅴ, Ⅵ, B FROM loto6 ORDER BY 回数", connection);
                // With ClearBeforeFill true, which is the default, existing rows are removed first
                // so that Fill replaces the table. With false, the fetched rows are added to the
                // rows already there.
                if (ClearBeforeFill)
                {
                    dataTable.Clear();
                }
                return adapter.Fill(dataTable);
            }
        }

        public int Update(DataTable dataTable)
        {
            using (OdbcConnection connection = Connection())
            {
                OdbcDataAdapter adapter = new OdbcDataAdapter();
                adapter.InsertCommand = new OdbcCommand("INSERT INTO loto6 (回数, Ⅰ, Ⅱ, Ⅲ, Ⅳ, Ⅴ, Ⅵ, B) VALUES (?, ?, ?, ?, ?, ?, ?, ?)", connection);
                adapter.UpdateCommand = new OdbcCommand("UPDATE loto6 SET 回数 = ?, Ⅰ = ?, Ⅱ = ?, Ⅲ = ?, Ⅳ = ?, Ⅴ = ?, Ⅵ = ?, B = ? WHERE 回数 = ?", connection);
                adapter.DeleteCommand = new OdbcCommand("DELETE FROM loto6 WHERE 回数 = ?", connection);
                foreach (string name in ColumnNames)
                {
                    // Parameters are added in ColumnNames order to match the ? positions. Each
                    // parameter reads the current value of the column with the same name.
                    adapter.InsertCommand.Parameters.Add(name, OdbcType.Int, 0, name);
                    adapter.UpdateCommand.Parameters.Add(name, OdbcType.Int, 0, name);
                }
                // 変更前の回数で行を探す
                adapter.UpdateCommand.Parameters.Add("Original_回数", OdbcType.Int, 0, "回数").SourceVersion = DataRowVersion.Original;
                // Delete also matches on the original 回数, so a row whose draw number was edited is
                // still found by its stored key.
                adapter.DeleteCommand.Parameters.Add("Original_回数", OdbcType.Int, 0, "回数").SourceVersion = DataRowVersion.Original;
                // Runs the insert, update or delete command for each changed row according to its
                // row state, and returns the number of rows affected.
                return adapter.Update(dataTable);
            }
        }

        /// <summary>
        /// 接続文字列は設定ファイルの connectionStrings の項目（.NET の設定クラスが LOTO6AnalyzeConnectionString に
        /// 読む項目。Mono の設定クラスはそれを読まず既定値を返すので、ここで直接読む）。
        /// |DataDirectory| は ADO.NET と同じく AppDomain の "DataDirectory"、無ければ実行ファイルのフォルダに置き換える。
        /// </summary>
        private static OdbcConnection Connection()
        {
            ConnectionStringSettings entry = ConfigurationManager.ConnectionStrings["WindowsApplication1.Properties.Settings.LOTO6AnalyzeConnectionString"];
            // If the config file has no such entry, the value held by Settings.Default is used.
            string connectionString = entry != null ? entry.ConnectionString : Settings.Default.LOTO6AnalyzeConnectionString;
            string dir = AppDomain.CurrentDomain.GetData("DataDirectory") as string;
            if (string.IsNullOrEmpty(dir))
            {
                dir = AppDomain.CurrentDomain.BaseDirectory;
            }
            // Trailing separators are trimmed from the folder, so a folder ending in a backslash
            // does not produce a doubled separator before the file name.
            return new OdbcConnection(connectionString.Replace("|DataDirectory|", dir.TrimEnd('\\', '/')));
        }
    }
}
