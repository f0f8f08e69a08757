/*
 * Creates rows and returns an int for each. Each method builds a SqlCommand named after an insert
 * routine and first binds an integer id parameter with placeholder value 0. It then binds the
 * caller's fields as inputs, marks parameter 0 as Output, and returns what Base.GetDataInt gives
 * for the command. Because the direction is set by position, the id parameter must stay the first
 * one added. Id arguments that refer to other rows are sent as plain ints, with none of the -1 to
 * NULL mapping that UpdateObject uses. InsertPipelineInput is the one method that can send NULL,
 * for its nullable FkPipelineInput.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Mania
{
    /// <summary>
    /// Stateless static wrapper: a command object is created for each call and not kept afterwards.
    /// </summary>
    public static  class InsertObject
    {
        public static int InsertCoreConfig(string Libelle,
                                string Partition,
                                string C,
                                string Mem,
                                string Name,
                                string Output,
                                string Error,
                                string N,
                                int IdPipeline)
        {
            SqlCommand myProc = new SqlCommand();
            myProc.CommandText = "InsertCoreConfig";
            // The 0 is a placeholder that makes AddWithValue infer SqlDbType.Int for the id slot.
            // It is added first because the Direction change below addresses it by index 0.
            myProc.Parameters.AddWithValue("@IdCoreConfig", 0);
            myProc.Parameters.AddWithValue("@Libelle", Libelle);
            myProc.Parameters.AddWithValue("@Partition", Partition);
            myProc.Parameters.AddWithValue("@C", C);
            myProc.Parameters.AddWithValue("@Mem", Mem);
            myProc.Parameters.AddWithValue("@Name", Name);
            myProc.Parameters.AddWithValue("@Output", Output);
            myProc.Parameters.AddWithValue("@Error", Error);
            // C, Mem, N, Name, Output and Error are all strings, so numeric-looking values must be
            // formatted by the caller. AddWithValue sends strings as NVarChar sized to the value
            // passed.
            myProc.Parameters.AddWithValue("@N", N);
            myProc.Parameters.AddWithValue("@IdPipeline", IdPipeline);
            // Setting Direction after adding works because Parameters[0] is the same parameter
            // object held in the collection. If a parameter were added ahead of the id, index 0
            // would mark the wrong one as Output.
            myProc.Parameters[0].Direction = ParameterDirection.Output;
            // Returns Base.GetDataInt's result for this command. The Output parameter is available
            // to it, but how the int is produced is decided in Base.
            return Base.GetDataInt(myProc);
        }
        /// <summary>
        /// Shares its three-parameter shape (output id, Libelle, Description) with
        /// InsertDataProject, InsertDataType, InsertSpecies and InsertCommandFunction. Only the
        /// routine name and id name differ.
        /// </summary>
        public static int InsertDataSource(string Libelle,
                                string Description)
        {
            SqlCommand myProc = new SqlCommand();
            myProc.CommandText = "InsertDataSource";
            myProc.Parameters.AddWithValue("@IdDataSource", 0);
            myProc.Parameters.AddWithValue("@Libelle", Libelle);
            myProc.Parameters.AddWithValue("@Description", Description);
            myProc.Parameters[0].Direction = ParameterDirection.Output;
            return Base.GetDataInt(myProc);
        }
        public static int InsertDataProject(string Libelle,
                                string Description)
        {
            SqlCommand myProc = new SqlCommand();
            myProc.CommandText = "InsertDataProject";
            myProc.Parameters.AddWithValue("@IdDataProject", 0);
            myProc.Parameters.AddWithValue("@Libelle", Libelle);
            myProc.Parameters.AddWithValue("@Description", Description);
            myProc.Parameters[0].Direction = ParameterDirection.Output;
            return Base.GetDataInt(myProc);
        }
        public static int InsertDataType(string Libelle,
                                string Description)
        {
            SqlCommand myProc = new SqlCommand();
            myProc.CommandText = "InsertDataType";
            myProc.Parameters.AddWithValue("@IdDataType", 0);
            myProc.Parameters.AddWithValue("@Libelle", Libelle);
            myProc.Parameters.AddWithValue("@Description", Description);
            myProc.Parameters[0].Direction = ParameterDirection.Output;
            return Base.GetDataInt(myProc);
        }
        /// <summary>
        /// Date is bound as a .NET DateTime, which AddWithValue maps to SqlDbType.DateTime. That
        /// type accepts only years 1753 to 9999, so DateTime.MinValue or default(DateTime) is
        /// rejected when the command runs.
        /// </summary>
        public static int InsertUser(string Libelle,
                                string Login,
                                string Email,
                                string Description,
                                DateTime Date)
        {
            SqlCommand myProc = new SqlCommand();
            myProc.CommandText = "InsertUser";
            myProc.Parameters.AddWithValue("@IdUser", 0);
            myProc.Parameters.AddWithValue("@Libelle", Libelle);
            myProc.Parameters.AddWithValue("@Login", Login);
            myProc.Parameters.AddWithValue("@Email", Email);
            myProc.Parameters.AddWithValue("@Description", Description);
            myProc.Parameters.AddWithValue("@Date", Date);
            myProc.Parameters[0].Direction = ParameterDirection.Output;
            return Base.GetDataInt(myProc);
        }
        public static int InsertSpecies(string Libelle,
                                string Description)
        {
            SqlCommand myProc = new SqlCommand();
            myProc.CommandText = "InsertSpecies";
            myProc.Parameters.AddWithValue("@IdSpecies", 0);
            myProc.Parameters.AddWithValue("@Libelle", Libelle);
            myProc.Parameters.AddWithValue("@Description", Description);
            myProc.Parameters[0].Direction = ParameterDirection.Output;
            return Base.GetDataInt(myProc);
        }
        /// <summary>
        /// The five Id arguments after Date are bound as plain ints. A value of 0 or -1 is sent
        /// literally, since this method, unlike UpdateData, never maps a negative id to DBNull.
        /// </summary>
        public static int InsertData(string Libelle,
                                string Description,
                                string Path,
                                string PathAlternative,
                                DateTime Date,
                                int IdUser,
                                int IdDataSource,
                                int IdDataProject,
                                int IdDataType,
                                int IdSpecies)
        {
            SqlCommand myProc = new SqlCommand();
            myProc.CommandText = "InsertData";
            myProc.Parameters.AddWithValue("@IdData", 0);
            myProc.Parameters.AddWithValue("@Libelle", Libelle);
            myProc.Parameters.AddWithValue("@Description", Description);
            myProc.Parameters.AddWithValue("@Path", Path);
            // A null string here becomes a parameter whose value is null rather than DBNull.Value.
            // The same holds for every string argument in this class.
            myProc.Parameters.AddWithValue("@PathAlternative", PathAlternative);
            myProc.Parameters.AddWithValue("@Date", Date);
            myProc.Parameters.AddWithValue("@IdUser", IdUser);
            myProc.Parameters.AddWithValue("@IdDataSource", IdDataSource);
            myProc.Parameters.AddWithValue("@IdDataProject", IdDataProject);
            myProc.Parameters.AddWithValue("@IdDataType", IdDataType);
            myProc.Parameters.AddWithValue("@IdSpecies", IdSpecies);
            myProc.Parameters[0].Direction = ParameterDirection.Output;
            return Base.GetDataInt(myProc);
        }
        /// <summary>
        /// DefaultRam and DefaultCpu are bound as Int, while every other field, including Code and
        /// Dag, is a string.
        /// </summary>
        public static int InsertPipeline(string Libelle,
                                string Description,
                                string Code,
                                string Dag,
                                int DefaultRam,
                                int DefaultCpu,
                                string Author,
                                string CondaEnv,
                                string OtherCmd)
        {
            SqlCommand myProc = new SqlCommand();
            myProc.CommandText = "InsertPipeline";
            myProc.Parameters.AddWithValue("@IdPipeline", 0);
            myProc.Parameters.AddWithValue("@Libelle", Libelle);
            myProc.Parameters.AddWithValue("@Description", Description);
            myProc.Parameters.AddWithValue("@Code", Code);
            myProc.Parameters.AddWithValue("@Dag", Dag);
            myProc.Parameters.AddWithValue("@DefaultRam", DefaultRam);
            myProc.Parameters.AddWithValue("@DefaultCpu", DefaultCpu);
            myProc.Parameters.AddWithValue("@Author", Author);
            myProc.Parameters.AddWithValue("@CondaEnv", CondaEnv);
            myProc.Parameters.AddWithValue("@OtherCmd", OtherCmd);
            myProc.Parameters[0].Direction = ParameterDirection.Output;
            return Base.GetDataInt(myProc);
        }
        /// <summary>
        /// Version and Channel are plain strings. Tool.UpdateTools takes the same four strings and
        /// also returns an int through an output parameter at index 0.
        /// </summary>
        public static int InsertTool(string Libelle,
                                string Version,
                                string Channel,
                                string Description)
        {
            SqlCommand myProc = new SqlCommand();
            myProc.CommandText = "InsertTool";
            myProc.Parameters.AddWithValue("@IdTool", 0);
            myProc.Parameters.AddWithValue("@Libelle", Libelle);
            myProc.Parameters.AddWithValue("@Version", Version);
            myProc.Parameters.AddWithValue("@Channel", Channel);
            myProc.Parameters.AddWithValue("@Description", Description);
            myProc.Parameters[0].Direction = ParameterDirection.Output;
            return Base.GetDataInt(myProc);
        }
        /// <summary>
        /// Input and Output are strings bound under those names. IdTool and IdCommandFunction are
        /// sent as ints with no sentinel check.
        /// </summary>
        public static int InsertCommand(string Libelle,
                                string Input,
                                string Output,
                                int IdTool,
                                int IdCommandFunction)
        {
            SqlCommand myProc = new SqlCommand();
            myProc.CommandText = "InsertCommand";
            myProc.Parameters.AddWithValue("@IdCommand", 0);
            myProc.Parameters.AddWithValue("@Libelle", Libelle);
            myProc.Parameters.AddWithValue("@Input", Input);
            myProc.Parameters.AddWithValue("@Output", Output);
            myProc.Parameters.AddWithValue("@IdTool", IdTool);
            myProc.Parameters.AddWithValue("@IdCommandFunction", IdCommandFunction);
            myProc.Parameters[0].Direction = ParameterDirection.Output;
            return Base.GetDataInt(myProc);
        }
        public static int InsertParameter(string Libelle,
                                string DefaultValue,
                                bool IsRequired,
                                int IdCommand)
        {
            SqlCommand myProc = new SqlCommand();
            myProc.CommandText = "InsertParameter";
            myProc.Parameters.AddWithValue("@IdParameter", 0);
            myProc.Parameters.AddWithValue("@Libelle", Libelle);
            myProc.Parameters.AddWithValue("@DefaultValue", DefaultValue);
            // IsRequired is a bool, so AddWithValue infers SqlDbType.Bit and sends 1 or 0.
            myProc.Parameters.AddWithValue("@IsRequired", IsRequired);
            myProc.Parameters.AddWithValue("@IdCommand", IdCommand);
            myProc.Parameters[0].Direction = ParameterDirection.Output;
            return Base.GetDataInt(myProc);
        }
        public static int InsertPipelineInput(string Libelle,
                                string Type,
                                string IsMultiple,
                                string Description,
                                int IdPipeline,
                                string DefaultValue,
                                Nullable<int> FkPipelineInput,
                                int Depth)
        {
            SqlCommand myProc = new SqlCommand();
            myProc.CommandText = "InsertPipelineInput";
            // SqlClient matches parameters by name, so among these bindings the order only matters
            // for this id, which must stay at index 0.
            myProc.Parameters.AddWithValue("@IdPipelineInput", 0);
            myProc.Parameters.AddWithValue("@Libelle", Libelle);
            myProc.Parameters.AddWithValue("@Type", Type);
            // IsMultiple is taken and sent as a string, not a bool, unlike IsRequired in
            // InsertParameter.
            myProc.Parameters.AddWithValue("@IsMultiple", IsMultiple);
            myProc.Parameters.AddWithValue("@Description", Description);
            myProc.Parameters.AddWithValue("@IdPipeline", IdPipeline);
            myProc.Parameters.AddWithValue("@DefaultValue",DefaultValue);
            // A null FkPipelineInput becomes DBNull.Value, which is how ADO.NET passes SQL NULL; a
            // parameter whose Value is plain null is treated as not supplied. For example,
            // FkPipelineInput = null sends NULL, while FkPipelineInput = 7 is boxed and sent as
            // the int 7.
            if (FkPipelineInput == null)
                myProc.Parameters.AddWithValue("@FkPipelineInput", DBNull.Value);
            else
                myProc.Parameters.AddWithValue("@FkPipelineInput", FkPipelineInput);
            // Depth is always sent as an int, whether or not FkPipelineInput was given.
            myProc.Parameters.AddWithValue("@Depth", Depth);
            myProc.Parameters[0].Direction = ParameterDirection.Output;
            return Base.GetDataInt(myProc);
        }
        public static int InsertCommandFunction(string Libelle,
                                string Description)
        {
            SqlCommand myProc = new SqlCommand();
            myProc.CommandText = "InsertCommandFunction";
            myProc.Parameters.AddWithValue("@IdCommandFunction", 0);
            myProc.Parameters.AddWithValue("@Libelle", Libelle);
            myProc.Parameters.AddWithValue("@Description", Description);
            myProc.Parameters[0].Direction = ParameterDirection.Output;
            return Base.GetDataInt(myProc);
        }
        /// <summary>
        /// Same output-id pattern as the other inserts, with IdPipeline as the only integer input
        /// and Path bound last.
        /// </summary>
        public static int InsertPipelineDep(string Libelle,
                                string Type,
                                string Code,
                                string Description,
                                int IdPipeline,
                                string Path)
        {
            SqlCommand myProc = new SqlCommand();
            myProc.CommandText = "InsertPipelineDep";
            myProc.Parameters.AddWithValue("@IdPipelineDep", 0);
            myProc.Parameters.AddWithValue("@Libelle", Libelle);
            myProc.Parameters.AddWithValue("@Type", Type);
            myProc.Parameters.AddWithValue("@Code", Code);
            myProc.Parameters.AddWithValue("@Description", Description);
            myProc.Parameters.AddWithValue("@IdPipeline", IdPipeline);
            myProc.Parameters.AddWithValue("@Path", Path);
            // Index 0 is @IdPipelineDep, added on the first binding line, so this is the parameter
            // marked as Output.
            myProc.Parameters[0].Direction = ParameterDirection.Output;
            return Base.GetDataInt(myProc);
        }        
    }
}
