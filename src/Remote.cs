/*
 * Holds the chosen server and the signed-in user as shared static state, and runs commands and
 * file transfers over one SSH and one SFTP connection. Each remote call first checks IsConnected
 * and reconnects when the link is down or Host or Login has changed, so setting new server values
 * is enough to switch servers. IsValidConnection tests credentials with its own client and leaves
 * the shared ones untouched.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Renci.SshNet;
using Renci.SshNet.Sftp;

namespace Mania
{
    /// <summary>
    /// The chosen server (SSH and SFTP) and the signed-in user.
    /// </summary>
    public static class Remote
    {
        public static string Host { get; set; }
        public static string Login { get; set; }
        public static string Password { get; set; }
        public static string Workspace { get; set; }
        public static string CondaPath { get; set; }

        public static string Email { get; set; }
        public static bool IsAdmin { get; set; }

        static SshClient Ssh;
        static SftpClient Sftp;

        public static void Connect()
        {
            // Old clients are disposed before new ones are made, so a server change leaves no
            // connection open.
            if (Ssh != null) Ssh.Dispose();
            if (Sftp != null) Sftp.Dispose();
            Ssh = new SshClient(Host, Login, Password);
            Sftp = new SftpClient(Host, Login, Password);
            Ssh.Connect();
            Sftp.Connect();
        }

        public static bool IsConnected()
        {
            // Comparing host and user with the current settings forces a reconnect after a server
            // switch, even while the old connection is still up.
            return Ssh != null && Ssh.IsConnected && Sftp.IsConnected
                && Ssh.ConnectionInfo.Host == Host && Ssh.ConnectionInfo.Username == Login;
        }

        public static bool IsValidConnection(string Host, string User, string Password)
        {
            try
            {
                using (SshClient client = new SshClient(Host, User, Password))
                {
                    client.Connect();
                    return client.IsConnected;
                }
            }
            catch (Exception)
            {
                // Any failure to connect, such as a bad host or password, reports false.
                return false;
            }
        }

        public static string RunCommand(string Cmd)
        {
            string Error;
            return RunCommand(Cmd, out Error);
        }

        public static string RunCommand(string Cmd, out string Error)
        {
            if (!IsConnected()) Connect();
            using (SshCommand command = Ssh.RunCommand(Cmd))
            {
                // Error gets the command's standard error, and the result is its standard output.
                Error = command.Error;
                return command.Result;
            }
        }

        /// <summary>
        /// Collapses every run of blanks into one space (a leading blank stays).
        /// </summary>
        public static string Trim(string Line)
        {
            return Regex.Replace(Line, @"\s+", " ");
        }

        public static void CreateDir(string Path)
        {
            // Quoting keeps spaces literal; each quote becomes '\'' so a name like a'b is sent as
            // 'a'\''b'.
            RunCommand("mkdir -p '" + Path.Replace("'", "'\\''") + "'");
        }

        public static void UploadFile(string LocalFile, string RemoteDir)
        {
            if (!IsConnected()) Connect();
            // The remote path joins with exactly one slash: /w/ and a.txt give /w/a.txt. An
            // existing remote file is overwritten.
            using (FileStream stream = File.OpenRead(LocalFile))
                Sftp.UploadFile(stream, RemoteDir.TrimEnd('/') + "/" + System.IO.Path.GetFileName(LocalFile), true);
        }

        public static void UploadDirectory(string LocalDir, string RemoteDir)
        {
            foreach (string file in Directory.GetFiles(LocalDir))
                UploadFile(file, RemoteDir);
            foreach (string dir in Directory.GetDirectories(LocalDir))
            {
                string remoteSubDir = RemoteDir.TrimEnd('/') + "/" + System.IO.Path.GetFileName(dir);
                // The remote folder is created before recursing so its files have somewhere to
                // land.
                CreateDir(remoteSubDir);
                UploadDirectory(dir, remoteSubDir);
            }
        }

        /// <summary>
        /// The folder's entries (Name, IsDirectory, FullName); Flag is 1 when it can't be read.
        /// </summary>
        public static List<SftpFile> Ls(string Path, out string NormalizedPath, out int Flag)
        {
            if (!IsConnected()) Connect();
            NormalizedPath = Path;
            Flag = 0;
            try
            {
                Sftp.ChangeDirectory(Path);
                // The resolved working directory gets one trailing slash: /data gives /data/ and /
                // stays /.
                NormalizedPath = Sftp.WorkingDirectory.TrimEnd('/') + "/";
                // Directories sort first because false precedes true, then entries sort by name; .
                // and .. are left out.
                return Sftp.ListDirectory(NormalizedPath)
                    .Where(f => f.Name != "." && f.Name != "..")
                    .OrderBy(f => !f.IsDirectory).ThenBy(f => f.Name).ToList();
            }
            catch (Exception)
            {
                Flag = 1;
                return new List<SftpFile>();
            }
        }

        /// <summary>
        /// The account's home folder on the host.
        /// </summary>
        public static string GetHome()
        {
            // Trim drops the newline that echo adds.
            return RunCommand("echo $HOME").Trim();
        }
    }
}
