/*
 * Runs queries about commands and returns their rows. Each method builds a SqlCommand, sets its
 * CommandText to a name rather than SQL text, and adds named parameters. It then passes the
 * command to Base.GetData, which returns a DataTable. No connection is set here; that is left to
 * Base.GetData.
 */
using System;
using System.Data.SqlClient;

namespace Mania
{
    public static class Command
    {
        /// <summary>
        /// This overload filters by tool name and version string. The overload below that takes an
        /// int filters by tool id, and the two call different procedures.
        /// </summary>
        public static System.Data.DataTable GetCommandByTool(string ToolName, string Version)
        {
            var cmd = new System.Data.SqlClient.SqlCommand();

            cmd.CommandText = "GetCommandByToolNameAndVersion";
            // AddWithValue infers the SQL type from the runtime value. A null ToolName or Version
            // is passed through as null rather than turned into DBNull.Value.
            cmd.Parameters.AddWithValue("@ToolName", ToolName);
            cmd.Parameters.AddWithValue("@Version", Version);
        
            return Base.GetData(cmd);
        }
   
        /// <summary>
        /// Sends no parameters, so which rows come back is decided entirely by the procedure.
        /// </summary>
        public static System.Data.DataTable GetCommand()
        {
            var cmd = new System.Data.SqlClient.SqlCommand();

            cmd.CommandText = "GetCommand";
    
            return Base.GetData(cmd);
        }



        public static System.Data.DataTable GetOneCommand(int IdCommand)
        {
            var cmd = new System.Data.SqlClient.SqlCommand();

            cmd.CommandText = "GetOneCommand";
            cmd.Parameters.AddWithValue("@IdCommand", IdCommand);
    
            return Base.GetData(cmd);
        }

        public static System.Data.DataTable GetCommandByTool(int IdTool)
        {
            var cmd = new System.Data.SqlClient.SqlCommand();

            cmd.CommandText = "GetCommandByTool";
            cmd.Parameters.AddWithValue("@IdTool", IdTool);
    
            return Base.GetData(cmd);
        }

        public static System.Data.DataTable GetCommandByCommandFunction(int IdCommandFunction)
        {
            var cmd = new System.Data.SqlClient.SqlCommand();

            cmd.CommandText = "GetCommandByCommandFunction";
            cmd.Parameters.AddWithValue("@IdCommandFunction", IdCommandFunction);
    
            return Base.GetData(cmd);
        }

        /// <summary>
        /// All three filters are sent exactly as given. Nothing here maps an id of 0 or below to
        /// NULL, so the procedure alone decides what such ids mean.
        /// </summary>
        public static System.Data.DataTable GetCommandFiltre(string SearchPrefix, int IdTool, int IdCommandFunction)
        {
            var cmd = new System.Data.SqlClient.SqlCommand();

            cmd.CommandText = "GetCommandFiltre";
            cmd.Parameters.AddWithValue("@SearchPrefix", SearchPrefix);
            cmd.Parameters.AddWithValue("@IdTool", IdTool);
            cmd.Parameters.AddWithValue("@IdCommandFunction", IdCommandFunction);
    
            return Base.GetData(cmd);
        }

        /// <summary>
        /// Takes the same two id filters as GetCommandFiltre but has no text prefix.
        /// </summary>
        public static System.Data.DataTable GetCommandDropDown(int IdTool, int IdCommandFunction)
        {
            var cmd = new System.Data.SqlClient.SqlCommand();

            cmd.CommandText = "GetCommandDropDown";
            cmd.Parameters.AddWithValue("@IdTool", IdTool);
            cmd.Parameters.AddWithValue("@IdCommandFunction", IdCommandFunction);
    
            return Base.GetData(cmd);
        }





    }
}
