using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Web.Configuration;
using System.Web.Security;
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
            // This requires a pipeline named "Sample pipeline" in the database.
            get { return (int)Pipeline.GetPipeline().Select("LIBELLE = 'Sample pipeline'")[0]["ID_PIPELINE"]; }
        }

        public static void Init()
        {
            // Loading happens only once per process. Later calls do not reset Remote; each test
            // class resets it in Dispose.
            if (Values != null) return;
            // Comment lines and lines without '=' are skipped. The key ends at the first '=', so a
            // value may itself contain '='. A repeated key makes ToDictionary throw.
            Values = File.ReadAllLines(Path.Combine(Root, "tests", "test.env"))
                .Where(l => l.Contains("=") && !l.StartsWith("#"))
                .ToDictionary(l => l.Substring(0, l.IndexOf('=')), l => l.Substring(l.IndexOf('=') + 1));
            ConnectionString = "Server=localhost;Database=" + Values["MANIA_DB_NAME"] + ";User ID=" + Values["MANIA_DB_USER"]
                + ";Password=" + Values["MANIA_DB_PASSWORD"];
            // The program's own code reads this setting, so it is pointed at the test database.
            Settings.Default.DefaultConnection = ConnectionString;
            Reset();
            UseConfiguredProviders();
        }

        /// <summary>
        /// Mono's System.Web takes the sign-in providers of system.web from the entry program's config file only,
        /// and xunit runs the tests in an AppDomain that has none: hand Membership and Roles the providers that
        /// App.config names (the tests' config file), as the runtime does for the program.
        /// </summary>
        static void UseConfiguredProviders()
        {
            const BindingFlags Static = BindingFlags.NonPublic | BindingFlags.Static;
            var membership = (MembershipSection)System.Configuration.ConfigurationManager.GetSection("system.web/membership");
            var roleManager = (RoleManagerSection)System.Configuration.ConfigurationManager.GetSection("system.web/roleManager");
            var users = new MembershipProviderCollection();
            ProvidersHelper.InstantiateProviders(membership.Providers, users, typeof(MembershipProvider));
            var roles = new RoleProviderCollection();
            ProvidersHelper.InstantiateProviders(roleManager.Providers, roles, typeof(RoleProvider));
            // The class constructors run first, so they cannot later overwrite the fields set
            // below.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Membership).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Roles).TypeHandle);
            typeof(Membership).GetField("providers", Static).SetValue(null, users);
            // The default provider is the one named by the membership section.
            typeof(Membership).GetField("provider", Static).SetValue(null, users[membership.DefaultProvider]);
            typeof(Roles).GetField("config", Static).SetValue(null, roleManager);
            typeof(Roles).GetField("providersCollection", Static).SetValue(null, roles);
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
