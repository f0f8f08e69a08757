/// <summary>
/// Définition des requêtes lancées avec la classe Server
/// </summary>
namespace Mania
{
    using System.Data;
    using System.Data.SqlClient;

    /// <summary>
    /// Classe qui récupère les servers d'un pipeline.
    /// </summary>
    public static class Server
    {
        #region Select
        /// <summary>
        /// Fonction qui permet de ramener la liste des servers.
        /// </summary>
        /// <returns>Un datatable qui contient les lignes de la table Server.</returns>
        public static DataTable GetServer()
        {
            SqlCommand cmd = new SqlCommand();
            {
                cmd.CommandText = "GetServer";
                // Unfiltered list of every server, with no pipeline scope.
                return Base.GetData(cmd);
            }
        }

        /// <summary>
        /// Fonction qui permet de ramener un server.
        /// </summary>
        /// <param name="IdServer">L'attribut IdServer de l'objet Server.</param>
        /// <returns>Un datatable qui contient les lignes de la table Server.</returns>
        public static DataTable GetOneServer(int IdServer)
        {
            SqlCommand cmd = new SqlCommand();
            {
                cmd.CommandText = "GetOneServer";
                // The result is a DataTable even for one id, so callers read its rows.
                cmd.Parameters.AddWithValue("@IdServer", IdServer);
                return Base.GetData(cmd);
            }
        }

        /// <summary>
        /// Fonction qui permet de rechercher la liste des Servers.
        /// </summary>
        /// <param name="SearchPrefix">L'attribut SearchPrefix de l'objet Server.</param>
        /// <param name="IdPipeline">L'attribut IdPipeline de l'objet Server.</param>
        /// <returns>Un datatable qui contient les lignes de la table Server.</returns>
        public static DataTable GetServerFiltre(string SearchPrefix, int IdPipeline)
        {
            SqlCommand cmd = new SqlCommand();
            {
                cmd.CommandText = "GetServerFiltre";
                cmd.Parameters.AddWithValue("@SearchPrefix", SearchPrefix);
                // The search is scoped to one pipeline, unlike GetServer and GetOneServer, which
                // take no pipeline id.
                cmd.Parameters.AddWithValue("@IdPipeline", IdPipeline);
                return Base.GetData(cmd);
            }
        }

        /// <summary>
        /// Fonction qui permet de récupérer les couples Id/Libelle de la classe Server.
        /// </summary>
        /// <param name="IdPipeline">L'attribut IdPipeline de l'objet Server.</param>
        /// <returns>Un datatable qui contient les Id et Libelle de Server.</returns>
        public static DataTable GetServerDropDown(int IdPipeline)
        {
            SqlCommand cmd = new SqlCommand();
            {
                cmd.CommandText = "GetServerDropDown";
                cmd.Parameters.AddWithValue("@IdPipeline", IdPipeline);
                return Base.GetData(cmd);
            }
        }
        #endregion

        #region Delete
        /// <summary>
        /// Fonction qui permet d'effacer les servers d'un pipeline.
        /// </summary>
        /// <param name="IdServer">L'attribut IdServer de l'objet Server.</param>
        /// <returns>Un booléen permettant de valider ou non l'effacement.</returns>
        public static bool DeleteServer(int IdServer)
        {
            SqlCommand cmd = new SqlCommand();
            {
                cmd.CommandText = "DeleteServer";
                // The id is sent exactly as given. No NULL mapping applies on delete.
                cmd.Parameters.AddWithValue("@IdServer", IdServer);
                return Base.GetDataBool(cmd);
            }
        }
        #endregion

        #region Update
        /// <summary>
        /// Fonction qui permet de modifier les servers d'un pipeline.
        /// </summary>
        /// <param name="IdServer">L'attribut IdServer de l'objet Server.</param>
        /// <param name="Libelle">L'attribut Libelle de l'objet Server.</param>
        /// <param name="IdPipeline">L'attribut IdPipeline de l'objet Server.</param>
        /// <param name="Snakefile">L'attribut Snakefile de l'objet Server.</param>
        /// <param name="ConfigFile">L'attribut ConfigFile de l'objet Server.</param>
        /// <param name="BatchFile">L'attribut BatchFile de l'objet Server.</param>
        /// <param name="StatFile">L'attribut StatFile de l'objet Server.</param>
        /// <param name="Workspace">L'attribut Workspace de l'objet Server.</param>
        /// <param name="User">L'attribut User de l'objet Server.</param>
        /// <returns>Valider ou non la modification.</returns>
        public static bool UpdateServer(int IdServer, string Libelle, int IdPipeline, string Snakefile, string ConfigFile, string BatchFile, string StatFile, string Workspace, string User)
        {
            // Update sends Snakefile, ConfigFile, BatchFile, StatFile and User. InsertServer sends
            // Host, Login, Password, Conda and Description instead. Only Libelle and Workspace
            // appear in both.
            SqlCommand cmd = new SqlCommand();
            {
                cmd.CommandText = "UpdateServer";
                // -1 or below is sent as NULL, and 0 or above is sent as is. For example, IdServer
                // = -1 gives @IdServer = NULL.
                if (IdServer > -1) cmd.Parameters.AddWithValue("@IdServer", IdServer);
                else cmd.Parameters.AddWithValue("@IdServer", System.DBNull.Value);
                cmd.Parameters.AddWithValue("@Libelle", Libelle);
                // The pipeline id follows the same rule, so -1 sends NULL while 0 sends 0.
                if (IdPipeline > -1) cmd.Parameters.AddWithValue("@IdPipeline", IdPipeline);
                else cmd.Parameters.AddWithValue("@IdPipeline", System.DBNull.Value);
                cmd.Parameters.AddWithValue("@Snakefile", Snakefile);
                cmd.Parameters.AddWithValue("@ConfigFile", ConfigFile);
                cmd.Parameters.AddWithValue("@BatchFile", BatchFile);
                cmd.Parameters.AddWithValue("@StatFile", StatFile);
                cmd.Parameters.AddWithValue("@Workspace", Workspace);
                // User is a free string sent unchanged, not a numeric user id.
                cmd.Parameters.AddWithValue("@User", User);
                // The bool comes from Base.GetDataBool, and its meaning is set there.
                return Base.GetDataBool(cmd);
            }
        }
        #endregion

        #region Insert
        /// <summary>
        /// Fonction qui permet d'ajouter un nouveau Servers.
        /// </summary> 
        /// <param name="Libelle">L'attribut Libelle de l'objet Server.</param>
        /// <param name="Host">L'attribut Host de l'objet Server.</param>
        /// <param name="Login">L'attribut Login de l'objet Server.</param>
        /// <param name="Password">L'attribut Password de l'objet Server.</param>
        /// <param name="Workspace">L'attribut Workspace de l'objet Server.</param>
        /// <param name="Conda">L'attribut Conda de l'objet Server.</param>
        /// <param name="Description">L'attribut Description de l'objet Server.</param>
        /// <returns>La clé primaire du nouveau Server ajouté.</returns>
        public static int InsertServer(string Libelle, string Host, string Login, string Password, string Workspace, string Conda, string Description)
        {
            // The insert takes no pipeline id, so a new server is created without a pipeline link.
            SqlCommand cmd = new SqlCommand();
            {
                cmd.CommandText = "InsertServer";
                // This parameter must stay at index 0, because that position is made the output
                // below. The 0 only fixes the SQL type as int.
                cmd.Parameters.AddWithValue("@IdServer", 0);
                cmd.Parameters.AddWithValue("@Libelle", Libelle);
                cmd.Parameters.AddWithValue("@Host", Host);
                cmd.Parameters.AddWithValue("@Login", Login);
                cmd.Parameters.AddWithValue("@Password", Password);
                cmd.Parameters.AddWithValue("@Workspace", Workspace);
                cmd.Parameters.AddWithValue("@Conda", Conda);
                cmd.Parameters.AddWithValue("@Description", Description);
                // Changes the direction by position. Adding a parameter above @IdServer would make
                // that parameter the output instead.
                cmd.Parameters[0].Direction = ParameterDirection.Output;
                return Base.GetDataInt(cmd);
            }
        }
        #endregion
    }
}
