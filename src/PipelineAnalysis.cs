/*
 * Reads and writes pipeline analysis records. Each method builds a SqlCommand named after a
 * procedure, binds named parameters and hands it to a Base helper. GetData returns row sets,
 * GetDataBool serves updates and the delete, and GetDataInt serves the insert, whose id parameter
 * is marked as output. UpdateState, UpdateJobId, UpdateJobStat and UpdatePipelineAnalysis treat an
 * id below 0 as absent and send DBNull.Value. The getters and the delete send ids unchanged.
 */
using System;
using System.Data.SqlClient;


namespace Mania
{
    public static class PipelineAnalysis
    {

        public static bool UpdateState(int IdPipelineAnalysis, int State)
        {

            var cmd = new System.Data.SqlClient.SqlCommand();

            cmd.CommandText = "UpdatePipelineAnalysisState";
            if (IdPipelineAnalysis > -1)
                cmd.Parameters.AddWithValue("@IdPipelineAnalysis", IdPipelineAnalysis);
            else
                cmd.Parameters.AddWithValue("@IdPipelineAnalysis", System.DBNull.Value);

            cmd.Parameters.AddWithValue("@State", State);

            return Base.GetDataBool(cmd);
        }

        public static System.Data.DataTable GetPipelineAnalysisByUser(string User)
        {
            var cmd = new System.Data.SqlClient.SqlCommand();

            cmd.CommandText = "GetPipelineAnalysisByUser";

            cmd.Parameters.AddWithValue("@Username", User);

            return Base.GetData(cmd);
        }

        /// <summary>
        /// Stores the job id on an analysis and follows the same negative-id-to-NULL rule as
        /// UpdateState.
        /// </summary>
        public static bool UpdateJobId(int IdPipelineAnalysis, int JobId)
        {
            var cmd = new System.Data.SqlClient.SqlCommand();

            cmd.CommandText = "PipelineAnalysis_UpdateJobId";
            if (IdPipelineAnalysis > -1)
                cmd.Parameters.AddWithValue("@IdPipelineAnalysis", IdPipelineAnalysis);
            else
                cmd.Parameters.AddWithValue("@IdPipelineAnalysis", System.DBNull.Value);

            cmd.Parameters.AddWithValue("@JobId", JobId);

            return Base.GetDataBool(cmd);
        }

        /// <summary>
        /// Writes a text state and an integer progress through PipelineAnalysis_UpdateState. This
        /// is a different procedure from the UpdatePipelineAnalysisState used by UpdateState.
        /// </summary>
        public static bool UpdateJobStat(int IdPipelineAnalysis, string State, int Progress)
        {
            var cmd = new System.Data.SqlClient.SqlCommand();

            cmd.CommandText = "PipelineAnalysis_UpdateState";
            if (IdPipelineAnalysis > -1)
                cmd.Parameters.AddWithValue("@IdPipelineAnalysis", IdPipelineAnalysis);
            else
                cmd.Parameters.AddWithValue("@IdPipelineAnalysis", System.DBNull.Value);

            cmd.Parameters.AddWithValue("@State", State);
            cmd.Parameters.AddWithValue("@Progress", Progress);

            return Base.GetDataBool(cmd);
        }

        public static System.Data.DataTable GetPipelineAnalysis()
        {
            var cmd = new System.Data.SqlClient.SqlCommand();

            cmd.CommandText = "GetPipelineAnalysis";
    
            return Base.GetData(cmd);
        }



        /// <summary>
        /// There is no -1 mapping here, so a negative id is sent to the procedure as is.
        /// </summary>
        public static System.Data.DataTable GetOnePipelineAnalysis(int IdPipelineAnalysis)
        {
            var cmd = new System.Data.SqlClient.SqlCommand();

            cmd.CommandText = "GetOnePipelineAnalysis";
            cmd.Parameters.AddWithValue("@IdPipelineAnalysis", IdPipelineAnalysis);
    
            return Base.GetData(cmd);
        }

        public static System.Data.DataTable GetPipelineAnalysisByPipeline(int IdPipeline)
        {
            var cmd = new System.Data.SqlClient.SqlCommand();

            cmd.CommandText = "GetPipelineAnalysisByPipeline";
            cmd.Parameters.AddWithValue("@IdPipeline", IdPipeline);
    
            return Base.GetData(cmd);
        }

        public static System.Data.DataTable GetPipelineAnalysisFiltre(string SearchPrefix, int IdPipeline)
        {
            var cmd = new System.Data.SqlClient.SqlCommand();

            cmd.CommandText = "GetPipelineAnalysisFiltre";
            cmd.Parameters.AddWithValue("@SearchPrefix", SearchPrefix);
            cmd.Parameters.AddWithValue("@IdPipeline", IdPipeline);
    
            return Base.GetData(cmd);
        }

        public static System.Data.DataTable GetPipelineAnalysisDropDown(int IdPipeline)
        {
            var cmd = new System.Data.SqlClient.SqlCommand();

            cmd.CommandText = "GetPipelineAnalysisDropDown";
            cmd.Parameters.AddWithValue("@IdPipeline", IdPipeline);
    
            return Base.GetData(cmd);
        }

        /// <summary>
        /// Sends the id unchanged and returns whatever GetDataBool reports.
        /// </summary>
        public static bool DeletePipelineAnalysis(int IdPipelineAnalysis)
        {
            var cmd = new System.Data.SqlClient.SqlCommand();

            cmd.CommandText = "DeletePipelineAnalysis";
            cmd.Parameters.AddWithValue("@IdPipelineAnalysis", IdPipelineAnalysis);
    
            return Base.GetDataBool(cmd);
        }

        public static bool UpdatePipelineAnalysis(int IdPipelineAnalysis, string Libelle, int IdPipeline, string Snakefile, string ConfigFile, string BatchFile, string StatFile, string Workspace, string User)
        {
            var cmd = new System.Data.SqlClient.SqlCommand();

            cmd.CommandText = "UpdatePipelineAnalysis";
            if (IdPipelineAnalysis > -1)
                cmd.Parameters.AddWithValue("@IdPipelineAnalysis", IdPipelineAnalysis);
            else
                cmd.Parameters.AddWithValue("@IdPipelineAnalysis", System.DBNull.Value);

            cmd.Parameters.AddWithValue("@Libelle", Libelle);
            if (IdPipeline > -1)
                cmd.Parameters.AddWithValue("@IdPipeline", IdPipeline);
            else
                cmd.Parameters.AddWithValue("@IdPipeline", System.DBNull.Value);

            cmd.Parameters.AddWithValue("@Snakefile", Snakefile);
            cmd.Parameters.AddWithValue("@ConfigFile", ConfigFile);
            cmd.Parameters.AddWithValue("@BatchFile", BatchFile);
            cmd.Parameters.AddWithValue("@StatFile", StatFile);
            cmd.Parameters.AddWithValue("@Workspace", Workspace);
            cmd.Parameters.AddWithValue("@User", User);

            return Base.GetDataBool(cmd);
        }

        public static int InsertPipelineAnalysis(string Libelle, int IdPipeline, string Snakefile, string ConfigFile, string BatchFile, string StatFile, string Workspace, string User, int JobId, int Cpus, int Memory)
        {
            var cmd = new System.Data.SqlClient.SqlCommand();

            cmd.CommandText = "InsertPipelineAnalysis";

            // The 0 only creates the parameter; it is turned into an output parameter further
            // down.
            cmd.Parameters.AddWithValue("@IdPipelineAnalysis", 0);
            cmd.Parameters.AddWithValue("@Libelle", Libelle);
            cmd.Parameters.AddWithValue("@IdPipeline", IdPipeline);
            cmd.Parameters.AddWithValue("@Snakefile", Snakefile);
            cmd.Parameters.AddWithValue("@ConfigFile", ConfigFile);
            cmd.Parameters.AddWithValue("@BatchFile", BatchFile);
            cmd.Parameters.AddWithValue("@StatFile", StatFile);
            cmd.Parameters.AddWithValue("@Workspace", Workspace);
            cmd.Parameters.AddWithValue("@User", User);

            cmd.Parameters.AddWithValue("@JobId", JobId);
            cmd.Parameters.AddWithValue("@Cpu", Cpus);
            cmd.Parameters.AddWithValue("@Memory", Memory);

            // Parameters[0] works only because @IdPipelineAnalysis is added first. Reordering the
            // AddWithValue calls would turn a different parameter into the output.
            cmd.Parameters[0].Direction = System.Data.ParameterDirection.Output;

            return Base.GetDataInt(cmd);
        }





    }
}
