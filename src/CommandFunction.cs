/// <summary>
/// Définition des requêtes lancées avec la classe CommandFunction
/// </summary>
namespace Mania
{
    using System.Data;
    using System.Data.SqlClient;

    /// <summary>
    /// Read-only wrappers. Each method sets CommandText to a routine name only, with no SQL text,
    /// and passes the command to Base.GetData.
    /// </summary>
    public static class CommandFunction
    {
        #region Select
        /// <summary>
        /// Fonction qui permet de ramener la liste des CommandFunction.
        /// </summary>
        /// <returns>Un datatable qui contient les lignes de la table CommandFunction.</returns>
        public static DataTable GetCommandFunction()
        {
            // The braces after this declaration are a plain block, not a using statement, so they
            // do not bound the command's lifetime.
            SqlCommand cmd = new SqlCommand();
            {
                cmd.CommandText = "GetCommandFunction";
                return Base.GetData(cmd);
            }
        }

        /// <summary>
        /// Fonction qui permet de ramener la CommandFunction.
        /// </summary>
        /// <param name="IdCommandFunction">L'attribut IdCommandFunction de l'objet CommandFunction.</param>
        /// <returns>Un datatable qui contient la ligne de la table CommandFunction.</returns>
        public static DataTable GetOneCommandFunction(int IdCommandFunction)
        {
            SqlCommand cmd = new SqlCommand();
            {
                cmd.CommandText = "GetOneCommandFunction";
                // The parameter name must match the name the GetOneCommandFunction routine
                // declares. Passing an int sets the SQL type to int.
                cmd.Parameters.AddWithValue("@IdCommandFunction", IdCommandFunction);
                return Base.GetData(cmd);
            }
        }

        /// <summary>
        /// Fonction qui permet de rechercher la liste des CommandFunction.
        /// </summary>
        /// <param name="SearchPrefix">L'attribut SearchPrefix de l'objet CommandFunction.</param>
        /// <returns>Un datatable qui contient les lignes de la table CommandFunction.</returns>
        public static DataTable GetCommandFunctionFiltre(string SearchPrefix)
        {
            SqlCommand cmd = new SqlCommand();
            {
                cmd.CommandText = "GetCommandFunctionFiltre";
                // SearchPrefix is sent unchanged, with no trimming or wildcard added here. A null
                // string is not turned into DBNull.
                cmd.Parameters.AddWithValue("@SearchPrefix", SearchPrefix);
                return Base.GetData(cmd);
            }
        }

        /// <summary>
        /// Fonction qui permet de récupérer les couples Id/Libelle de la classe CommandFunction (fonctions des outils utilisés par le pipeline).
        /// </summary>
        /// <returns>Un datatable qui contient les Id et Libelle de CommandFunction.</returns>
        public static DataTable GetCommandFunctionDropDown()
        {
            SqlCommand cmd = new SqlCommand();
            {
                // Returns only Id/Libelle pairs, not the full rows that GetCommandFunction
                // returns.
                cmd.CommandText = "GetCommandFunctionDropDown";
                return Base.GetData(cmd);
            }
        }
        #endregion
    }
}
