/*
 * Checks the Remote helpers and StringEncrypt against the test server set up by TestEnv.Init. It
 * covers command output and error streams, directory listing, recursive upload, encryption round
 * trips, and Slurm job states read with sacct. Remote paths are read back with File APIs at the
 * same path, so these tests expect the remote home to be readable locally.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace Mania.Tests
{
    public class RemoteTests
    {
        public RemoteTests() { TestEnv.Init(); }

        [Fact]
        public void RunCommandGivesOutputAndError()
        {
            string error;
            // whoami writes to stderr here, so the error text ends with the configured SSH user.
            string output = Remote.RunCommand("echo out; echo err >&2; whoami >&2", out error);
            Assert.Equal("out\n", output);
            Assert.Equal("err\n" + TestEnv.Values["MANIA_SSH_USER"] + "\n", error);
        }

        [Fact]
        public void LsListsAFolderAndFlagsAnUnreadableOne()
        {
            string dir = TestEnv.Home + "/ls-" + Guid.NewGuid().ToString("N");
            Remote.CreateDir(dir + "/sub/deeper");
            Remote.RunCommand("echo x > " + dir + "/a.txt");
            string path; int flag;
            // Listing dir/sub/.. must give the normalized dir with a trailing slash and flag 0.
            // The expected order puts the folder sub before the file a.txt.
            var entries = Remote.Ls(dir + "/sub/..", out path, out flag);
            Assert.Equal(dir + "/", path);
            Assert.Equal(0, flag);
            Assert.Equal(new[] { "sub", "a.txt" }, entries.Select(e => e.Name));
            Assert.True(entries[0].IsDirectory);
            Assert.Equal(dir + "/a.txt", entries[1].FullName);

            // /root must yield no entries and set flag to 1.
            Assert.Empty(Remote.Ls("/root", out path, out flag));
            Assert.Equal(1, flag);
        }

        [Fact]
        public void UploadDirectoryCopiesTheTreeIntoACreatedFolder()
        {
            string local = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(local, "conf", "inner"));
            File.WriteAllText(Path.Combine(local, "batch.sh"), "echo hi\n");
            File.WriteAllText(Path.Combine(local, "conf", "inner", "x.json"), "{}");
            // The target is two levels below a new folder and is created with CreateDir before the
            // upload.
            string remote = TestEnv.Home + "/up-" + Guid.NewGuid().ToString("N") + "/a/b";
            Remote.CreateDir(remote);
            Remote.UploadDirectory(local, remote);
            Assert.Equal("echo hi\n", File.ReadAllText(remote + "/batch.sh"));
            Assert.Equal("{}", File.ReadAllText(remote + "/conf/inner/x.json"));
        }

        [Fact]
        public void StringEncryptRoundTrips()
        {
            string secret = StringEncrypt.Encrypt("pa$$wörd");
            Assert.DoesNotContain("pa$$", secret);
            // Two encryptions of the same text differ, so Encrypt is not deterministic, yet
            // Decrypt restores the text including the non-ASCII letter.
            Assert.NotEqual(secret, StringEncrypt.Encrypt("pa$$wörd"));
            Assert.Equal("pa$$wörd", StringEncrypt.Decrypt(secret));
        }

        static string State(string id)
        {
            // head -4 | tail -1 takes the fourth output line, or the last one when there are
            // fewer. For the unknown id 999999 that is the dash separator, as asserted below.
            return Remote.RunCommand(" sacct -j  " + id + "  --format state | head -4 | tail -1").Trim();
        }

        [Fact]
        public void BatchJobsGoThroughTheirStates()
        {
            string dir = TestEnv.Home + "/jobs-" + Guid.NewGuid().ToString("N");
            Remote.CreateDir(dir);
            Remote.RunCommand("cd " + dir + " && printf '#SBATCH -o out.log\\nsleep 30\\n' > long.sh && printf 'exit 3\\n' > bad.sh");
            string id = Remote.RunCommand("( cd " + dir + " && sbatch --parsable long.sh)").Trim();
            Assert.Equal("RUNNING", State(id));
            Remote.RunCommand("scancel " + id);
            Assert.Equal("CANCELLED", State(id));

            string bad = Remote.RunCommand("( cd " + dir + " && sbatch --parsable bad.sh)").Trim();
            // Polls up to 50 times, 100 ms apart (about five seconds) while bad.sh still shows
            // RUNNING; exit 3 must then read as FAILED.
            for (int i = 0; i < 50 && State(bad) == "RUNNING"; i++) Thread.Sleep(100);
            Assert.Equal("FAILED", State(bad));
            Assert.Equal("----------", State("999999"));
        }
    }
}
