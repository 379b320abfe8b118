/*
 * Polls a database table and marks records by id through the shared static
 * DAL_create_BD.alerteconexao connection, opening and closing that one connection around each
 * query. The polling loop stores the row ID and a message in static members of
 * NotificationEventArgs.
 */
using DAL.Configuracao;
using MODEL.Modulos;
using MySql.Data.MySqlClient;
using bra;
using System;
using System.Data;
using System.Threading.Tasks;

namespace BLL.Modulo
{
    public class BLL_notificar
    {
        public event EventHandler<NotificationEventArgs> Notify;
        public event EventHandler<NotificationEventArgs> RecordInserted;

        protected virtual void OnRecordInserted(NotificationEventArgs e)
        {
            // Copying the delegate to a local first means an unsubscribe between the null check
            // and the call cannot leave a null to invoke.
            EventHandler<NotificationEventArgs> handler = RecordInserted;
            handler?.Invoke(this, e);
        }

        /// <summary>
        /// Never returns; it polls every 5 seconds until an exception ends the task, and the
        /// connection is closed in either case.
        /// </summary>
        public async Task CheckForNewRecordsAsync()
        {
            while (true)
            {
                DAL_create_BD.alerteconexao.Open();
                try
                {

                string query = buProp.bqE();
                using (MySqlCommand command = new MySqlCommand(query, DAL_create_BD.alerteconexao))
                {
                    using (MySqlDataReader reader = command.ExecuteReader())
                    {
                        // Each row overwrites the same static ID and Message, so after the loop
                        // they hold the last row's values; with no rows they keep their previous
                        // values.
                        while (reader.Read())
                        {
                            NotificationEventArgs.ID = reader.GetInt32(reader.GetOrdinal(buProp.aPM()));
                            NotificationEventArgs.Message = buProp.bqe();
                        }
                    }
                }
                }

                finally
                {
                DAL_create_BD.alerteconexao.Close();
                }

                // The delay comes after the finally block, so the connection is closed during each
                // wait.
                await Task.Delay(5000); // Espera 5 segundos
            }
        }

        /// <summary>
        /// The update runs synchronously, so Close runs only after the update finishes.
        /// </summary>
        public void UpdateRecordAsync(int id)
        {
            string query = buProp.aDM();
            // The shared connection must be closed when this runs, because MySqlConnection.Open
            // throws if the connection is already open, so calls must not overlap the polling
            // query.
            DAL_create_BD.alerteconexao.Open();
            try
            {
            using (MySqlCommand command = new MySqlCommand(query, DAL_create_BD.alerteconexao))
            {
                command.Parameters.AddWithValue(buProp.aDm(), id);

                command.ExecuteNonQuery();
            }
            }

            finally
            {
            DAL_create_BD.alerteconexao.Close();
            }
        }
    }
}
