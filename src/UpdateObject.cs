/*
 * Updates existing rows. Each method builds a SqlCommand named after an update routine, binds the
 * row id and the editable fields as inputs, and returns the bool from Base.GetDataBool. Every int
 * id argument, whether for the row itself or for a referenced row, follows one sentinel rule: a
 * value above -1 is sent as the int, and anything at or below -1 is sent as DBNull.Value. Strings,
 * dates and bools are sent as given. Unlike InsertObject, there are no output parameters.
 */
using System;
using System.Data.SqlClient;

namespace Mania
{
    /// <summary>
    /// Stateless: each call owns its command and parameters.
    /// </summary>
    public static class UpdateObject
    {
        /// <summary>
        /// This overload changes only the Dag text, through a separate routine from the
        /// four-argument UpdatePipeline below; C# chooses between them by argument count.
        /// </summary>
        public static bool UpdatePipeline(int IdPipeline, string Dag)
        {
            SqlCommand myProc = new SqlCommand();
            myProc.CommandText = "UpdatePipeline_Dag";
            // Sentinel rule: IdPipeline = 5 sends 5, IdPipeline = 0 sends 0, and IdPipeline = -1
            // or -20 sends SQL NULL, so 0 is treated as a real id.
            if (IdPipeline > -1)
                myProc.Parameters.AddWithValue("@IdPipeline", IdPipeline);
            else
                myProc.Parameters.AddWithValue("@IdPipeline", DBNull.Value);
            myProc.Parameters.AddWithValue("@Dag", Dag);
            return Base.GetDataBool(myProc);
        }

        /// <summary>
        /// Both the row id and IdPipeline go through the sentinel rule, so -1 for IdPipeline sends
        /// NULL for that field. The eight strings are sent as given.
        /// </summary>
        public static bool UpdateCoreConfig(int IdCoreConfig, string Libelle,string Partition,string C,string Mem,string Name,string Output,string Error,string N,int IdPipeline)
        {
            SqlCommand myProc = new SqlCommand();
            myProc.CommandText = "UpdateCoreConfig";
            if (IdCoreConfig > -1)
                myProc.Parameters.AddWithValue("@IdCoreConfig", IdCoreConfig);
            else
                myProc.Parameters.AddWithValue("@IdCoreConfig", DBNull.Value);
            myProc.Parameters.AddWithValue("@Libelle",  Libelle);
            myProc.Parameters.AddWithValue("@Partition", Partition);
            myProc.Parameters.AddWithValue("@C",  C);
            myProc.Parameters.AddWithValue("@Mem", Mem);
            myProc.Parameters.AddWithValue("@Name", Name);
            myProc.Parameters.AddWithValue("@Output", Output);
            myProc.Parameters.AddWithValue("@Error", Error);
            myProc.Parameters.AddWithValue("@N", N);
            if (IdPipeline > -1)
                myProc.Parameters.AddWithValue("@IdPipeline", IdPipeline);
            else
                myProc.Parameters.AddWithValue("@IdPipeline", DBNull.Value);
            // Returns the bool from Base.GetDataBool unchanged; what it reports is decided there.
            return Base.GetDataBool(myProc);
        }
        /// <summary>
        /// Same three-field shape as UpdateDataProject, UpdateDataType, UpdateSpecies and
        /// UpdateCommandFunction: a sentinel-mapped id, then Libelle and Description.
        /// </summary>
        public static bool UpdateDataSource(int IdDataSource, string Libelle, string Description)
        {
            SqlCommand myProc = new SqlCommand();
            myProc.CommandText = "UpdateDataSource";
            if (IdDataSource > -1)
                myProc.Parameters.AddWithValue("@IdDataSource", IdDataSource);
            else
                myProc.Parameters.AddWithValue("@IdDataSource", DBNull.Value);
            myProc.Parameters.AddWithValue("@Libelle", Libelle);
            myProc.Parameters.AddWithValue("@Description", Description);
            return Base.GetDataBool(myProc);
        }
        public static bool UpdateDataProject(int IdDataProject, string Libelle, string Description)
        {
            SqlCommand myProc = new SqlCommand();
            myProc.CommandText = "UpdateDataProject";
            if (IdDataProject > -1)
                myProc.Parameters.AddWithValue("@IdDataProject", IdDataProject);
            else
                myProc.Parameters.AddWithValue("@IdDataProject", DBNull.Value);
            myProc.Parameters.AddWithValue("@Libelle", Libelle);
            myProc.Parameters.AddWithValue("@Description", Description);
            return Base.GetDataBool(myProc);
        }
        public static bool UpdateDataType(int IdDataType, string Libelle, string Description)
        {
            SqlCommand myProc = new SqlCommand();
            myProc.CommandText = "UpdateDataType";
            if (IdDataType > -1)
                myProc.Parameters.AddWithValue("@IdDataType", IdDataType);
            else
                myProc.Parameters.AddWithValue("@IdDataType", DBNull.Value);
            myProc.Parameters.AddWithValue("@Libelle", Libelle);
            myProc.Parameters.AddWithValue("@Description", Description);
            return Base.GetDataBool(myProc);
        }
        /// <summary>
        /// Date has no sentinel and is always sent as a DateTime, so the SqlDbType.DateTime range
        /// of years 1753 to 9999 applies. A default DateTime fails at execution.
        /// </summary>
        public static bool UpdateUser(int IdUser, string Libelle,string Login,string Email, string Description,DateTime Date)
        {
            SqlCommand myProc = new SqlCommand();
            myProc.CommandText = "UpdateUser";
            if (IdUser > -1)
                myProc.Parameters.AddWithValue("@IdUser", IdUser);
            else
                myProc.Parameters.AddWithValue("@IdUser", DBNull.Value);
            myProc.Parameters.AddWithValue("@Libelle", Libelle);
            myProc.Parameters.AddWithValue("@Login", Login);
            myProc.Parameters.AddWithValue("@Email", Email);
            myProc.Parameters.AddWithValue("@Description", Description);
            myProc.Parameters.AddWithValue("@Date", Date);
            return Base.GetDataBool(myProc);
        }
        public static bool UpdateSpecies(int IdSpecies, string Libelle, string Description)
        {
            SqlCommand myProc = new SqlCommand();
            myProc.CommandText = "UpdateSpecies";
            if (IdSpecies > -1)
                myProc.Parameters.AddWithValue("@IdSpecies", IdSpecies);
            else
                myProc.Parameters.AddWithValue("@IdSpecies", DBNull.Value);
            myProc.Parameters.AddWithValue("@Libelle", Libelle);
            myProc.Parameters.AddWithValue("@Description", Description);
            return Base.GetDataBool(myProc);
        }
        /// <summary>
        /// Applies the sentinel rule to six ids: the row's own IdData and the five Id arguments
        /// after Date. For example, IdData = 12, IdUser = -1 and IdSpecies = 0 send 12, NULL and 0,
        /// so a caller wanting NULL must pass a negative value, not 0.
        /// </summary>
        public static bool UpdateData(int IdData, string Libelle, string Description, string Path, string PathAlternative, DateTime Date, int IdUser, int IdDataSource, int IdDataProject, int IdDataType, int IdSpecies)
        {
            SqlCommand myProc = new SqlCommand();
            myProc.CommandText = "UpdateData";
            if (IdData > -1)
                myProc.Parameters.AddWithValue("@IdData", IdData);
            else
                myProc.Parameters.AddWithValue("@IdData", DBNull.Value);
            myProc.Parameters.AddWithValue("@Libelle", Libelle);
            myProc.Parameters.AddWithValue("@Description", Description);
            myProc.Parameters.AddWithValue("@Path", Path);
            myProc.Parameters.AddWithValue("@PathAlternative", PathAlternative);
            // Path, PathAlternative and Date have no sentinel handling and are sent as given.
            myProc.Parameters.AddWithValue("@Date", Date);
            if (IdUser > -1)
                myProc.Parameters.AddWithValue("@IdUser", IdUser);
            else
                myProc.Parameters.AddWithValue("@IdUser", DBNull.Value);
            if (IdDataSource > -1)
                myProc.Parameters.AddWithValue("@IdDataSource", IdDataSource);
            else
                myProc.Parameters.AddWithValue("@IdDataSource", DBNull.Value);
            if (IdDataProject > -1)
                myProc.Parameters.AddWithValue("@IdDataProject", IdDataProject);
            else
                myProc.Parameters.AddWithValue("@IdDataProject", DBNull.Value);
            if (IdDataType > -1)
                myProc.Parameters.AddWithValue("@IdDataType", IdDataType);
            else
                myProc.Parameters.AddWithValue("@IdDataType", DBNull.Value);
            if (IdSpecies > -1)
                myProc.Parameters.AddWithValue("@IdSpecies", IdSpecies);
            else
                myProc.Parameters.AddWithValue("@IdSpecies", DBNull.Value);
            return Base.GetDataBool(myProc);
        }
        /// <summary>
        /// Sends only Libelle, Description and Code; Dag is changed through the two-argument
        /// overload above, which uses the UpdatePipeline_Dag routine.
        /// </summary>
        public static bool UpdatePipeline(int IdPipeline, string Libelle, string Description, string Code)
        {
            SqlCommand myProc = new SqlCommand();
            myProc.CommandText = "UpdatePipeline";
            if (IdPipeline > -1)
                myProc.Parameters.AddWithValue("@IdPipeline", IdPipeline);
            else
                myProc.Parameters.AddWithValue("@IdPipeline", DBNull.Value);
            myProc.Parameters.AddWithValue("@Libelle", Libelle);
            myProc.Parameters.AddWithValue("@Description", Description);
            myProc.Parameters.AddWithValue("@Code", Code);
            return Base.GetDataBool(myProc);
        }
        /// <summary>
        /// Version and Channel are plain strings. Tool.UpdateTools takes the same fields but is
        /// keyed by a Tool name string rather than an IdTool.
        /// </summary>
        public static bool UpdateTool(int IdTool, string Libelle, string Version,string Channel, string Description)
        {
            SqlCommand myProc = new SqlCommand();
            myProc.CommandText = "UpdateTool";
            if (IdTool > -1)
                myProc.Parameters.AddWithValue("@IdTool", IdTool);
            else
                myProc.Parameters.AddWithValue("@IdTool", DBNull.Value);
            myProc.Parameters.AddWithValue("@Libelle", Libelle);
            myProc.Parameters.AddWithValue("@Version", Version);
            myProc.Parameters.AddWithValue("@Channel", Channel);
            myProc.Parameters.AddWithValue("@Description", Description);
            return Base.GetDataBool(myProc);
        }
        /// <summary>
        /// Three ids go through the sentinel rule independently: IdCommand for the row, then IdTool
        /// and IdCommandFunction.
        /// </summary>
        public static bool UpdateCommand(int IdCommand, string Libelle, string Input, string Output ,int IdTool, int IdCommandFunction)
        {
            SqlCommand myProc = new SqlCommand();
            myProc.CommandText = "UpdateCommand";
            if (IdCommand > -1)
                myProc.Parameters.AddWithValue("@IdCommand", IdCommand);
            else
                myProc.Parameters.AddWithValue("@IdCommand", DBNull.Value);
            myProc.Parameters.AddWithValue("@Libelle", Libelle);
            myProc.Parameters.AddWithValue("@Input", Input);
            myProc.Parameters.AddWithValue("@Output", Output);
            if (IdTool > -1)
                myProc.Parameters.AddWithValue("@IdTool", IdTool);
            else
                myProc.Parameters.AddWithValue("@IdTool", DBNull.Value);
            if (IdCommandFunction > -1)
                myProc.Parameters.AddWithValue("@IdCommandFunction", IdCommandFunction);
            else
                myProc.Parameters.AddWithValue("@IdCommandFunction", DBNull.Value);
            return Base.GetDataBool(myProc);
        }
        public static bool UpdateParameter(int IdParameter, string Libelle, string DefaultValue, bool IsRequired, int IdCommand)
        {
            SqlCommand myProc = new SqlCommand();
            myProc.CommandText = "UpdateParameter";
            if (IdParameter > -1)
                myProc.Parameters.AddWithValue("@IdParameter", IdParameter);
            else
                myProc.Parameters.AddWithValue("@IdParameter", DBNull.Value);
            myProc.Parameters.AddWithValue("@Libelle", Libelle);
            myProc.Parameters.AddWithValue("@DefaultValue", DefaultValue);
            // IsRequired is a bool with no sentinel, so it is always sent as 1 or 0 through
            // SqlDbType.Bit.
            myProc.Parameters.AddWithValue("@IsRequired", IsRequired);
            if (IdCommand > -1)
                myProc.Parameters.AddWithValue("@IdCommand", IdCommand);
            else
                myProc.Parameters.AddWithValue("@IdCommand", DBNull.Value);
            return Base.GetDataBool(myProc);
        }
        /// <summary>
        /// Sends Libelle, Type, IsMultiple and Description along with the two sentinel-mapped ids.
        /// DefaultValue, FkPipelineInput and Depth, which InsertPipelineInput binds, are not sent
        /// by this method.
        /// </summary>
        public static bool UpdatePipelineInput(int IdPipelineInput, string Libelle, string Type, string IsMultiple, string Description, int IdPipeline)
        {
            SqlCommand myProc = new SqlCommand();
            myProc.CommandText = "UpdatePipelineInput";
            if (IdPipelineInput > -1)
                myProc.Parameters.AddWithValue("@IdPipelineInput", IdPipelineInput);
            else
                myProc.Parameters.AddWithValue("@IdPipelineInput", DBNull.Value);
            myProc.Parameters.AddWithValue("@Libelle", Libelle);
            myProc.Parameters.AddWithValue("@Type", Type);
            myProc.Parameters.AddWithValue("@IsMultiple", IsMultiple);
            myProc.Parameters.AddWithValue("@Description", Description);
            if (IdPipeline > -1)
                myProc.Parameters.AddWithValue("@IdPipeline", IdPipeline);
            else
                myProc.Parameters.AddWithValue("@IdPipeline", DBNull.Value);
            return Base.GetDataBool(myProc);
        }
        /// <summary>
        /// Same shape as UpdateDataSource, with IdCommandFunction as the sentinel-mapped id.
        /// </summary>
        public static bool UpdateCommandFunction(int IdCommandFunction, string Libelle, string Description)
        {
            SqlCommand myProc = new SqlCommand();
            myProc.CommandText = "UpdateCommandFunction";
            if (IdCommandFunction > -1)
                myProc.Parameters.AddWithValue("@IdCommandFunction", IdCommandFunction);
            else
                myProc.Parameters.AddWithValue("@IdCommandFunction", DBNull.Value);
            myProc.Parameters.AddWithValue("@Libelle", Libelle);
            myProc.Parameters.AddWithValue("@Description", Description);
            return Base.GetDataBool(myProc);
        }                
    }
}
