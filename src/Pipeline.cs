/// <summary>
/// Définition des requêtes lancées avec la classe Pipeline
/// </summary>
namespace Mania
{
    using System.Data;
    using System.Data.SqlClient;

    /// <summary>
    /// Classe qui récupère les pipelines.
    /// </summary>
    public static class Pipeline
    {
        #region Select
        /// <summary>
        /// Fonction qui permet de ramener la liste des Pipelines.
        /// </summary>
        /// <returns>Un datatable qui contient les lignes de la table Pipeline.</returns>
        public static DataTable GetPipeline()
        {
            SqlCommand cmd = new SqlCommand();
            {
                // Unfiltered list. GetPipelineDropDown returns only Id/Libelle pairs from the same
                // table.
                cmd.CommandText = "GetPipeline";
                return Base.GetData(cmd);
            }
        }
        /// <summary>
        /// Fonction qui permet de ramener le Pipelines.
        /// </summary>
        /// <param name="IdPipeline">L'attribut IdPipeline de l'objet Pipeline.</param>
        /// <returns>Un datatable qui contient les lignes de la table Pipeline.</returns>
        public static DataTable GetOnePipeline(int IdPipeline)
        {
            SqlCommand cmd = new SqlCommand();
            {
                cmd.CommandText = "GetOnePipeline";
                // The result is a DataTable even for a single id, so callers index its rows rather
                // than receive one object.
                cmd.Parameters.AddWithValue("@IdPipeline", IdPipeline);
                return Base.GetData(cmd);
            }
        }
        /// <summary>
        /// Fonction qui permet de rechercher la liste des Pipelines.
        /// </summary>
        /// <param name="SearchPrefix">L'attribut SearchPrefix de l'objet Pipeline.</param>
        /// <returns>Un datatable qui contient les lignes de la table Pipeline.</returns>
        public static DataTable GetPipelineFiltre(string SearchPrefix)
        {
            SqlCommand cmd = new SqlCommand();
            {
                cmd.CommandText = "GetPipelineFiltre";
                // The prefix is sent as given. Any matching rule lives in the GetPipelineFiltre
                // routine, not here.
                cmd.Parameters.AddWithValue("@SearchPrefix", SearchPrefix);
                return Base.GetData(cmd);
            }
        }
        /// <summary>
        /// Fonction qui permet de récupérer les couples Id/Libelle de la classe Pipeline.
        /// </summary>
        /// <returns>Un datatable qui contient les Id et Libelle de Pipeline.</returns>
        public static DataTable GetPipelineDropDown()
        {
            SqlCommand cmd = new SqlCommand();
            {
                cmd.CommandText = "GetPipelineDropDown";
                // Takes no arguments, unlike the Dep, Server and CoreConfig drop-downs, which are
                // scoped to one pipeline.
                return Base.GetData(cmd);
            }
        }
        #endregion
    }
}
