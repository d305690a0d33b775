using System;
using System.Data;
using System.Data.SqlClient;

namespace tpv
{
    /// <summary>
    /// Calls a stored procedure on the customer's SQL Server (AppSettings.SQL_*), to which some
    /// installations export saved calculations. Its own code is not in the first commit; this is
    /// the smallest working form of what the callers use. With no server set the export is not
    /// reached (the callers check AppSettings.SQL_DataSource first).
    /// </summary>
    public class Ado
    {
        private readonly string connString;
        private readonly SqlCommand command = new SqlCommand { CommandType = CommandType.StoredProcedure };
        private SqlConnection transConnection;
        private SqlTransaction transaction;

        public Ado(string server, string database, bool integratedSecurity)
        {
            connString = new SqlConnectionStringBuilder { DataSource = server, InitialCatalog = database, IntegratedSecurity = integratedSecurity }.ConnectionString;
        }

        public Ado(string server, string uid, string pwd, string database)
        {
            connString = new SqlConnectionStringBuilder { DataSource = server, InitialCatalog = database, UserID = uid, Password = pwd }.ConnectionString;
        }

        public string SetStoredProcedureName
        {
            set { command.CommandText = value; command.Parameters.Clear(); }
        }

        public void AddParameter(string name, object value)
        {
            command.Parameters.AddWithValue(name, value ?? DBNull.Value);
        }

        public void AddParameterAsDouble(string name, object value)
        {
            AddParameter(name, ValueHelpers.IsDouble2(value));
        }

        public void AddParameterAsInt(string name, object value)
        {
            AddParameter(name, ValueHelpers.IsInteger2(value, 0));
        }

        public void ExecuteCommand()
        {
            using (SqlConnection c = new SqlConnection(connString))
            {
                c.Open();
                command.Connection = c;
                command.ExecuteNonQuery();
            }
        }

        /// <summary>Runs the procedure inside a transaction that ConfirmTransaction commits.</summary>
        public void ExcecuteCommandTransaction()
        {
            if (transConnection == null)
            {
                transConnection = new SqlConnection(connString);
                transConnection.Open();
                transaction = transConnection.BeginTransaction();
            }
            command.Connection = transConnection;
            command.Transaction = transaction;
            command.ExecuteNonQuery();
        }

        public void ConfirmTransaction()
        {
            if (transaction == null) return;
            transaction.Commit();
            transConnection.Dispose();
            transaction = null;
            transConnection = null;
        }

        public void RejectTransaction()
        {
            if (transaction == null) return;
            transaction.Rollback();
            transConnection.Dispose();
            transaction = null;
            transConnection = null;
        }
    }
}
