/// <summary>
/// Accès à la base : exécution des procédures stockées (MariaDB, par MySqlConnector).
/// </summary>
namespace Mania
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using MySqlConnector;
    using Mania.Properties;

    /// <summary>
    /// Each call opens its own connection from the configured string and closes it on return, so no
    /// connection or transaction spans two calls.
    /// </summary>
    public static class Base
    {
        /// <summary>
        /// Fonction qui permet d'exécuter la procédure stockée de la commande et de ramener ses lignes.
        /// </summary>
        /// <param name="cmd">La commande : nom de la procédure et ses paramètres.</param>
        /// <returns>Un datatable qui contient les lignes ramenées (vide s'il n'y en a aucune).</returns>
        public static DataTable GetData(SqlCommand cmd)
        {
            DataTable dt = new DataTable();
            using (MySqlConnection cnx = new MySqlConnection(Settings.Default.DefaultConnection))
            using (MySqlCommand myCmd = Prepare(cmd, cnx))
            {
                cnx.Open();
                using (MySqlDataReader reader = myCmd.ExecuteReader())
                    dt.Load(reader);
            }
            return dt;
        }

        /// <summary>
        /// Fonction qui permet d'exécuter la procédure stockée de la commande.
        /// </summary>
        /// <param name="cmd">La commande : nom de la procédure et ses paramètres.</param>
        /// <returns>Vrai si au moins une ligne a été modifiée.</returns>
        public static bool GetDataBool(SqlCommand cmd)
        {
            using (MySqlConnection cnx = new MySqlConnection(Settings.Default.DefaultConnection))
            using (MySqlCommand myCmd = Prepare(cmd, cnx))
            {
                cnx.Open();
                // The count of affected rows is tested, so a procedure that changes nothing yields
                // false.
                return myCmd.ExecuteNonQuery() > 0;
            }
        }

        /// <summary>
        /// Fonction qui permet d'exécuter la procédure stockée de la commande et de ramener son paramètre de sortie.
        /// </summary>
        /// <param name="cmd">La commande : nom de la procédure et ses paramètres, le premier étant le paramètre de sortie.</param>
        /// <returns>La valeur du paramètre de sortie (l'identifiant créé).</returns>
        public static int GetDataInt(SqlCommand cmd)
        {
            using (MySqlConnection cnx = new MySqlConnection(Settings.Default.DefaultConnection))
            using (MySqlCommand myCmd = Prepare(cmd, cnx))
            {
                cnx.Open();
                myCmd.ExecuteNonQuery();
                // Only index 0 is read back, so the output parameter must be the first one added
                // to cmd. A null or DBNull output gives 0.
                object value = myCmd.Parameters[0].Value;
                return value == null || value == DBNull.Value ? 0 : Convert.ToInt32(value);
            }
        }

        /// <summary>
        /// Fonction qui permet de traduire la commande en appel de procédure stockée MariaDB.
        /// </summary>
        static MySqlCommand Prepare(SqlCommand cmd, MySqlConnection cnx)
        {
            // The SqlCommand only carries the procedure name and parameters. It is never executed
            // itself.
            MySqlCommand myCmd = new MySqlCommand(cmd.CommandText, cnx);
            myCmd.CommandType = CommandType.StoredProcedure;
            foreach (SqlParameter p in cmd.Parameters)
            {
                // The leading '@' is removed, so "@ID" is passed as "ID". A null value is sent as
                // DBNull.Value, which means SQL NULL.
                MySqlParameter myParam = new MySqlParameter(p.ParameterName.TrimStart('@'), p.Value ?? DBNull.Value);
                // Copying the direction is what lets GetDataInt read the output value back.
                myParam.Direction = p.Direction;
                myCmd.Parameters.Add(myParam);
            }
            return myCmd;
        }
    }
}
