using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Mania.Properties;

namespace Mania.Tests
{
    /// <summary>
    /// The test settings of tests/test.env: the database and the stand-in cluster's account.
    /// </summary>
    public static class TestEnv
    {
        public static readonly string Root = FindRoot();
        public static Dictionary<string, string> Values;
        public static string ConnectionString;

        static string FindRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "tests", "test.env"))) dir = Path.GetDirectoryName(dir);
            return dir;
        }

        public static string Home { get { return "/home/" + Values["MANIA_SSH_USER"]; } }

        /// <summary>The id of the sample pipeline of tests/data/sample.sh.</summary>
        public static int SamplePipelineId
        {
            get { return (int)Pipeline.GetPipeline().Select("LIBELLE = 'Sample pipeline'")[0]["ID_PIPELINE"]; }
        }

        public static void Init()
        {
            if (Values != null) return;
            Values = File.ReadAllLines(Path.Combine(Root, "tests", "test.env"))
                .Where(l => l.Contains("=") && !l.StartsWith("#"))
                .ToDictionary(l => l.Substring(0, l.IndexOf('=')), l => l.Substring(l.IndexOf('=') + 1));
            ConnectionString = "Server=localhost;Database=" + Values["MANIA_DB_NAME"] + ";User ID=" + Values["MANIA_DB_USER"]
                + ";Password=" + Values["MANIA_DB_PASSWORD"];
            Settings.Default.DefaultConnection = ConnectionString;
            Reset();
        }

        /// <summary>Points Remote at the stand-in login node again.</summary>
        public static void Reset()
        {
            Remote.Host = "localhost";
            Remote.Login = Values["MANIA_SSH_USER"];
            Remote.Password = Values["MANIA_SSH_PASSWORD"];
            Remote.Workspace = Home + "/workspace/";
            Remote.CondaPath = Home + "/miniconda3";
            Remote.Email = "tester@example.org";
        }
    }
}
