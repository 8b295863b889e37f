/*
 * Records the outcome of one tracking file as a row in the inscriptiongmf table inside a
 * transaction scope. It reports success as a bool instead of throwing. The watcher uses a false
 * result to retry the same file later.
 */
using System;
using System.Data;
using System.Transactions;
using Microsoft.Practices.EnterpriseLibrary.Data;
using DorleMex.ZalveLio.Core.Log;
using DorleMex.ZalveLio.Core.Transmission;
using DorleMex.ZalveLio.Supervisor.Properties;

namespace DorleMex.ZalveLio.Supervisor.Data
{
	public static class TrackingTableUpdater
	{
		public static bool Update(TrackingFile trackingFile)
		{
			bool success = false;

			try {
				Database database = DatabaseFactory.CreateDatabase();

				using (TransactionScope transaction = new TransactionScope()) {
					string query = "INSERT INTO inscriptiongmf (id_patient, statut, evenement, codegmf, " +
							"erreur, dateinscription) " +
						"VALUES (@id_patient, @statut, @evenement, @codegmf, @erreur, @dateinscription)";

					System.Data.Common.DbCommand dbCommand = database.GetSqlStringCommand(query);
					database.AddInParameter(dbCommand, "id_patient", DbType.Int32, trackingFile.PatientID);
					// Status is "T" for a successful transmission and "E" otherwise.
					database.AddInParameter(dbCommand, "statut", DbType.String, (trackingFile.Success) ?	"T" : "E");
					database.AddInParameter(dbCommand, "evenement", DbType.String, trackingFile.Event);
					database.AddInParameter(dbCommand, "codegmf", DbType.String, trackingFile.MsgCode);

					// The message is cut to at most 250 characters. A 300-character message keeps
					// characters 0 to 249, and a 40-character one is kept whole.
					int index = (trackingFile.Msg.Length > 250) ? 250 : trackingFile.Msg.Length;

					database.AddInParameter(dbCommand, "erreur", DbType.String, trackingFile.Msg.Substring(0, index));
					database.AddInParameter(dbCommand, "dateinscription", DbType.DateTime, trackingFile.TransmissionDateTime);
					database.ExecuteNonQuery(dbCommand);

					// Without Complete, disposing the scope rolls back the insert.
					transaction.Complete();
				}
				success = true;
			}
			catch (Exception err) {
				// Any failure, including a null Msg, is logged with the exception message only and
				// leaves success false.
				EventLogger.AddError(Settings.Default.LogSourceName, err.Message);
			}

			return success;
		}
	}
}
