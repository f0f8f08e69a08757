/*
 * Reads and updates pipeline input rows through named procedures passed to Base.GetData or
 * Base.GetDataBool. GetConfig and GetPipelineInputByPipeline take nullable ids and send null as
 * DBNull.Value. Update sends a negative id as DBNull.Value, and the other methods pass ids
 * unchanged.
 */
using System;
using System.Data.SqlClient;

namespace Mania
{
    public static class PipelineInput
    {

        /// <summary>
        /// Column names the field to change and Value carries its new text. Both are sent as
        /// parameter values, so choosing the column happens inside the procedure, not by building
        /// SQL here.
        /// </summary>
        public static bool Update(int IdPipelineInput, string Value, string Column)
        {
            var cmd = new System.Data.SqlClient.SqlCommand();

            cmd.CommandText = "PipelineInput_Update";
            if (IdPipelineInput > -1)
                cmd.Parameters.AddWithValue("@IdPipelineInput", IdPipelineInput);
            else
                cmd.Parameters.AddWithValue("@IdPipelineInput", System.DBNull.Value);

            cmd.Parameters.AddWithValue("@Value", Value);
            cmd.Parameters.AddWithValue("@Column", Column);

            return Base.GetDataBool(cmd);
        }

        public static System.Data.DataTable GetConfig(Nullable<int> IdPipelineAnalysis)
        {
            var cmd = new System.Data.SqlClient.SqlCommand();

            cmd.CommandText = "Mania_GetConfig";

            if (IdPipelineAnalysis == null)
                cmd.Parameters.AddWithValue("@IdPipelineAnalysis", System.DBNull.Value);
            else
                cmd.Parameters.AddWithValue("@IdPipelineAnalysis", IdPipelineAnalysis);

            return Base.GetData(cmd);
        }

        public static System.Data.DataTable GetPipelineInput()
        {
            var cmd = new System.Data.SqlClient.SqlCommand();

            cmd.CommandText = "GetPipelineInput";
    
            return Base.GetData(cmd);
        }



        public static System.Data.DataTable GetOnePipelineInput(int IdPipelineInput)
        {
            var cmd = new System.Data.SqlClient.SqlCommand();

            cmd.CommandText = "GetOnePipelineInput";
            cmd.Parameters.AddWithValue("@IdPipelineInput", IdPipelineInput);
    
            return Base.GetData(cmd);
        }

        /// <summary>
        /// Follows the same null-to-DBNull rule as GetConfig.
        /// </summary>
        public static System.Data.DataTable GetPipelineInputByPipeline(Nullable<int> IdPipeline)
        {
            var cmd = new System.Data.SqlClient.SqlCommand();

            cmd.CommandText = "GetPipelineInputByPipeline";
            if(IdPipeline == null)
                cmd.Parameters.AddWithValue("@IdPipeline", System.DBNull.Value);
            else
                cmd.Parameters.AddWithValue("@IdPipeline", IdPipeline);
    
            return Base.GetData(cmd);
        }

        /// <summary>
        /// IdPipeline is a plain int here with no NULL mapping, unlike GetPipelineInputByPipeline.
        /// </summary>
        public static System.Data.DataTable GetPipelineInputFiltre(string SearchPrefix, int IdPipeline)
        {
            var cmd = new System.Data.SqlClient.SqlCommand();

            cmd.CommandText = "GetPipelineInputFiltre";
            cmd.Parameters.AddWithValue("@SearchPrefix", SearchPrefix);
            cmd.Parameters.AddWithValue("@IdPipeline", IdPipeline);
    
            return Base.GetData(cmd);
        }

        public static System.Data.DataTable GetPipelineInputDropDown(int IdPipeline)
        {
            var cmd = new System.Data.SqlClient.SqlCommand();

            cmd.CommandText = "GetPipelineInputDropDown";
            cmd.Parameters.AddWithValue("@IdPipeline", IdPipeline);
    
            return Base.GetData(cmd);
        }





    }
}
