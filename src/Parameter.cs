/// <summary>
/// Définition des requêtes génériques SQL
/// </summary>
namespace Mania
{
    using System.Data;
    using System.Data.SqlClient;

    /// <summary>
    /// Classe qui récupère les paramètres utilisés par les fonctions.
    /// </summary>
    public static class Parameter
    {
        /// <summary>
        /// Fonction qui permet de ramener la liste des paramètres.
        /// </summary>
        /// <returns>Un datatable qui contient les lignes de la table Parameter.</returns>
        public static DataTable GetParameter()
        {
            SqlCommand cmd = new SqlCommand();
            {
                // Unfiltered list. The other methods narrow the rows by id, by command or by
                // prefix.
                cmd.CommandText = "GetParameter";
                return Base.GetData(cmd);
            }
        }

        /// <summary>
        /// Fonction qui permet de ramener le paramètre.
        /// </summary>
        /// <param name="IdParameter">L'attribut IdParameter de l'objet Parameter.</param>
        /// <returns>Un datatable qui contient la ligne de la table Parameter.</returns>
        public static DataTable GetOneParameter(int IdParameter)
        {
            SqlCommand cmd = new SqlCommand();
            {
                cmd.CommandText = "GetOneParameter";
                cmd.Parameters.AddWithValue("@IdParameter", IdParameter);
                return Base.GetData(cmd);
            }
        }

        /// <summary>
        /// Fonction qui permet de ramener la liste des paramètres liés à une commande.
        /// </summary>
        /// <param name="IdCommand">L'attribut IdCommand de l'objet Parameter.</param>
        /// <returns>Un datatable qui contient les lignes de la table Parameter.</returns>
        public static DataTable GetParameterByCommand(int IdCommand)
        {
            SqlCommand cmd = new SqlCommand();
            {
                cmd.CommandText = "GetParameterByCommand";
                // The command id is sent exactly as given. Unlike the update methods elsewhere,
                // this method never maps -1 to NULL.
                cmd.Parameters.AddWithValue("@IdCommand", IdCommand);
                return Base.GetData(cmd);
            }
        }

        /// <summary>
        /// Fonction qui permet de rechercher la liste des Paramètres.
        /// </summary>
        /// <param name="SearchPrefix">L'attribut SearchPrefix de l'objet Parameter.</param>
        /// <param name="IdCommand">L'attribut IdCommand de l'objet Parameter.</param>
        /// <returns>Un datatable qui contient les lignes de la table Parameter.</returns>
        public static DataTable GetParameterFiltre(string SearchPrefix, int IdCommand)
        {
            SqlCommand cmd = new SqlCommand();
            {
                cmd.CommandText = "GetParameterFiltre";
                 // Parameters bind by name, so these two lines can be in any order. Both must
                 // still be added.
                 cmd.Parameters.AddWithValue("@SearchPrefix", SearchPrefix);
                cmd.Parameters.AddWithValue("@IdCommand", IdCommand);
                return Base.GetData(cmd);
            }
        }

        /// <summary>
        /// Fonction qui permet de récupérer les couples Id/Libelle de la classe Parameter pour une commande.
        /// </summary>
        /// <param name="IdCommand">L'attribut IdCommand de l'objet Parameter.</param>
        /// <returns>Un datatable qui contient les Id et Libelle de Parameter.</returns>
        public static DataTable GetParameterDropDown(int IdCommand)
        {
            SqlCommand cmd = new SqlCommand();
            {
                cmd.CommandText = "GetParameterDropDown";
                // Limited to one command. Passing the same id to GetParameterByCommand returns
                // full rows instead of Id/Libelle pairs.
                cmd.Parameters.AddWithValue("@IdCommand", IdCommand);
                return Base.GetData(cmd);
            }
        }
    }
}
