/*
 * Drives each record kind through insert, read, filter, update and delete, in a fixed order where
 * later steps reuse earlier ids. After each delete it checks which dependent rows vanish and which
 * keep a null reference. The static helpers read the first column of each result as the row id, so
 * assertions compare id lists or named column values. Unrestricted drop-downs also return rows
 * from other tests, so they are checked by membership only, while filtered queries must return
 * exactly the expected ids in order.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;
using K = System.Tuple<System.Func<string, string, int>, System.Func<int, System.Data.DataTable>, System.Func<string, System.Data.DataTable>,
    System.Func<System.Data.DataTable>, System.Func<int, string, string, bool>, System.Func<int, bool>>;

namespace Mania.Tests
{
    // The data layer on the shared mania database: every row a test makes has its own Guid name.
    public class DataTests
    {
        /// <summary>
        /// xUnit builds a new instance for each fact, so TestEnv.Init runs before every test.
        /// </summary>
        public DataTests() { TestEnv.Init(); }

        /// <summary>
        /// Twelve hex digits of a new Guid, so names from separate calls do not collide and filters
        /// on them match only this test's rows.
        /// </summary>
        static string U() { return Guid.NewGuid().ToString("N").Substring(0, 12); }
        /// <summary>
        /// Takes column 0 of each row as the id, in table order, so every query checked with Is or
        /// Has must put its id first.
        /// </summary>
        static int[] Ids(DataTable t) { return t.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[0])).ToArray(); }
        /// <summary>
        /// Demands the exact ids in the exact order. With no ids it asserts an empty table, as the
        /// int.MaxValue filter does.
        /// </summary>
        static void Is(DataTable t, params int[] ids) { Assert.Equal(ids, Ids(t)); }
        /// <summary>
        /// Checks membership only, for queries that also return rows made by other tests.
        /// </summary>
        static void Has(DataTable t, int id) { Assert.Contains(id, Ids(t)); }
        static void None(params DataTable[] ts) { Assert.All(ts, t => Assert.Empty(t.Rows)); }
        /// <summary>
        /// Requires exactly one row, then compares the space-separated columns with vals in order.
        /// A column name the table lacks fails through the DataRow indexer.
        /// </summary>
        static void Row(DataTable t, string cols, params object[] vals)
        {
            DataRow r = Assert.Single(t.Rows.Cast<DataRow>());
            Assert.Equal(vals, cols.Split(' ').Select(c => r[c]));
        }

        [Fact]
        public void PipelinesWithInputsDependencyFilesAndCoreConfigs()
        {
            string u = U(), n = "pl-" + u, pi = "in-" + u, dp = "dep-" + u, cc = "cc-" + u;
            // Arguments run name, description, code, DAG, RAM 8, CPU 2, author and Conda
            // environment, then a last string that no check here reads.
            int p = InsertObject.InsertPipeline(n, "desc", "code", "dag", 8, 2, "me", "env", "module load x");
            Row(Pipeline.GetOnePipeline(p), "LIBELLE DESCRIPTION DAG DEFAULT_RAM DEFAULT_CPU Author CONDA_ENV", n, "desc", "dag", 8, 2, "me", "env");
            Is(Pipeline.GetPipelineFiltre(n), p);
            Has(Pipeline.GetPipelineDropDown(), p);
            // There are two overloads: this one changes name, description and code, and the next
            // changes only the DAG. The check after shows DEFAULT_RAM keeps its 8.
            Assert.True(UpdateObject.UpdatePipeline(p, n + "b", "desc2", "code2"));
            Assert.True(UpdateObject.UpdatePipeline(p, "dag2"));
            Row(Pipeline.GetOnePipeline(p), "LIBELLE DESCRIPTION CODE DAG DEFAULT_RAM", n + "b", "desc2", "code2", "dag2", 8);

            // i1 is a top input with a null parent at depth 0, and i2 hangs under it at depth 1,
            // which the cascade at the end relies on. The string flag becomes a bool: True gives
            // true, False gives false, and yes later gives true.
            int i1 = InsertObject.InsertPipelineInput(pi, "file", "True", "top", p, "a.txt", null, 0);
            int i2 = InsertObject.InsertPipelineInput(pi + "-sub", "string", "False", "sub", p, "x", i1, 1);
            Row(PipelineInput.GetOnePipelineInput(i1), "FK_PIPELINE_INPUT DEPTH IS_MULTIPLE", DBNull.Value, 0, true);
            Row(PipelineInput.GetOnePipelineInput(i2), "FK_PIPELINE_INPUT DEPTH IS_MULTIPLE", i1, 1, false);
            Is(PipelineInput.GetPipelineInputFiltre(pi, p), i1, i2);
            // Pipeline 0 drops the pipeline restriction. The name with its trailing dash matches
            // only i2, and a pipeline that does not exist gives no rows.
            Is(PipelineInput.GetPipelineInputFiltre(pi + "-", 0), i2);
            Is(PipelineInput.GetPipelineInputFiltre(pi, int.MaxValue));
            Is(PipelineInput.GetPipelineInputDropDown(p), i1, i2);
            Has(PipelineInput.GetPipelineInputDropDown(0), i2);
            Assert.True(UpdateObject.UpdatePipelineInput(i2, pi + "-sub", "dir", "yes", "sub2", p));
            Row(PipelineInput.GetOnePipelineInput(i2), "TYPE IS_MULTIPLE DESCRIPTION DEFAULT_VALUE FK_PIPELINE_INPUT", "dir", true, "sub2", "x", i1);
            // Update writes one named column. DESCRIPTION and DEFAULT_VALUE are accepted, while
            // LIBELLE returns false and the check below shows the name untouched.
            Assert.True(PipelineInput.Update(i1, "new top", "DESCRIPTION"));
            Assert.True(PipelineInput.Update(i1, "b.txt", "DEFAULT_VALUE"));
            Assert.False(PipelineInput.Update(i1, "hack", "LIBELLE"));
            Row(PipelineInput.GetOnePipelineInput(i1), "LIBELLE DESCRIPTION DEFAULT_VALUE", pi, "new top", "b.txt");
            DataTable byP = PipelineInput.GetPipelineInputByPipeline(p);
            Is(byP, i1, i2);
            // By-pipeline rows expose the default value as VALUE, paired with DEPTH, in id order.
            Assert.Equal(new object[] { "b.txt", 0, "x", 1 }, byP.Rows.Cast<DataRow>().SelectMany(x => new[] { x["VALUE"], x["DEPTH"] }));

            // Both insert routes add dependencies that the same by-pipeline query returns.
            int d1 = InsertObject.InsertPipelineDep(dp, "script", "print(1)", "d", p, "scripts/a.py");
            int d2 = PipelineDep.InsertPipelineDep(dp + "-2", "env", "name: x", "d", p, "envs/x.yaml");
            Row(PipelineDep.GetOnePipelineDep(d1), "LIBELLE TYPE PATH", dp, "script", "scripts/a.py");
            Is(PipelineDep.GetPipelineDepByPipeline(p), d1, d2);
            Is(PipelineDep.GetPipelineDepFiltre(dp, p), d1, d2);
            Is(PipelineDep.GetPipelineDepFiltre(dp + "-", 0), d2);
            Is(PipelineDep.GetPipelineDepDropDown(p), d1, d2);
            Has(PipelineDep.GetPipelineDepDropDown(0), d1);
            Assert.True(PipelineDep.UpdatePipelineDep(d1, dp, "script", "print(2)", "d", p, "scripts/b.py"));
            Row(PipelineDep.GetOnePipelineDep(d1), "CODE PATH", "print(2)", "scripts/b.py");

            // Arguments map to name, PARTITION, C, MEM, NAME, two further strings, N and the
            // pipeline, as the row checks after insert and update show.
            int c1 = InsertObject.InsertCoreConfig(cc, "short", "4", "8G", "job", "o.log", "e.log", "1", p);
            int c2 = InsertObject.InsertCoreConfig(cc + "-2", "long", "1", "1G", "job2", "o2", "e2", "1", p);
            Row(SelectObject.GetOneCoreConfig(c1), "PARTITION C MEM NAME", "short", "4", "8G", "job");
            Is(SelectObject.GetCoreConfigByPipeline(p), c1, c2);
            Is(SelectObject.GetCoreConfigFiltre(cc, p), c1, c2);
            Is(SelectObject.GetCoreConfigFiltre(cc + "-", 0), c2);
            Is(SelectObject.GetCoreConfigDropDown(p), c1, c2);
            Has(SelectObject.GetCoreConfigDropDown(0), c1);
            Assert.True(UpdateObject.UpdateCoreConfig(c1, cc, "gpu", "8", "16G", "job", "o.log", "e.log", "2", p));
            Row(SelectObject.GetOneCoreConfig(c1), "PARTITION C MEM N", "gpu", "8", "16G", "2");
            Assert.True(DeleteObject.DeleteCoreConfig(c1));
            None(SelectObject.GetOneCoreConfig(c1));

            // Deleting the parent input also removes its child i2.
            Assert.True(DeleteObject.DeletePipelineInput(i1));
            None(PipelineInput.GetOnePipelineInput(i1), PipelineInput.GetOnePipelineInput(i2));
            // Deleting the pipeline removes its remaining dependencies and core config c2 as well.
            Assert.True(DeleteObject.DeletePipeline(p));
            None(Pipeline.GetOnePipeline(p), PipelineDep.GetPipelineDepByPipeline(p), SelectObject.GetCoreConfigByPipeline(p));
        }

        [Fact]
        public void AnalysesAndTheirInputs()
        {
            string u = U(), n = "pl-" + u, an = "an-" + u, user = "u-" + u + "@example.org";
            int p = InsertObject.InsertPipeline(n, "", "", "", 4, 1, "", "", "");
            int i1 = InsertObject.InsertPipelineInput("in-" + u, "string", "0", "", p, "d1", null, 0);
            int i2 = InsertObject.InsertPipelineInput("in-" + u + "-2", "string", "0", "", p, "d2", i1, 1);
            // The analysis starts with job 0, CPU 4 and memory 16. The batch text and workspace
            // are read back later; the empty strings are not.
            int a = PipelineAnalysis.InsertPipelineAnalysis(an, p, "", "", "#!/bin/bash", "", "/ws/" + u, user, 0, 4, 16);
            int ai = PipelineAnalysisInput.InsertPipelineAnalysisInput(a, "v1", i1);
            // GetConfig lists every input of the analysis's pipeline. VALUE comes from the
            // analysis where one is set, else from the input's default: v1 for i1 and d2 for i2.
            DataTable cfg = PipelineInput.GetConfig(a);
            Is(cfg, i1, i2);
            Assert.Equal(new object[] { "v1", "d2" }, cfg.Rows.Cast<DataRow>().Select(x => x["VALUE"]));
            Assert.IsType<int>(cfg.Rows[0]["ID_PIPELINE_INPUT"]);
            Row(PipelineAnalysisInput.GetOnePipelineAnalysisInput(ai), "VALUE LIBELLE ID_PIPELINE_INPUT ID_PIPELINE_ANALYSIS", "v1", "in-" + u, i1, a);
            Is(PipelineAnalysisInput.GetPipelineAnalysisInputByPipelineAnalysis(a), ai);
            Is(PipelineAnalysisInput.GetPipelineAnalysisInputFiltre("in-" + u, a), ai);
            Is(PipelineAnalysisInput.GetPipelineAnalysisInputFiltre("in-" + u, 0), ai);
            Is(PipelineAnalysisInput.GetPipelineAnalysisInputDropDown(a), ai);
            Has(PipelineAnalysisInput.GetPipelineAnalysisInputDropDown(0), ai);
            // Only the value is checked after this update; the other empty and -1 arguments are
            // not read back.
            Assert.True(PipelineAnalysisInput.UpdatePipelineAnalysisInput(ai, "", "", "", "", a, "v2", -1, -1));
            Row(PipelineAnalysisInput.GetOnePipelineAnalysisInput(ai), "VALUE", "v2");
            Assert.Equal("v2", PipelineInput.GetConfig(a).Rows[0]["VALUE"]);
            Assert.True(PipelineAnalysisInput.DeletePipelineAnalysisInput(ai));
            None(PipelineAnalysisInput.GetOnePipelineAnalysisInput(ai));
            // With the analysis value gone, GetConfig falls back to i1's default, d1.
            Assert.Equal("d1", PipelineInput.GetConfig(a).Rows[0]["VALUE"]);
            // ai2 on the child input and ai3 on the parent are there for the cascade check at the
            // end.
            int ai2 = PipelineAnalysisInput.InsertPipelineAnalysisInput(a, "w", i2), ai3 = PipelineAnalysisInput.InsertPipelineAnalysisInput(a, "v", i1);

            DataTable byUser = PipelineAnalysis.GetPipelineAnalysisByUser(user);
            var cols = byUser.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToList();
            // Except leaves every expected column the result lacks, so an empty result means all
            // are present. Extra columns are allowed, except PROGRESS.
            Assert.Empty("ID_PIPELINE_ANALYSIS ID_PIPELINE LIBELLE DATE USER STAT_FILE JOB_ID CPU MEMORY WORKSPACE".Split(' ').Except(cols));
            Assert.DoesNotContain("PROGRESS", cols);
            Row(byUser, "ID_PIPELINE_ANALYSIS ID_PIPELINE LIBELLE USER JOB_ID CPU MEMORY WORKSPACE", a, p, n, user, 0, 4, 16, "/ws/" + u);
            // DATE is set at insert, and Duration makes the one-hour bound hold on both sides of
            // now.
            Assert.True((DateTime.Now - (DateTime)byUser.Rows[0]["DATE"]).Duration() < TimeSpan.FromHours(1));
            Assert.True(PipelineAnalysis.UpdateJobId(a, 4242));
            // The status string lands in STAT_FILE; the 50 is not read back here.
            Assert.True(PipelineAnalysis.UpdateJobStat(a, "RUNNING", 50));
            Assert.True(PipelineAnalysis.UpdateState(a, 2));
            Row(PipelineAnalysis.GetPipelineAnalysisByUser(user), "JOB_ID STAT_FILE", 4242, "RUNNING");
            Row(PipelineAnalysis.GetPipelineAnalysisByPipeline(p), "ID_PIPELINE_ANALYSIS STATE", a, 2);
            // LIBELLE is the pipeline's name here, and ANALYSIS_LIBELLE is the analysis's own.
            Row(PipelineAnalysis.GetOnePipelineAnalysis(a), "LIBELLE ANALYSIS_LIBELLE BATCH_FILE JOB_ID", n, an, "#!/bin/bash", 4242);
            Is(PipelineAnalysis.GetPipelineAnalysisFiltre(an, p), a);
            Is(PipelineAnalysis.GetPipelineAnalysisFiltre(an, 0), a);
            Is(PipelineAnalysis.GetPipelineAnalysisDropDown(p), a);
            Has(PipelineAnalysis.GetPipelineAnalysisDropDown(0), a);
            Assert.True(PipelineAnalysis.UpdatePipelineAnalysis(a, an + "b", p, "rule all:", "threads: 4", "#!/bin/sh", "stat", "/ws2/" + u, user));
            Row(PipelineAnalysis.GetOnePipelineAnalysis(a), "ANALYSIS_LIBELLE SNAKEFILE CONFIG_FILE WORKSPACE", an + "b", "rule all:", "threads: 4", "/ws2/" + u);

            // Removing i1 also drops the analysis inputs on it (ai3) and on its child input i2
            // (ai2).
            Assert.True(DeleteObject.DeletePipelineInput(i1));
            None(PipelineAnalysisInput.GetOnePipelineAnalysisInput(ai2), PipelineAnalysisInput.GetOnePipelineAnalysisInput(ai3));
            Assert.True(PipelineAnalysis.DeletePipelineAnalysis(a));
            None(PipelineAnalysis.GetOnePipelineAnalysis(a), PipelineAnalysis.GetPipelineAnalysisByUser(user));
            Assert.True(DeleteObject.DeletePipeline(p));
        }

        [Fact]
        public void Servers()
        {
            string n = "srv-" + U();
            int s = Server.InsertServer(n, "cluster.example.org", "login", "secret", "/ws/", "/opt/conda", "main");
            Row(Server.GetOneServer(s), "LIBELLE HOST LOGIN PASSWORD WORKSPACE CONDA DESCRIPTION", n, "cluster.example.org", "login", "secret", "/ws/", "/opt/conda", "main");
            // Both second-argument values, 1 and 0, find the new server.
            Is(Server.GetServerFiltre(n, 1), s);
            Is(Server.GetServerFiltre(n, 0), s);
            Has(Server.GetServerDropDown(0), s);
            // The empty strings leave HOST and LOGIN as they were, while LIBELLE and WORKSPACE
            // take the new values.
            Assert.True(Server.UpdateServer(s, n + "b", 0, "", "", "", "", "/ws2/", "someone"));
            Row(Server.GetOneServer(s), "LIBELLE WORKSPACE HOST LOGIN", n + "b", "/ws2/", "cluster.example.org", "login");
            Assert.True(Server.DeleteServer(s));
            None(Server.GetOneServer(s));
            // A second delete finds no row and gives false.
            Assert.False(Server.DeleteServer(s));
        }

        [Fact]
        public void ToolsCommandsParametersAndCommandFunctions()
        {
            string u = U(), t = "tool-" + u, cm = "cmd-" + u, pa = "par-" + u, fn = "fn-" + u;
            // Returns 1 when the name and version are new and 0 on a repeat, leaving one row, as
            // Single on the next line checks.
            Assert.Equal(1, Tool.UpdateTools(t, "1.0", "bioconda", "d"));
            Assert.Equal(0, Tool.UpdateTools(t, "1.0", "bioconda", "d"));
            int t1 = Ids(Tool.GetOneToolByNameAndVersion(t, "1.0")).Single();
            int t2 = InsertObject.InsertTool(t, "2.0", "conda-forge", "d2");
            Row(Tool.GetOneTool(t2), "LIBELLE VERSION CHANNEL", t, "2.0", "conda-forge");
            Is(Tool.GetToolFiltre(t), t1, t2);
            Has(Tool.GetToolDropDown(), t2);
            Assert.True(UpdateObject.UpdateTool(t2, t, "2.1", "bioconda", "d3"));
            // Changing the version moves the lookup: 2.1 finds t2 and 2.0 finds nothing.
            Is(Tool.GetOneToolByNameAndVersion(t, "2.1"), t2);
            Is(Tool.GetOneToolByNameAndVersion(t, "2.0"));

            int f = InsertObject.InsertCommandFunction(fn, "align");
            Row(CommandFunction.GetOneCommandFunction(f), "LIBELLE DESCRIPTION", fn, "align");
            Is(CommandFunction.GetCommandFunctionFiltre(fn), f);
            Has(CommandFunction.GetCommandFunctionDropDown(), f);
            Assert.True(UpdateObject.UpdateCommandFunction(f, fn, "map"));
            Row(CommandFunction.GetOneCommandFunction(f), "DESCRIPTION", "map");

            int c1 = InsertObject.InsertCommand(cm, "in.bam", "out.bam", t1, f);
            int c2 = InsertObject.InsertCommand(cm + "-2", "a", "b", t2, f);
            Row(Command.GetOneCommand(c1), "INPUT OUTPUT ID_TOOL ID_COMMAND_FUNCTION", "in.bam", "out.bam", t1, f);
            // Tools can be addressed by name and version or by id.
            Is(Command.GetCommandByTool(t, "1.0"), c1);
            Is(Command.GetCommandByTool(t, "2.1"), c2);
            Is(Command.GetCommandByTool(t1), c1);
            Is(Command.GetCommandByCommandFunction(f), c1, c2);
            // A tool or function id of 0 means any; the name filter with the dash keeps only c2.
            Is(Command.GetCommandFiltre(cm, t1, 0), c1);
            Is(Command.GetCommandFiltre(cm, 0, f), c1, c2);
            Is(Command.GetCommandFiltre(cm + "-", 0, 0), c2);
            Is(Command.GetCommandDropDown(t2, 0), c2);
            Is(Command.GetCommandDropDown(0, f), c1, c2);
            Is(Tool.GetToolByCommandFunction(f), t1, t2);
            // Moving c2 to tool t1 is what makes the later DeleteTool(t1) remove it.
            Assert.True(UpdateObject.UpdateCommand(c2, cm + "-2", "a2", "b2", t1, f));
            Row(Command.GetOneCommand(c2), "INPUT OUTPUT ID_TOOL", "a2", "b2", t1);
            Is(Command.GetCommandByTool(t1), c1, c2);

            int p1 = InsertObject.InsertParameter(pa, "5", true, c1), p2 = InsertObject.InsertParameter(pa + "-b", "", false, c1);
            Row(Parameter.GetOneParameter(p1), "DEFAULT_VALUE IS_REQUIRED ID_COMMAND", "5", true, c1);
            Row(Parameter.GetOneParameter(p2), "IS_REQUIRED", false);
            Is(Parameter.GetParameterByCommand(c1), p1, p2);
            Is(Parameter.GetParameterFiltre(pa, c1), p1, p2);
            Is(Parameter.GetParameterFiltre(pa + "-", 0), p2);
            // Empty because both parameters still hang on c1 until p2 moves to c2 below.
            Is(Parameter.GetParameterFiltre(pa, c2));
            Is(Parameter.GetParameterDropDown(c1), p1, p2);
            Has(Parameter.GetParameterDropDown(0), p1);
            Assert.True(UpdateObject.UpdateParameter(p2, pa + "-b", "7", true, c2));
            Row(Parameter.GetOneParameter(p2), "DEFAULT_VALUE IS_REQUIRED ID_COMMAND", "7", true, c2);
            Assert.True(DeleteObject.DeleteParameter(p2));
            None(Parameter.GetOneParameter(p2));

            // Deleting a command removes its parameters.
            Assert.True(DeleteObject.DeleteCommand(c1));
            None(Command.GetOneCommand(c1), Parameter.GetOneParameter(p1));
            // Deleting a command function keeps its commands and sets their link to null.
            Assert.True(DeleteObject.DeleteCommandFunction(f));
            None(CommandFunction.GetOneCommandFunction(f));
            Row(Command.GetOneCommand(c2), "ID_COMMAND_FUNCTION", DBNull.Value);
            // Deleting a tool removes its commands, c2 included since its move to t1.
            Assert.True(DeleteObject.DeleteTool(t1));
            None(Command.GetOneCommand(c2));
            Assert.True(DeleteObject.DeleteTool(t2));
            None(Tool.GetOneTool(t2));
        }

        [Fact]
        public void DataWithSpeciesTypesProjectsSourcesAndUsers()
        {
            string u = U(), dn = "data-" + u;
            // A fixed time, so the DATE read back can be compared with Equal.
            DateTime when = new DateTime(2021, 3, 4, 5, 6, 7);
            // species, data types, projects and sources: insert, get one, filter, drop-down, update, delete
            var kinds = new[] {
                new K(InsertObject.InsertSpecies, SelectObject.GetOneSpecies, SelectObject.GetSpeciesFiltre, SelectObject.GetSpeciesDropDown, UpdateObject.UpdateSpecies, DeleteObject.DeleteSpecies),
                new K(InsertObject.InsertDataType, SelectObject.GetOneDataType, SelectObject.GetDataTypeFiltre, SelectObject.GetDataTypeDropDown, UpdateObject.UpdateDataType, DeleteObject.DeleteDataType),
                new K(InsertObject.InsertDataProject, SelectObject.GetOneDataProject, SelectObject.GetDataProjectFiltre, SelectObject.GetDataProjectDropDown, UpdateObject.UpdateDataProject, DeleteObject.DeleteDataProject),
                new K(InsertObject.InsertDataSource, SelectObject.GetOneDataSource, SelectObject.GetDataSourceFiltre, SelectObject.GetDataSourceDropDown, UpdateObject.UpdateDataSource, DeleteObject.DeleteDataSource) };
            // Each K tuple holds one kind's insert(name, description) returning the id, then get
            // one, filter by name, drop-down, update(id, name, description) and delete. Kind i is
            // named with a k and its index, so k2 is the project.
            int[] ids = kinds.Select((k, i) => k.Item1("k" + i + "-" + u, "first")).ToArray();
            for (int i = 0; i < 4; i++)
            {
                Row(kinds[i].Item2(ids[i]), "LIBELLE DESCRIPTION", "k" + i + "-" + u, "first");
                Is(kinds[i].Item3("k" + i + "-" + u), ids[i]);
                Has(kinds[i].Item4(), ids[i]);
                Assert.True(kinds[i].Item5(ids[i], "k" + i + "-" + u, "second"));
                Row(kinds[i].Item2(ids[i]), "DESCRIPTION", "second");
            }
            // sp2 is a second species, so species filters can tell d1 and d2 apart.
            int sp = ids[0], dt = ids[1], pr = ids[2], src = ids[3], sp2 = InsertObject.InsertSpecies("k0-" + u + "-2", "mouse");
            int us = InsertObject.InsertUser("usr-" + u, "lg" + u, "a@b.c", "me", when);
            Row(SelectObject.GetOneUser(us), "LIBELLE LOGIN EMAIL DATE", "usr-" + u, "lg" + u, "a@b.c", when);
            Is(SelectObject.GetUserFiltre("usr-" + u), us);
            Has(SelectObject.GetUserDropDown(), us);
            Assert.True(UpdateObject.UpdateUser(us, "usr-" + u, "lg" + u, "x@y.z", "me", when.AddDays(1)));
            Row(SelectObject.GetOneUser(us), "EMAIL DATE", "x@y.z", when.AddDays(1));

            // Arguments are name, description, path, alternative path and date, then the user,
            // source, project, type and species ids in that order, as the row check shows.
            int d1 = InsertObject.InsertData(dn + "-1", "reads", "/data/a", "/alt/a", when, us, src, pr, dt, sp);
            int d2 = InsertObject.InsertData(dn + "-2", "reads2", "/data/b", "", when, us, src, pr, dt, sp2);
            Row(SelectObject.GetOneData(d1), "PATH PATH_ALTERNATIVE DATE ID_USER ID_DATA_SOURCE ID_DATA_PROJECT ID_DATA_TYPE ID_SPECIES", "/data/a", "/alt/a", when, us, src, pr, dt, sp);
            Is(SelectObject.GetDataByUser(us), d1, d2);
            Is(SelectObject.GetDataByDataSource(src), d1, d2);
            Is(SelectObject.GetDataByDataType(dt), d1, d2);
            Is(SelectObject.GetDataByDataProject(pr), d1, d2);
            Is(SelectObject.GetDataBySpecies(sp2), d2);
            // Zero ids are wildcards, and the filter takes type before project, unlike InsertData.
            // Passing sp excludes d2, which is on sp2.
            Is(SelectObject.GetDataFiltre(dn, 0, 0, 0, 0, 0), d1, d2);
            Is(SelectObject.GetDataFiltre(dn, us, src, dt, pr, sp), d1);
            Is(SelectObject.GetDataFiltre(dn, 0, 0, 0, 0, sp2), d2);
            Is(SelectObject.GetDataFiltre(dn + "-2", us, 0, 0, 0, 0), d2);
            Is(SelectObject.GetDataDropDown(us, 0, 0, 0, 0), d1, d2);
            Is(SelectObject.GetDataDropDown(0, src, dt, pr, sp2), d2);
            Is(SelectObject.GetSpeciesByDataType(dt), sp, sp2);
            Is(SelectObject.GetUserBySpeciesAndDataType(dt, sp2), us);
            Is(SelectObject.GetDataProjectBySpeciesAndDataTypeAndUser(dt, sp, us), pr);
            // Moving d2 to sp frees sp2, which is then deleted with no data on it.
            Assert.True(UpdateObject.UpdateData(d2, dn + "-2", "r", "/data/c", "", when, us, src, pr, dt, sp));
            Row(SelectObject.GetOneData(d2), "PATH ID_SPECIES", "/data/c", sp);
            Is(SelectObject.GetDataBySpecies(sp), d1, d2);

            Assert.True(DeleteObject.DeleteData(d1));
            None(SelectObject.GetOneData(d1));
            Assert.True(DeleteObject.DeleteSpecies(sp2) && DeleteObject.DeleteUser(us));
            None(SelectObject.GetOneUser(us));
            // Deletes the species, type, project and source, each of which d2 still references.
            for (int i = 0; i < 4; i++) { Assert.True(kinds[i].Item6(ids[i])); Assert.Empty(kinds[i].Item2(ids[i]).Rows); }
            // The deletes above cleared d2's references to null instead of removing d2.
            Row(SelectObject.GetOneData(d2), "ID_USER ID_DATA_SOURCE ID_DATA_PROJECT ID_DATA_TYPE ID_SPECIES", DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value);
            Assert.True(DeleteObject.DeleteData(d2));
        }

        [Fact]
        public void BaseGivesFalseWhenNoRowChangesOrTheIdIsNull()
        {
            // Ids that match no row, such as int.MaxValue or -1, make deletes and updates return
            // false rather than throw.
            Assert.False(DeleteObject.DeleteData(int.MaxValue));
            Assert.False(DeleteObject.DeletePipeline(int.MaxValue));
            Assert.False(UpdateObject.UpdateSpecies(int.MaxValue, "x", "y"));
            Assert.False(PipelineInput.Update(-1, "v", "DESCRIPTION"));
            Assert.False(PipelineAnalysis.UpdateJobId(-1, 1));
            Assert.False(UpdateObject.UpdateTool(-1, "x", "1", "c", "d"));
        }

        [Fact]
        public void BaseGetDataIntReturnsTheNewId()
        {
            string u = U();
            int a = InsertObject.InsertSpecies("sp-" + u, ""), b = InsertObject.InsertSpecies("sp-" + u + "-2", "");
            // New ids are positive and rise with each insert.
            Assert.True(a > 0 && b > a);
            Is(SelectObject.GetSpeciesFiltre("sp-" + u), a, b);
            Assert.True(DeleteObject.DeleteSpecies(a) && DeleteObject.DeleteSpecies(b));
        }

        [Fact]
        public void BaseGetDataOfNothingIsAnEmptyTableWithItsColumns()
        {
            // A query that finds nothing still returns the table's columns.
            DataTable t = SelectObject.GetOneSpecies(-1);
            None(t);
            Assert.Equal(new[] { "ID_SPECIES", "LIBELLE", "DESCRIPTION" }, t.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            // GetConfig accepts null and returns an empty table that still has a VALUE column.
            t = PipelineInput.GetConfig(null);
            None(t);
            Assert.Contains("VALUE", t.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            None(Command.GetCommandByTool("no-tool-" + U(), "0"));
        }
    }
}
