/*
 * Reads and updates tool records. The lookup methods build a SqlCommand named after a query
 * routine, bind zero to two inputs, and return the DataTable from Base.GetData. UpdateTools
 * instead follows the InsertObject pattern: an int output at index 0, with the result returned
 * through Base.GetDataInt. No state is kept between calls.
 */
using System.Data;
using System.Data.SqlClient;

namespace Mania
{
	public static class Tool
	{
        /// <summary>
        /// Takes an IdCommandFunction rather than a tool id and sends it unchanged.
        /// </summary>
        public static DataTable GetToolByCommandFunction(int IdCommandFunction)
        {
            SqlCommand myProc = new SqlCommand();
            myProc.CommandText = "GetToolByCommandFunction";
            myProc.Parameters.AddWithValue("@IdCommandFunction", IdCommandFunction);
            return Base.GetData(myProc);
        }	
		
        /// <summary>
        /// Inside this method and UpdateTools, the identifier Tool names the string parameter,
        /// which hides the enclosing class name.
        /// </summary>
        public static DataTable GetOneToolByNameAndVersion(string Tool,string Version)
        {
            SqlCommand myProc = new SqlCommand();
            myProc.CommandText = "GetOneToolByNameAndVersion";
            myProc.Parameters.AddWithValue("@Tool", Tool);
            myProc.Parameters.AddWithValue("@Version", Version);
            return Base.GetData(myProc);
        }
        
        public static int UpdateTools(string Tool, string Version, string Channel, string Description)
        {
            SqlCommand myProc = new SqlCommand();
            myProc.CommandText = "UpdateTools";
            // @Result is added first so that Parameters[0] below refers to it; its placeholder 0
            // gives it type Int.
            myProc.Parameters.AddWithValue("@Result", 0);
            myProc.Parameters.AddWithValue("@Tool", Tool);
            myProc.Parameters.AddWithValue("@Version",Version);
            myProc.Parameters.AddWithValue("@Channel",Channel);
            myProc.Parameters.AddWithValue("@Description", Description);
            myProc.Parameters[0].Direction = ParameterDirection.Output;
            return Base.GetDataInt(myProc);
        }
        
		
		
		/// <summary>
		/// Binds no parameters, so the returned table comes from the GetTool routine alone, through
		/// Base.GetData.
		/// </summary>
		public static DataTable GetTool()
        {
            SqlCommand myProc = new SqlCommand();			
            myProc.CommandText = "GetTool";			
            return Base.GetData(myProc);
        }

	
		public static DataTable GetOneTool(int IdTool)
        {
            SqlCommand myProc = new SqlCommand();		
            myProc.CommandText = "GetOneTool";		
            myProc.Parameters.AddWithValue("@IdTool", IdTool);
            return Base.GetData(myProc);
        }	
		
	
		/// <summary>
		/// SearchPrefix is passed unchanged; no wildcard or trimming is added here.
		/// </summary>
		public static DataTable GetToolFiltre(string SearchPrefix)
        {		
			SqlCommand myProc = new SqlCommand();	
            myProc.CommandText = "GetToolFiltre";	
            myProc.Parameters.AddWithValue("@SearchPrefix", SearchPrefix);
            return Base.GetData(myProc);
        }
		
		
		/// <summary>
		/// Like GetTool, it binds no parameters and returns Base.GetData's table.
		/// </summary>
		public static DataTable GetToolDropDown()
        {
            SqlCommand myProc = new SqlCommand();			
            myProc.CommandText = "GetToolDropDown";			
            return Base.GetData(myProc);
        }

	}
}
