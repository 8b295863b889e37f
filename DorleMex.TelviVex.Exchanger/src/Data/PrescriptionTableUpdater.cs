/*
 * Stores a request file's prescriptions in the database. The INSERT text is built once from
 * WSPrescription's public properties. Each call opens a connection from the default Enterprise
 * Library database and runs one insert per prescription inside a single transaction, committing at
 * the end. A failure to connect becomes DbConnectionException carrying only the message. An SQL
 * failure becomes DbSqlException with the file path and NAM.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Reflection;
using Microsoft.Practices.EnterpriseLibrary.Data;
using DorleMex.TelviVex.Core.Exceptions;
using DorleMex.TelviVex.Core.Prescription;
using DorleMex.TelviVex.Core.TelviVex.Exchanger;

namespace DorleMex.TelviVex.Exchanger.Data
{
    /// <summary>
    /// Stores a request file's prescriptions, one prescription row each: the patient id, the NAM
    /// and every field of WSPrescription, in a column of the same name.
    /// </summary>
    public static class PrescriptionTableUpdater
    {
        /// <summary>
        /// One array drives both the column list and the parameters, so names and values stay
        /// paired whatever order reflection returns.
        /// </summary>
        private static readonly PropertyInfo[] Fields = typeof(WSPrescription).GetProperties();

        private static readonly string InsertQuery = "INSERT INTO prescription (patientid, nam, "
            + string.Join(", ", Fields.Select(field => field.Name)) + ") VALUES (@patientid, @nam, "
            + string.Join(", ", Fields.Select(field => "@" + field.Name)) + ")";

        /// <summary>
        /// Inserts every row or none; returns how many. DbConnectionException when the database
        /// can't be reached, DbSqlException when an insert fails.
        /// </summary>
        public static int Insert(ReceptionFile receptionFile)
        {
            // A null list counts as empty: the connection still opens, an empty transaction
            // commits, and 0 is returned.
            WSPrescription[] prescriptions = receptionFile.Prescriptions ?? new WSPrescription[0];
            Database database;
            DbConnection connection;
            try
            {
                database = DatabaseFactory.CreateDatabase();
                connection = database.CreateConnection();
                connection.Open();
            }
            catch (Exception ex)
            {
                throw new DbConnectionException(ex.Message);
            }

            // An exception before Commit leaves the transaction to be disposed uncommitted, before
            // the connection is closed.
            using (connection)
            using (DbTransaction transaction = connection.BeginTransaction())
            {
                try
                {
                    foreach (WSPrescription prescription in prescriptions)
                    {
                        DbCommand command = database.GetSqlStringCommand(InsertQuery);
                        database.AddInParameter(command, "patientid", DbType.Int32, receptionFile.PatientId);
                        database.AddInParameter(command, "nam", DbType.String, receptionFile.Nam);
                        foreach (PropertyInfo field in Fields)
                        {
                            // Every value is sent as String, whatever the property's type.
                            database.AddInParameter(command, field.Name, DbType.String, field.GetValue(prescription, null));
                        }
                        database.ExecuteNonQuery(command, transaction);
                    }
                    transaction.Commit();
                }
                catch (DbException ex)
                {
                    // Only DbException is converted; any other exception passes out unchanged.
                    throw new DbSqlException(receptionFile.FilePath, ex.Message, receptionFile.Nam);
                }
            }
            return prescriptions.Length;
        }
    }
}
