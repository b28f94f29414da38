using System;
using System.IO;

// The repository root: the first folder holding Directory.Build.props above the test assembly or the current directory.
static class Repo
{
    public static string Root
    {
        get
        {
            foreach (string start in new[] { Path.GetDirectoryName(typeof(Repo).Assembly.Location), Environment.CurrentDirectory })
                for (string d = start; d != null; d = Path.GetDirectoryName(d))
                    if (File.Exists(Path.Combine(d, "Directory.Build.props"))) return d;
            throw new DirectoryNotFoundException("repository root");
        }
    }
}
