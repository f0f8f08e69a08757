/// <summary>
/// Définition des requêtes genériques SQL
/// </summary>
namespace Mania
{
    using System.Data;
    using System.Data.SqlClient;

    /// <summary>
    /// Read-only wrappers for CoreConfig, Species, User, DataProject, DataSource, DataType and
    /// Data. No method here writes.
    /// </summary>
    public static class SelectObject

    {
        /// <summary>
        /// Fonction qui permet de ramener la liste des CoreConfigs.
        /// </summary>
        /// <returns>Un datatable qui contient les lignes de la table CoreConfig.</returns>
        public static DataTable GetCoreConfig()
        {
            SqlCommand cmd = new SqlCommand();
            {
                // Unfiltered list of every CoreConfig row.
                cmd.CommandText = "GetCoreConfig";
                return Base.GetData(cmd);
            }
        }

        /// <summary>
        /// Fonction qui permet de ramener le CoreConfigs.
        /// </summary>
        /// <param name="IdCoreConfig">L'attribut IdCoreConfig de l'objet CoreConfig.</param>
        /// <returns>Un datatable qui contient les lignes de la table CoreConfig.</returns>
        public static DataTable GetOneCoreConfig(int IdCoreConfig)
        {
            SqlCommand cmd = new SqlCommand();
            {
                cmd.CommandText = "GetOneCoreConfig";
                cmd.Parameters.AddWithValue("@IdCoreConfig", IdCoreConfig);
                return Base.GetData(cmd);
            }
        }

        /// <summary>
        /// Fonction qui permet de ramener la liste des CoreConfigs d'un Pipeline.
        /// </summary>
        /// <param name="IdPipeline">L'attribut IdPipeline de l'objet CoreConfig.</param>
        /// <returns>Un datatable qui contient les lignes de la table CoreConfig.</returns>
        public static DataTable GetCoreConfigByPipeline(int IdPipeline)
        {
            SqlCommand cmd = new SqlCommand();
            {
                cmd.CommandText = "GetCoreConfigByPipeline";
                // Only the CoreConfig rows of one pipeline are returned. The id is sent as given,
                // with no NULL mapping.
                cmd.Parameters.AddWithValue("@IdPipeline", IdPipeline);
                return Base.GetData(cmd);
            }
        }

        /// <summary>
        /// Fonction qui permet de rechercher la liste des CoreConfigs.
        /// </summary>
        /// <param name="SearchPrefix">L'attribut SearchPrefix de l'objet CoreConfig.</param>
        /// <param name="IdPipeline">L'attribut IdPipeline de l'objet CoreConfig.</param>
        /// <returns>Un datatable qui contient les lignes de la table CoreConfig.</returns>
        public static DataTable GetCoreConfigFiltre(string SearchPrefix, int IdPipeline)
        {
            SqlCommand cmd = new SqlCommand();
            {
                cmd.CommandText = "GetCoreConfigFiltre";
                // Parameters bind by name, so SearchPrefix and IdPipeline can be added in any
                // order. Both are always sent.
                cmd.Parameters.AddWithValue("@SearchPrefix", SearchPrefix);
                cmd.Parameters.AddWithValue("@IdPipeline", IdPipeline);
                return Base.GetData(cmd);
            }
        }

        /// <summary>
        /// Fonction qui permet de récupérer les couples Id/Libelle de la classe CoreConfig.
        /// </summary>
        /// <param name="IdPipeline">L'attribut IdPipeline de l'objet CoreConfig.</param>
        /// <returns>Un datatable qui contient les Id et Libelle de CoreConfig.</returns>
        public static DataTable GetCoreConfigDropDown(int IdPipeline)
        {
            SqlCommand cmd = new SqlCommand();
            {
                cmd.CommandText = "GetCoreConfigDropDown";
                // Scoped to one pipeline, unlike the DataSource, DataType, User and Species
                // drop-downs, which take no arguments.
                cmd.Parameters.AddWithValue("@IdPipeline", IdPipeline);
                return Base.GetData(cmd);
            }
        }

        /// <summary>
        /// Fonction qui permet de ramener la liste des Speciess d'un Data.
        /// </summary>
        /// <param name="IdDataType">L'attribut IdDataType de l'objet Species.</param>
        /// <returns>Un datatable qui contient les lignes de la table Species.</returns>
        public static DataTable GetSpeciesByDataType(int IdDataType)
        {
            SqlCommand cmd = new SqlCommand();
            {
                // Species are narrowed by data type. This is the first step of the chain that
                // continues in GetUserBySpeciesAndDataType.
                cmd.CommandText = "GetSpeciesByDataType";
                cmd.Parameters.AddWithValue("@IdDataType", IdDataType);
                return Base.GetData(cmd);
            }
        }

        /// <summary>
        /// Fonction qui permet de ramener la liste des Users d'un Data.
        /// </summary>
        /// <param name="IdDataType">L'attribut IdDataType de l'objet User.</param>
        /// <param name="IdSpecies">L'attribut IdSpecies de l'objet User.</param>
        /// <returns>Un datatable qui contient les lignes de la table User.</returns>
        public static DataTable GetUserBySpeciesAndDataType(int IdDataType, int IdSpecies)
        {
            SqlCommand cmd = new SqlCommand();
            {
                // Second step of the chain: users are narrowed by both species and data type.
                cmd.CommandText = "GetUserBySpeciesAndDataType";
                // The adds run in a different order from the method's arguments. Binding is by
                // name, so the order has no effect.
                cmd.Parameters.AddWithValue("@IdSpecies", IdSpecies);
                cmd.Parameters.AddWithValue("@IdDataType", IdDataType);
                return Base.GetData(cmd);
            }
        }

        /// <summary>
        /// Fonction qui permet de ramener la liste des DataProjects d'un Data.
        /// </summary>
        /// <param name="IdDataType">L'attribut IdDataType de l'objet DataProject.</param>
        /// <param name="IdSpecies">L'attribut IdSpecies de l'objet DataProject.</param>
        /// <param name="IdUser">L'attribut IdUser de l'objet DataProject.</param>
        /// <returns>Un datatable qui contient les lignes de la table DataProject.</returns>
        public static DataTable GetDataProjectBySpeciesAndDataTypeAndUser(int IdDataType, int IdSpecies, int IdUser)
        {
            SqlCommand cmd = new SqlCommand();
            {
                // Third step of the chain: projects are narrowed by species, data type and user
                // together.
                cmd.CommandText = "GetDataProjectBySpeciesAndDataTypeAndUser";
                // As above, the order of these three adds differs from the argument order and does
                // not matter.
                cmd.Parameters.AddWithValue("@IdSpecies", IdSpecies);
                cmd.Parameters.AddWithValue("@IdDataType", IdDataType);
                cmd.Parameters.AddWithValue("@IdUser", IdUser);
                return Base.GetData(cmd);
            }
        }

        /// <summary>
        /// Fonction qui permet de ramener la liste des DataSources.
        /// </summary>
        /// <returns>Un datatable qui contient les lignes de la table DataSource.</returns>
        public static DataTable GetDataSource()
        {
            SqlCommand cmd = new SqlCommand();
            {
                cmd.CommandText = "GetDataSource";
                return Base.GetData(cmd);
            }
        }

        /// <summary>
        /// Fonction qui permet de ramener le DataSources.
        /// </summary>
        /// <param name="IdDataSource">L'attribut IdDataSource de l'objet DataSource.</param>
        /// <returns>Un datatable qui contient les lignes de la table DataSource.</returns>
        public static DataTable GetOneDataSource(int IdDataSource)
        {
            SqlCommand cmd = new SqlCommand();
            {
                cmd.CommandText = "GetOneDataSource";
                cmd.Parameters.AddWithValue("@IdDataSource", IdDataSource);
                return Base.GetData(cmd);
            }
        }

        /// <summary>
        /// Fonction qui permet de rechercher la liste des DataSources.
        /// </summary>
        /// <param name="SearchPrefix">L'attribut SearchPrefix de l'objet DataSource.</param>
        /// <returns>Un datatable qui contient les lignes de la table DataSource.</returns>
        public static DataTable GetDataSourceFiltre(string SearchPrefix)
        {
            SqlCommand cmd = new SqlCommand();
            {
                cmd.CommandText = "GetDataSourceFiltre";
                cmd.Parameters.AddWithValue("@SearchPrefix", SearchPrefix);
                return Base.GetData(cmd);
            }
        }

        /// <summary>
        /// Fonction qui permet de récupérer les couples Id/Libelle de la classe DataSource.
        /// </summary>
        /// <returns>Un datatable qui contient les Id et Libelle de DataSource.</returns>
        public static DataTable GetDataSourceDropDown()
        {
            SqlCommand cmd = new SqlCommand();
            {
                // Takes no arguments. The rows are not narrowed by user or type.
                cmd.CommandText = "GetDataSourceDropDown";
                return Base.GetData(cmd);
            }
        }

        /// <summary>
        /// Fonction qui permet de ramener la liste des DataProjects.
        /// </summary>
        /// <returns>Un datatable qui contient les lignes de la table DataProject.</returns>
        public static DataTable GetDataProject()
        {
            SqlCommand cmd = new SqlCommand();
            {
                cmd.CommandText = "GetDataProject";
                return Base.GetData(cmd);
            }
        }

        /// <summary>
        /// Fonction qui permet de ramener le DataProjects.
        /// </summary>
        /// <param name="IdDataProject">L'attribut IdDataProject de l'objet DataProject.</param>
        /// <returns>Un datatable qui contient les lignes de la table DataProject.</returns>
        public static DataTable GetOneDataProject(int IdDataProject)
        {
            SqlCommand cmd = new SqlCommand();
            {
                cmd.CommandText = "GetOneDataProject";
                cmd.Parameters.AddWithValue("@IdDataProject", IdDataProject);
                return Base.GetData(cmd);
            }
        }

        /// <summary>
        /// Fonction qui permet de rechercher la liste des DataProjects.
        /// </summary>
        /// <param name="SearchPrefix">L'attribut SearchPrefix de l'objet DataProject.</param>
        /// <returns>Un datatable qui contient les lignes de la table DataProject.</returns>
        public static DataTable GetDataProjectFiltre(string SearchPrefix)
        {
            SqlCommand cmd = new SqlCommand();
            {
                cmd.CommandText = "GetDataProjectFiltre";
                cmd.Parameters.AddWithValue("@SearchPrefix", SearchPrefix);
                return Base.GetData(cmd);
            }
        }

        /// <summary>
        /// Fonction qui permet de récupérer les couples Id/Libelle de la classe DataProject.
        /// </summary>
        /// <returns>Un datatable qui contient les Id et Libelle de DataProject.</returns>
        public static DataTable GetDataProjectDropDown()
        {
            SqlCommand cmd = new SqlCommand();
            {
                cmd.CommandText = "GetDataProjectDropDown";
                // Unlike GetDataProjectBySpeciesAndDataTypeAndUser, this drop-down lists every
                // project.
                return Base.GetData(cmd);
            }
        }

        /// <summary>
        /// Fonction qui permet de ramener la liste des DataTypes.
        /// </summary>
        /// <returns>Un datatable qui contient les lignes de la table DataType.</returns>
        public static DataTable GetDataType()
        {
            SqlCommand cmd = new SqlCommand();
            {
                cmd.CommandText = "GetDataType";
                return Base.GetData(cmd);
            }
        }

        /// <summary>
        /// Fonction qui permet de ramener le DataTypes.
        /// </summary>
        /// <param name="IdDataType">L'attribut IdDataType de l'objet DataType.</param>
        /// <returns>Un datatable qui contient les lignes de la table DataType.</returns>
        public static DataTable GetOneDataType(int IdDataType)
        {
            SqlCommand cmd = new SqlCommand();
            {
                cmd.CommandText = "GetOneDataType";
                cmd.Parameters.AddWithValue("@IdDataType", IdDataType);
                return Base.GetData(cmd);
            }
        }

        /// <summary>
        /// Fonction qui permet de rechercher la liste des DataTypes.
        /// </summary>
        /// <param name="SearchPrefix">L'attribut SearchPrefix de l'objet DataType.</param>
        /// <returns>Un datatable qui contient les lignes de la table DataType.</returns>
        public static DataTable GetDataTypeFiltre(string SearchPrefix)
        {
            SqlCommand cmd = new SqlCommand();
            {
                cmd.CommandText = "GetDataTypeFiltre";
                cmd.Parameters.AddWithValue("@SearchPrefix", SearchPrefix);
                return Base.GetData(cmd);
            }
        }

        /// <summary>
        /// Fonction qui permet de récupérer les couples Id/Libelle de la classe DataType.
        /// </summary>
        /// <returns>Un datatable qui contient les Id et Libelle de DataType.</returns>
        public static DataTable GetDataTypeDropDown()
        {
            SqlCommand cmd = new SqlCommand();
            {
                cmd.CommandText = "GetDataTypeDropDown";
                return Base.GetData(cmd);
            }
        }

        /// <summary>
        /// Fonction qui permet de ramener la liste des Users.
        /// </summary>
        /// <returns>Un datatable qui contient les lignes de la table User.</returns>
        public static DataTable GetUser()
        {
            SqlCommand cmd = new SqlCommand();
            {
                // Calls the routine GetUser. Users.GetUser calls a separate routine named
                // GetUsers.
                cmd.CommandText = "GetUser";
                return Base.GetData(cmd);
            }
        }

        /// <summary>
        /// Fonction qui permet de ramener le Users.
        /// </summary>
        /// <param name="IdUser">L'attribut IdUser de l'objet User.</param>
        /// <returns>Un datatable qui contient les lignes de la table User.</returns>
        public static DataTable GetOneUser(int IdUser)
        {
            SqlCommand cmd = new SqlCommand();
            {
                cmd.CommandText = "GetOneUser";
                cmd.Parameters.AddWithValue("@IdUser", IdUser);
                return Base.GetData(cmd);
            }
        }

        /// <summary>
        /// Fonction qui permet de rechercher la liste des Users.
        /// </summary>
        /// <param name="SearchPrefix">L'attribut SearchPrefix de l'objet User.</param>
        /// <returns>Un datatable qui contient les lignes de la table User.</returns>
        public static DataTable GetUserFiltre(string SearchPrefix)
        {
            SqlCommand cmd = new SqlCommand();
            {
                cmd.CommandText = "GetUserFiltre";
                cmd.Parameters.AddWithValue("@SearchPrefix", SearchPrefix);
                return Base.GetData(cmd);
            }
        }

        /// <summary>
        /// Fonction qui permet de récupérer les couples Id/Libelle de la classe User.
        /// </summary>
        /// <returns>Un datatable qui contient les Id et Libelle de User.</returns>
        public static DataTable GetUserDropDown()
        {
            SqlCommand cmd = new SqlCommand();
            {
                cmd.CommandText = "GetUserDropDown";
                return Base.GetData(cmd);
            }
        }

        /// <summary>
        /// Fonction qui permet de ramener la liste des Specess.
        /// </summary>
        /// <returns>Un datatable qui contient les lignes de la table Species.</returns>
        public static DataTable GetSpecies()
        {
            SqlCommand cmd = new SqlCommand();
            {
                cmd.CommandText = "GetSpecies";
                return Base.GetData(cmd);
            }
        }

        /// <summary>
        /// Fonction qui permet de ramener le Speciess.
        /// </summary>
        /// <param name="IdSpecies">L'attribut IdSpecies de l'objet Species.</param>
        /// <returns>Un datatable qui contient les lignes de la table Species.</returns>
        public static DataTable GetOneSpecies(int IdSpecies)
        {
            SqlCommand cmd = new SqlCommand();
            {
                cmd.CommandText = "GetOneSpecies";
                cmd.Parameters.AddWithValue("@IdSpecies", IdSpecies);
                return Base.GetData(cmd);
            }
        }

        /// <summary>
        /// Fonction qui permet de rechercher la liste des Speciess.
        /// </summary>
        /// <param name="SearchPrefix">L'attribut SearchPrefix de l'objet Species.</param>
        /// <returns>Un datatable qui contient les lignes de la table Species.</returns>
        public static DataTable GetSpeciesFiltre(string SearchPrefix)
        {
            SqlCommand cmd = new SqlCommand();
            {
                cmd.CommandText = "GetSpeciesFiltre";
                cmd.Parameters.AddWithValue("@SearchPrefix", SearchPrefix);
                return Base.GetData(cmd);
            }
        }

        /// <summary>
        /// Fonction qui permet de récupérer les couples Id/Libelle de la classe Species.
        /// </summary>
        /// <returns>Un datatable qui contient les Id et Libelle de Species.</returns>
        public static DataTable GetSpeciesDropDown()
        {
            SqlCommand cmd = new SqlCommand();
            {
                cmd.CommandText = "GetSpeciesDropDown";
                return Base.GetData(cmd);
            }
        }

        /// <summary>
        /// Fonction qui permet de ramener la liste des Datas.
        /// </summary>
        /// <returns>Un datatable qui contient les lignes de la table Data.</returns>
        public static DataTable GetData()
        {
            SqlCommand cmd = new SqlCommand();
            {
                // This wrapper takes no argument and calls the routine named GetData through
                // Base.GetData. It is a different method that happens to share the name.
                cmd.CommandText = "GetData";
                return Base.GetData(cmd);
            }
        }

        /// <summary>
        /// Fonction qui permet de ramener le Datas.
        /// </summary>
        /// <param name="IdData">L'attribut IdData de l'objet Data.</param>
        /// <returns>Un datatable qui contient les lignes de la table Data.</returns>
        public static DataTable GetOneData(int IdData)
        {
            SqlCommand cmd = new SqlCommand();
            {
                cmd.CommandText = "GetOneData";
                cmd.Parameters.AddWithValue("@IdData", IdData);
                return Base.GetData(cmd);
            }
        }

        /// <summary>
        /// Fonction qui permet de ramener la liste des Datas d'un User.
        /// </summary>
        /// <param name="IdUser">L'attribut IdUser de l'objet Data.</param>
        /// <returns>Un datatable qui contient les lignes de la table Data.</returns>
        public static DataTable GetDataByUser(int IdUser)
        {
            SqlCommand cmd = new SqlCommand();
            {
                // Each GetDataBy method filters on a single key. GetDataFiltre and GetDataDropDown
                // combine all five keys.
                cmd.CommandText = "GetDataByUser";
                cmd.Parameters.AddWithValue("@IdUser", IdUser);
                return Base.GetData(cmd);
            }
        }

        /// <summary>
        /// Fonction qui permet de ramener la liste des Datas d'un DataSource.
        /// </summary>
        /// <param name="IdDataSource">L'attribut IdDataSource de l'objet Data.</param>
        /// <returns>Un datatable qui contient les lignes de la table Data.</returns>
        public static DataTable GetDataByDataSource(int IdDataSource)
        {
            SqlCommand cmd = new SqlCommand();
            {
                cmd.CommandText = "GetDataByDataSource";
                cmd.Parameters.AddWithValue("@IdDataSource", IdDataSource);
                return Base.GetData(cmd);
            }
        }

        /// <summary>
        /// Fonction qui permet de ramener la liste des Datas d'un DataType.
        /// </summary>
        /// <param name="IdDataType">L'attribut IdDataType de l'objet Data.</param>
        /// <returns>Un datatable qui contient les lignes de la table Data.</returns>
        public static DataTable GetDataByDataType(int IdDataType)
        {
            SqlCommand cmd = new SqlCommand();
            {
                cmd.CommandText = "GetDataByDataType";
                cmd.Parameters.AddWithValue("@IdDataType", IdDataType);
                return Base.GetData(cmd);
            }
        }

        /// <summary>
        /// Fonction qui permet de ramener la liste des Datas d'un DataProject.
        /// </summary>
        /// <param name="IdDataProject">L'attribut IdDataProject de l'objet Data.</param>
        /// <returns>Un datatable qui contient les lignes de la table Data.</returns>
        public static DataTable GetDataByDataProject(int IdDataProject)
        {
            SqlCommand cmd = new SqlCommand();
            {
                cmd.CommandText = "GetDataByDataProject";
                cmd.Parameters.AddWithValue("@IdDataProject", IdDataProject);
                return Base.GetData(cmd);
            }
        }

        /// <summary>
        /// Fonction qui permet de ramener la liste des Datas d'un Species.
        /// </summary>
        /// <param name="IdSpecies">L'attribut IdSpecies de l'objet Data.</param>
        /// <returns>Un datatable qui contient les lignes de la table Data.</returns>
        public static DataTable GetDataBySpecies(int IdSpecies)
        {
            SqlCommand cmd = new SqlCommand();
            {
                cmd.CommandText = "GetDataBySpecies";
                cmd.Parameters.AddWithValue("@IdSpecies", IdSpecies);
                return Base.GetData(cmd);
            }
        }

        /// <summary>
        /// Fonction qui permet de rechercher la liste des Datas.
        /// </summary>
        /// <param name="SearchPrefix">L'attribut SearchPrefix de l'objet Data.</param>
        /// <param name="IdUser">L'attribut IdUser de l'objet Data.</param>
        /// <param name="IdDataSource">L'attribut IdDataSource de l'objet Data.</param>
        /// <param name="IdDataType">L'attribut IdDataType de l'objet Data.</param>
        /// <param name="IdDataProject">L'attribut IdDataProject de l'objet Data.</param>
        /// <param name="IdSpecies">L'attribut IdSpecies de l'objet Data.</param>
        /// <returns>Un datatable qui contient les lignes de la table Data.</returns>
        public static DataTable GetDataFiltre(string SearchPrefix, int IdUser, int IdDataSource, int IdDataType, int IdDataProject, int IdSpecies)
        {
            SqlCommand cmd = new SqlCommand();
            {
                cmd.CommandText = "GetDataFiltre";
                // Every argument is sent as given, with no -1 to NULL mapping. How a 0 or negative
                // id is treated is decided by the routine.
                cmd.Parameters.AddWithValue("@SearchPrefix", SearchPrefix);
                cmd.Parameters.AddWithValue("@IdUser", IdUser);
                cmd.Parameters.AddWithValue("@IdDataSource", IdDataSource);
                cmd.Parameters.AddWithValue("@IdDataType", IdDataType);
                cmd.Parameters.AddWithValue("@IdDataProject", IdDataProject);
                // Binding is by name, so the order of these six adds can change without effect,
                // but none may be dropped.
                cmd.Parameters.AddWithValue("@IdSpecies", IdSpecies);
                return Base.GetData(cmd);
            }
        }

        /// <summary>
        /// Fonction qui permet de récupérer les couples Id/Libelle de la classe Data.
        /// </summary>
        /// <param name="IdUser">L'attribut IdUser de l'objet Data.</param>
        /// <param name="IdDataSource">L'attribut IdDataSource de l'objet Data.</param>
        /// <param name="IdDataType">L'attribut IdDataType de l'objet Data.</param>
        /// <param name="IdDataProject">L'attribut IdDataProject de l'objet Data.</param>
        /// <param name="IdSpecies">L'attribut IdSpecies de l'objet Data.</param>
        /// <returns>Un datatable qui contient les Id et Libelle de Data.</returns>
        public static DataTable GetDataDropDown(int IdUser, int IdDataSource, int IdDataType, int IdDataProject, int IdSpecies)
        {
            SqlCommand cmd = new SqlCommand();
            {
                // Same five keys as GetDataFiltre, without SearchPrefix. It returns Id/Libelle
                // pairs instead of full rows.
                cmd.CommandText = "GetDataDropDown";
                cmd.Parameters.AddWithValue("@IdUser", IdUser);
                cmd.Parameters.AddWithValue("@IdDataSource", IdDataSource);
                cmd.Parameters.AddWithValue("@IdDataType", IdDataType);
                cmd.Parameters.AddWithValue("@IdDataProject", IdDataProject);
                cmd.Parameters.AddWithValue("@IdSpecies", IdSpecies);
                return Base.GetData(cmd);
            }
        }
    }
}
