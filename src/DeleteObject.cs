/*
 * Deletes one row per call by id. Each public method builds a fresh SqlCommand whose text is a
 * routine name matching the method, binds a single integer id parameter, and passes the command to
 * Base.GetDataBool. That bool becomes the return value. The class keeps no fields, so nothing is
 * shared between calls and the methods can be called in any order.
 */
using System.Data.SqlClient;

namespace Mania
{
    /// <summary>
    /// Static and stateless: every call allocates its own command, so deletions never share a
    /// parameter collection.
    /// </summary>
    public static class DeleteObject
    {
        /// <summary>
        /// The id is sent as given, with no range check. Unlike the methods in UpdateObject, a
        /// negative id is not turned into DBNull, so -1 is bound as the integer -1.
        /// </summary>
        public static bool DeleteCoreConfig(int IdCoreConfig)
        {
            // No connection, transaction or command type is set on the command in this class, so
            // running it depends on what Base.GetDataBool does with it.
            SqlCommand myProc = new SqlCommand();
            myProc.CommandText = "DeleteCoreConfig";
            // AddWithValue infers SqlDbType.Int from the int argument. SqlClient matches
            // parameters by name, so this literal must match the routine's own parameter name
            // exactly.
            myProc.Parameters.AddWithValue("@IdCoreConfig", IdCoreConfig);
            // The bool comes back unchanged from Base.GetDataBool, so its meaning is defined
            // there, not here.
            return Base.GetDataBool(myProc);
        }
        public static bool DeleteDataSource(int IdDataSource)
        {
            SqlCommand myProc = new SqlCommand();
            myProc.CommandText = "DeleteDataSource";
            myProc.Parameters.AddWithValue("@IdDataSource", IdDataSource);
            return Base.GetDataBool(myProc);
        }
        public static bool DeleteDataProject(int IdDataProject)
        {
            SqlCommand myProc = new SqlCommand();
            myProc.CommandText = "DeleteDataProject";
            myProc.Parameters.AddWithValue("@IdDataProject", IdDataProject);
            return Base.GetDataBool(myProc);
        }
        public static bool DeleteDataType(int IdDataType)
        {
            SqlCommand myProc = new SqlCommand();
            myProc.CommandText = "DeleteDataType";
            myProc.Parameters.AddWithValue("@IdDataType", IdDataType);
            return Base.GetDataBool(myProc);
        }
        /// <summary>
        /// Same pattern as the methods above: only the routine name and parameter name differ. Both
        /// are string literals that have to stay in step with the database.
        /// </summary>
        public static bool DeleteUser(int IdUser)
        {
            SqlCommand myProc = new SqlCommand();
            myProc.CommandText = "DeleteUser";
            myProc.Parameters.AddWithValue("@IdUser", IdUser);
            return Base.GetDataBool(myProc);
        }
        public static bool DeleteSpecies(int IdSpecies)
        {
            SqlCommand myProc = new SqlCommand();
            myProc.CommandText = "DeleteSpecies";
            myProc.Parameters.AddWithValue("@IdSpecies", IdSpecies);
            return Base.GetDataBool(myProc);
        }
        public static bool DeleteData(int IdData)
        {
            SqlCommand myProc = new SqlCommand();
            myProc.CommandText = "DeleteData";
            myProc.Parameters.AddWithValue("@IdData", IdData);
            return Base.GetDataBool(myProc);
        }
        public static bool DeletePipeline(int IdPipeline)
        {
            SqlCommand myProc = new SqlCommand();
            myProc.CommandText = "DeletePipeline";
            myProc.Parameters.AddWithValue("@IdPipeline", IdPipeline);
            return Base.GetDataBool(myProc);
        }
        public static bool DeleteTool(int IdTool)
        {
            SqlCommand myProc = new SqlCommand();
            myProc.CommandText = "DeleteTool";
            myProc.Parameters.AddWithValue("@IdTool", IdTool);
            return Base.GetDataBool(myProc);
        }
        public static bool DeleteCommand(int IdCommand)
        {
            SqlCommand myProc = new SqlCommand();
            myProc.CommandText = "DeleteCommand";
            myProc.Parameters.AddWithValue("@IdCommand", IdCommand);
            return Base.GetDataBool(myProc);
        }
        public static bool DeleteParameter(int IdParameter)
        {
            SqlCommand myProc = new SqlCommand();
            myProc.CommandText = "DeleteParameter";
            myProc.Parameters.AddWithValue("@IdParameter", IdParameter);
            return Base.GetDataBool(myProc);
        }
        public static bool DeletePipelineInput(int IdPipelineInput)
        {
            SqlCommand myProc = new SqlCommand();
            myProc.CommandText = "DeletePipelineInput";
            myProc.Parameters.AddWithValue("@IdPipelineInput", IdPipelineInput);
            return Base.GetDataBool(myProc);
        }
        /// <summary>
        /// Like every method in this class, it does three things: set the routine name, bind the
        /// id, and return Base.GetDataBool's result.
        /// </summary>
        public static bool DeleteCommandFunction(int IdCommandFunction)
        {
            SqlCommand myProc = new SqlCommand();
            myProc.CommandText = "DeleteCommandFunction";
            myProc.Parameters.AddWithValue("@IdCommandFunction", IdCommandFunction);
            return Base.GetDataBool(myProc);
        }        
    }
}
