/*
 * Builds an in-memory DataSet of three tables whose column types follow from the column names,
 * plus a relation from Users to Potrebnost. Adapters fill a DataTable by selecting exactly its own
 * columns from the database table of the same name, over a connection built from Form1.txtcon. The
 * Potrebnost and predlozhenie adapters write changed rows back with an update statement keyed on
 * the table's first column. Because of that key rule, the column order given to AddTable matters.
 */
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace СУБД_Агентство
{
    public class DBAgentstvoDataSet : DataSet
    {
        public DBAgentstvoDataSet()
        {
            Users = AddTable("Users", "idusers", "fam");
            // The id comes first in every table, because UpdateRows treats the first column as the
            // key in its where clause.
            Potrebnost = AddTable("Potrebnost", "idpotrebnost", "idklient", "idrielter", "minplosh", "maxplosh", "minetazh",
                "maxetazh", "minkomnat", "maxkomnat", "mincena", "maxcena", "zaversheno");
            predlozhenie = AddTable("predlozhenie", "idpredlozhenie", "idrielter", "adres", "plosh", "etazh", "komnat", "cena", "zaversheno");
            // The needs of the realtor current in Users; no constraint, so the tables may be filled in any order.
            Relations.Add(new DataRelation("FK_Potrebnost_Users1", Users.Columns["idusers"], Potrebnost.Columns["idrielter"], false));
        }

        public DataTable Users { get; }
        public DataTable Potrebnost { get; }
        public DataTable predlozhenie { get; }

        // Whole numbers, but for the text of fam and adres, the decimal prices and the bool zaversheno.
        private DataTable AddTable(string name, params string[] columns)
        {
            DataTable table = Tables.Add(name);
            foreach (string column in columns)
                table.Columns.Add(column, column == "fam" || column == "adres" ? typeof(string)
                    : column.EndsWith("cena") ? typeof(decimal) : column == "zaversheno" ? typeof(bool) : typeof(int));
            return table;
        }
    }
}

namespace СУБД_Агентство.DBAgentstvoDataSetTableAdapters
{
    // Reads its table's columns from the table of the same name; saves changed rows by the id in the first column.
    public abstract class TableAdapter
    {
        /// <summary>
        /// One adapter serves each instance, so every Fill or UpdateRows call replaces the command
        /// that the previous call set.
        /// </summary>
        private readonly SqlDataAdapter adapter = new SqlDataAdapter();

        public bool ClearBeforeFill { get; set; }

        public int Fill(DataTable table)
        {
            // The tables get no primary key, so a second Fill without clearing appends the same
            // rows again instead of merging them.
            if (ClearBeforeFill)
                table.Clear();
            // For Users this builds "select idusers, fam from Users"; Fill opens and closes the
            // connection itself because it is passed closed.
            adapter.SelectCommand = new SqlCommand($"select {string.Join(", ", Columns(table))} from {table.TableName}", new SqlConnection(Form1.txtcon));
            return adapter.Fill(table);
        }

        protected int UpdateRows(DataTable table)
        {
            string[] columns = Columns(table);
            // For predlozhenie this gives "update predlozhenie set idrielter = @idrielter, adres =
            // @adres, ... where idpredlozhenie = @idpredlozhenie".
            SqlCommand update = new SqlCommand($"update {table.TableName} set {string.Join(", ", columns.Skip(1).Select(c => c + " = @" + c))} " +
                $"where {columns[0]} = @{columns[0]}", new SqlConnection(Form1.txtcon));
            // SourceColumn makes each parameter, including the key, take its value from the row
            // being saved.
            foreach (string column in columns)
                update.Parameters.Add(new SqlParameter { ParameterName = "@" + column, SourceColumn = column });
            adapter.UpdateCommand = update;
            // Only rows whose state shows a change are sent, and the count of affected rows is
            // returned.
            return adapter.Update(table);
        }

        /// <summary>
        /// Names come back in the table's column order, which is what makes the first one the key.
        /// </summary>
        private static string[] Columns(DataTable table) => table.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray();
    }

    public class UsersTableAdapter : TableAdapter { }

    public class PotrebnostTableAdapter : TableAdapter
    {
        public int Update(DataTable table) => UpdateRows(table);
    }

    public class predlozhenieTableAdapter : TableAdapter
    {
        public int Update(DataTable table) => UpdateRows(table);
    }

    public class SdelkaTableAdapter { }

    /// <summary>
    /// Holds adapters and options as plain settable properties and does no work of its own.
    /// </summary>
    public class TableAdapterManager
    {
        public enum UpdateOrderOption { InsertUpdateDelete }

        public bool BackupDataSetBeforeUpdate { get; set; }
        public UsersTableAdapter UsersTableAdapter { get; set; }
        public PotrebnostTableAdapter PotrebnostTableAdapter { get; set; }
        public predlozhenieTableAdapter predlozhenieTableAdapter { get; set; }
        public SdelkaTableAdapter SdelkaTableAdapter { get; set; }
        public UpdateOrderOption UpdateOrder { get; set; }
    }
}
