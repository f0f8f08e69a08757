/// <summary>
/// Définition des requêtes lancées avec la classe PipelineDep
/// </summary>
namespace Mania
{
    using System.Data;
    using System.Data.SqlClient;

    /// <summary>
    /// Classe qui récupère les fichiers de dépendance d'un pipeline.
    /// </summary>
    public static class PipelineDep
    {
        #region Select
        /// <summary>
        /// Fonction qui permet de ramener la liste des fichiers de dépendance.
        /// </summary>
        /// <returns>Un datatable qui contient les lignes de la table PipelineDep.</returns>
        public static DataTable GetPipelineDep()
        {
            SqlCommand cmd = new SqlCommand();
            {
                cmd.CommandText = "GetPipelineDep";
                return Base.GetData(cmd);
            }
        }

        /// <summary>
        /// Fonction qui permet de ramener un fichier de dépendance.
        /// </summary>
        /// <param name="IdPipelineDep">L'attribut IdPipelineDep de l'objet PipelineDep.</param>
        /// <returns>Un datatable qui contient la ligne de la table PipelineDep.</returns>
        public static DataTable GetOnePipelineDep(int IdPipelineDep)
        {
            SqlCommand cmd = new SqlCommand();
            {
                cmd.CommandText = "GetOnePipelineDep";
                cmd.Parameters.AddWithValue("@IdPipelineDep", IdPipelineDep);
                return Base.GetData(cmd);
            }
        }

        /// <summary>
        /// Fonction qui permet de ramener la liste des fichiers de dépendance d'un pipeline.
        /// </summary>
        /// <param name="IdPipeline">L'attribut IdPipeline de l'objet PipelineDep.</param>
        /// <returns>Un datatable qui contient les lignes de la table PipelineDep.</returns>
        public static DataTable GetPipelineDepByPipeline(int IdPipeline)
        {
            SqlCommand cmd = new SqlCommand();
            {
                cmd.CommandText = "GetPipelineDepByPipeline";
                // Returns only the dependency files of one pipeline. The id is sent as given.
                cmd.Parameters.AddWithValue("@IdPipeline", IdPipeline);
                return Base.GetData(cmd);
            }
        }

        /// <summary>
        /// Fonction qui permet de rechercher la liste des fichiers de dépendance.
        /// </summary>
        /// <param name="SearchPrefix">L'attribut SearchPrefix de l'objet PipelineDep.</param>
        /// <param name="IdPipeline">L'attribut IdPipeline de l'objet PipelineDep.</param>
        /// <returns>Un datatable qui contient les lignes de la table PipelineDep.</returns>
        public static DataTable GetPipelineDepFiltre(string SearchPrefix, int IdPipeline)
        {
            SqlCommand cmd = new SqlCommand();
            {
                cmd.CommandText = "GetPipelineDepFiltre";
                cmd.Parameters.AddWithValue("@SearchPrefix", SearchPrefix);
                // Both parameters are always sent. A pipeline id of 0 or -1 is passed through as
                // is.
                cmd.Parameters.AddWithValue("@IdPipeline", IdPipeline);
                return Base.GetData(cmd);
            }
        }

        /// <summary>
        /// Fonction qui permet de récupérer les couples Id/Libelle de la classe PipelineDep pour un pipeline.
        /// </summary>
        /// <param name="IdPipeline">L'attribut IdPipeline de l'objet PipelineDep.</param>
        /// <returns>Un datatable qui contient les Id et Libelle de PipelineDep.</returns>
        public static DataTable GetPipelineDepDropDown(int IdPipeline)
        {
            SqlCommand cmd = new SqlCommand();
            {
                cmd.CommandText = "GetPipelineDepDropDown";
                cmd.Parameters.AddWithValue("@IdPipeline", IdPipeline);
                return Base.GetData(cmd);
            }
        }
        #endregion

        #region Update
        /// <summary>
        /// Fonction qui permet de modifier les fichiers de dépendance d'un pipeline.
        /// </summary>
        /// <param name="IdPipelineDep">L'attribut IdPipelineDep de l'objet PipelineDep.</param>
        /// <param name="Libelle">L'attribut Libelle de l'objet PipelineDep.</param>
        /// <param name="Type">L'attribut Type de l'objet PipelineDep.</param>
        /// <param name="Code">L'attribut Code de l'objet PipelineDep.</param>
        /// <param name="Description">L'attribut Description de l'objet PipelineDep.</param>
        /// <param name="IdPipeline">L'attribut IdPipeline de l'objet PipelineDep.</param>
        /// <param name="Path">L'attribut Path de l'objet PipelineDep.</param>
        /// <returns>Valider ou non la modification.</returns>
        public static bool UpdatePipelineDep(int IdPipelineDep, string Libelle, string Type, string Code, string Description, int IdPipeline, string Path)
        {
            // Update keeps the same fields as InsertPipelineDep, plus the row id.
            SqlCommand cmd = new SqlCommand();
            {
                cmd.CommandText = "UpdatePipelineDep";
                // -1 or below is sent as NULL, and 0 or above is sent as is. For example,
                // IdPipelineDep = -1 gives @IdPipelineDep = NULL.
                if (IdPipelineDep > -1) cmd.Parameters.AddWithValue("@IdPipelineDep", IdPipelineDep);
                else cmd.Parameters.AddWithValue("@IdPipelineDep", System.DBNull.Value);
                cmd.Parameters.AddWithValue("@Libelle", Libelle);
                cmd.Parameters.AddWithValue("@Type", Type);
                cmd.Parameters.AddWithValue("@Code", Code);
                cmd.Parameters.AddWithValue("@Description", Description);
                // The pipeline id follows the same rule, so -1 clears the link while 0 is sent as
                // 0.
                if (IdPipeline > -1) cmd.Parameters.AddWithValue("@IdPipeline", IdPipeline);
                else cmd.Parameters.AddWithValue("@IdPipeline", System.DBNull.Value);
                // Path, Code, Type and the other strings are sent unchanged. A null string is not
                // turned into DBNull.
                cmd.Parameters.AddWithValue("@Path", Path);
                // The bool comes from Base.GetDataBool, and its meaning is set there.
                return Base.GetDataBool(cmd);
            }
        }
        #endregion

        #region Insert
        /// <summary>
        /// Fonction qui permet d'ajouter un nouveau fichier de dépendance.
        /// </summary> 
        /// <param name="Libelle">L'attribut Libelle de l'objet PipelineDep.</param>
        /// <param name="Type">L'attribut Type de l'objet PipelineDep.</param>
        /// <param name="Code">L'attribut Code de l'objet PipelineDep.</param>
        /// <param name="Description">L'attribut Description de l'objet PipelineDep.</param>
        /// <param name="IdPipeline">L'attribut IdPipeline de l'objet PipelineDep.</param>
        /// <param name="Path">L'attribut Path de l'objet PipelineDep.</param>
        /// <returns>La clé primaire de la table PipelineDep.</returns>
        public static int InsertPipelineDep(string Libelle, string Type, string Code, string Description, int IdPipeline, string Path)
        {
            SqlCommand cmd = new SqlCommand();
            {
                cmd.CommandText = "InsertPipelineDep";
                // This parameter must stay first, because index 0 is made the output below. The 0
                // only fixes the SQL type as int.
                cmd.Parameters.AddWithValue("@IdPipelineDep", 0);
                cmd.Parameters.AddWithValue("@Libelle", Libelle);
                cmd.Parameters.AddWithValue("@Type", Type);
                cmd.Parameters.AddWithValue("@Code", Code);
                cmd.Parameters.AddWithValue("@Description", Description);
                // No -1 mapping on insert, so IdPipeline = -1 is sent as -1 rather than NULL,
                // unlike in UpdatePipelineDep.
                cmd.Parameters.AddWithValue("@IdPipeline", IdPipeline);
                cmd.Parameters.AddWithValue("@Path", Path);
                // Changes the direction by position, not by name. Reordering the adds above would
                // turn a different parameter into output.
                cmd.Parameters[0].Direction = ParameterDirection.Output;
                return Base.GetDataInt(cmd);
            }
        }
        #endregion
    }
}
