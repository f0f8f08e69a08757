/// <summary>
/// Définition des requêtes lancées avec la classe PipelineAnalysisInput
/// </summary>
namespace Mania
{
    using System.Data;
    using System.Data.SqlClient;

    /// <summary>
    /// Classe qui récupère les pipeline analysis inputs d'un pipeline.
    /// </summary>
    public static class PipelineAnalysisInput
    {
        #region Select
        /// <summary>
        /// Fonction qui permet de ramener la liste des pipeline analysis inputs.
        /// </summary>
        /// <returns>Un datatable qui contient les lignes de la table PipelineAnalysisInput.</returns>
        public static DataTable GetPipelineAnalysisInput()
        {
            SqlCommand cmd = new SqlCommand();
            {
                cmd.CommandText = "GetPipelineAnalysisInput";
                return Base.GetData(cmd);
            }
        }

        /// <summary>
        /// Fonction qui permet de ramener un pipeline analysis input.
        /// </summary>
        /// <param name="IdPipelineAnalysisInput">L'attribut IdPipelineAnalysisInput de l'objet PipelineAnalysisInput.</param>
        /// <returns>Un datatable qui contient la ligne de la table PipelineAnalysisInput.</returns>
        public static DataTable GetOnePipelineAnalysisInput(int IdPipelineAnalysisInput)
        {
            SqlCommand cmd = new SqlCommand();
            {
                cmd.CommandText = "GetOnePipelineAnalysisInput";
                cmd.Parameters.AddWithValue("@IdPipelineAnalysisInput", IdPipelineAnalysisInput);
                return Base.GetData(cmd);
            }
        }

        /// <summary>
        /// Fonction qui permet de ramener la liste des pipeline analysis inputs d'un PipelineAnalysis.
        /// </summary>
        /// <param name="IdPipelineAnalysis">L'attribut IdPipelineAnalysis de l'objet PipelineAnalysisInput.</param>
        /// <returns>Un datatable qui contient les lignes de la table PipelineAnalysisInput.</returns>
        public static DataTable GetPipelineAnalysisInputByPipelineAnalysis(int IdPipelineAnalysis)
        {
            SqlCommand cmd = new SqlCommand();
            {
                cmd.CommandText = "GetPipelineAnalysisInputByPipelineAnalysis";
                // Returns only the inputs of one analysis. The id is sent as given, with no NULL
                // mapping.
                cmd.Parameters.AddWithValue("@IdPipelineAnalysis", IdPipelineAnalysis);
                return Base.GetData(cmd);
            }
        }

        /// <summary>
        /// Fonction qui permet de rechercher la liste des PipelineAnalysisInputs.
        /// </summary>
        /// <param name="SearchPrefix">L'attribut SearchPrefix de l'objet PipelineAnalysisInput.</param>
        /// <param name="IdPipelineAnalysis">L'attribut IdPipelineAnalysis de l'objet PipelineAnalysisInput.</param>
        /// <returns>Un datatable qui contient les lignes de la table PipelineAnalysisInput.</returns>
        public static DataTable GetPipelineAnalysisInputFiltre(string SearchPrefix, int IdPipelineAnalysis)
        {
            SqlCommand cmd = new SqlCommand();
            {
                cmd.CommandText = "GetPipelineAnalysisInputFiltre";
                cmd.Parameters.AddWithValue("@SearchPrefix", SearchPrefix);
                cmd.Parameters.AddWithValue("@IdPipelineAnalysis", IdPipelineAnalysis);
                return Base.GetData(cmd);
            }
        }

        /// <summary>
        /// Fonction qui permet de récupérer les couples Id/Libelle de la classe PipelineAnalysisInput.
        /// </summary>
        /// <param name="IdPipelineAnalysis">L'attribut IdPipelineAnalysis de l'objet PipelineAnalysisInput.</param>
        /// <returns>Un datatable qui contient les Id et Libelle de PipelineAnalysisInput.</returns>
        public static DataTable GetPipelineAnalysisInputDropDown(int IdPipelineAnalysis)
        {
            SqlCommand cmd = new SqlCommand();
            {
                cmd.CommandText = "GetPipelineAnalysisInputDropDown";
                cmd.Parameters.AddWithValue("@IdPipelineAnalysis", IdPipelineAnalysis);
                return Base.GetData(cmd);
            }
        }
        #endregion

        #region Update
        /// <summary>
        /// Fonction qui permet de modifier les PipelineAnalysisInput d'une analyse.
        /// </summary>
        /// <param name="IdPipelineAnalysisInput">L'attribut IdPipelineAnalysisInput de l'objet PipelineAnalysisInput.</param>
        /// <param name="Libelle">L'attribut Libelle de l'objet PipelineAnalysisInput.</param>
        /// <param name="Type">L'attribut Type de l'objet PipelineAnalysisInput.</param>
        /// <param name="IsMultiple">L'attribut IsMultiple de l'objet PipelineAnalysisInput.</param>
        /// <param name="Description">L'attribut Description de l'objet PipelineAnalysisInput.</param>
        /// <param name="IdPipelineAnalysis">L'attribut IdPipelineAnalysis de l'objet PipelineAnalysisInput.</param>
        /// <param name="DefaultValue">L'attribut DefaultValue de l'objet PipelineAnalysisInput.</param>
        /// <param name="FkPipelineAnalysisInput">L'attribut FkPipelineAnalysisInput de l'objet PipelineAnalysisInput.</param>
        /// <param name="Depth">L'attribut Depth de l'objet PipelineAnalysisInput.</param>
        /// <returns>Valider ou non la modification.</returns>
        public static bool UpdatePipelineAnalysisInput(int IdPipelineAnalysisInput, string Libelle, string Type, string IsMultiple, string Description, int IdPipelineAnalysis, string DefaultValue, int FkPipelineAnalysisInput, int Depth)
        {
            SqlCommand cmd = new SqlCommand();
            {
                cmd.CommandText = "UpdatePipelineAnalysisInput";
                // An id of -1 or below is sent as SQL NULL, and 0 or above is sent as is. For
                // example, -1 gives @IdPipelineAnalysisInput = NULL, while 0 sends 0.
                if (IdPipelineAnalysisInput > -1) cmd.Parameters.AddWithValue("@IdPipelineAnalysisInput", IdPipelineAnalysisInput);
                else cmd.Parameters.AddWithValue("@IdPipelineAnalysisInput", System.DBNull.Value);
                cmd.Parameters.AddWithValue("@Libelle", Libelle);
                cmd.Parameters.AddWithValue("@Type", Type);
                // IsMultiple is a string, not a bool, so the routine receives exactly the text the
                // caller passes.
                cmd.Parameters.AddWithValue("@IsMultiple", IsMultiple);
                cmd.Parameters.AddWithValue("@Description", Description);
                // Same rule for the analysis id: -1 or below becomes NULL.
                if (IdPipelineAnalysis > -1) cmd.Parameters.AddWithValue("@IdPipelineAnalysis", IdPipelineAnalysis);
                else cmd.Parameters.AddWithValue("@IdPipelineAnalysis", System.DBNull.Value);
                // String fields such as DefaultValue get no NULL mapping. Only the four int fields
                // use the -1 rule.
                cmd.Parameters.AddWithValue("@DefaultValue", DefaultValue);
                // The -1 rule lets this key be stored as NULL. Any value of 0 or above is sent as
                // a real key.
                if (FkPipelineAnalysisInput > -1) cmd.Parameters.AddWithValue("@FkPipelineAnalysisInput", FkPipelineAnalysisInput);
                else cmd.Parameters.AddWithValue("@FkPipelineAnalysisInput", System.DBNull.Value);
                // Depth = -1 sends NULL, whereas Depth = 0 sends a real zero, so callers must not
                // use 0 to mean "none".
                if (Depth > -1) cmd.Parameters.AddWithValue("@Depth", Depth);
                else cmd.Parameters.AddWithValue("@Depth", System.DBNull.Value);


                // The bool comes from Base.GetDataBool, and its meaning is set there.
                return Base.GetDataBool(cmd);
            }
        }
        #endregion

        #region Insert
        /// <summary>
        /// Fonction qui permet d'ajouter les  nouveaux paramètres d'un enregistrement d'analyse.
        /// </summary> 
        /// <param name="IdPipelineAnalysis">L'attribut IdPipelineAnalysis de l'objet PipelineAnalysisInput.</param>
        /// <param name="Value">L'attribut Value de l'objet PipelineAnalysisInput.</param>
        /// <param name="IdPipelineInput">L'attribut IdPipelineInput de l'objet PipelineInput.</param>
        /// <returns>La clé primaire du nouveau PipelineAnalysisInput ajouté.</returns>
        public static int InsertPipelineAnalysisInput(int IdPipelineAnalysis, string Value, int IdPipelineInput)
        {
            // The insert sends only the analysis id, the value and the pipeline input id. None of
            // the fields of UpdatePipelineAnalysisInput are set here.
            SqlCommand cmd = new SqlCommand();
            {
                cmd.CommandText = "InsertPipelineAnalysisInput";
                // This parameter is added first so that it sits at index 0, which is the parameter
                // turned into output below. The 0 only fixes its SQL type as int.
                cmd.Parameters.AddWithValue("@IdPipelineAnalysisInput", 0);
                // Unlike the update, no -1 to NULL mapping is applied on insert, so -1 is sent as
                // -1.
                cmd.Parameters.AddWithValue("@IdPipelineAnalysis", IdPipelineAnalysis);
                cmd.Parameters.AddWithValue("@Value", Value);
                cmd.Parameters.AddWithValue("@IdPipelineInput", IdPipelineInput);
                // Relies on position. Adding another parameter above the key would make that
                // parameter the output instead.
                cmd.Parameters[0].Direction = ParameterDirection.Output;
                // The int comes from Base.GetDataInt. The documented result is the key of the new
                // row.
                return Base.GetDataInt(cmd);
            }
        }
        #endregion

        #region Delete
        /// <summary>
        /// Fonction qui permet d'effacer les pipeline analysis inputs.
        /// </summary>
        /// <param name="IdPipelineAnalysisInput">L'attribut IdPipelineAnalysisInput de l'objet PipelineAnalysisInput.</param>
        /// <returns>Un booléen permettant de valider ou non l'effacement.</returns>
        public static bool DeletePipelineAnalysisInput(int IdPipelineAnalysisInput)
        {
            SqlCommand cmd = new SqlCommand();
            {
                cmd.CommandText = "DeletePipelineAnalysisInput";
                // The id is sent exactly as given. No NULL mapping applies on delete.
                cmd.Parameters.AddWithValue("@IdPipelineAnalysisInput", IdPipelineAnalysisInput);
                return Base.GetDataBool(cmd);
            }
        }
        #endregion
    }
}
