/*
 * Finds the plugins folder of a running TeklaStructures process and writes it as one line into a
 * hidden pathtxt.txt in the executable's folder. Main passes that folder to registered, which
 * calls GetTeklaPath for the process scan.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace GetTeklaPath
{
    class Program
    {
        static void Main(string[] args)
        {
            string currentPath = System.Reflection.Assembly.GetExecutingAssembly().Location;
            currentPath = Path.GetDirectoryName(currentPath);
            registered(currentPath);
        }
        static string GetTeklaPath()
        {
            Process[] processlist = Process.GetProcesses();
            // Stays empty when no process matches, so an empty line is written.
            string Plugin_Path = "";
            foreach (Process theprocess in processlist)
            {
                // Each matching process overwrites the result, so the last one listed wins.
                if (theprocess.ProcessName.Contains("TeklaStructures"))
                {
                    // Reading MainModule can throw; the error is swallowed and the earlier value
                    // kept.
                    try
                    {
                        // Drops the exe name and appends plugins, so ...\bin\TeklaStructures.exe
                        // becomes ...\bin\plugins.
                        Plugin_Path = theprocess.MainModule.FileName.Replace("TeklaStructures.exe", "") + "plugins";
                    }
                    catch
                    {

                    }

                }
                else continue;
            }
            return Plugin_Path;
        }
        public static void registered(string path_exe)
        {
            // FileMode.Truncate needs an existing file, so the mode depends on whether the file is
            // already there.
            if (!File.Exists(path_exe+"\\pathtxt.txt"))
            {
                FileStream fs = new FileStream(path_exe+"\\pathtxt.txt", FileMode.Create, FileAccess.Write);
                File.SetAttributes(path_exe + "\\pathtxt.txt", FileAttributes.Hidden);
                StreamWriter sw = new StreamWriter(fs);
                string data = GetTeklaPath();
                sw.WriteLine(data);
                sw.Close();
                fs.Close();
            }
            else
            {
                FileStream fs = new FileStream(path_exe+"\\pathtxt.txt", FileMode.Truncate, FileAccess.Write);
                File.SetAttributes(path_exe + "\\pathtxt.txt", FileAttributes.Hidden);
                StreamWriter sw = new StreamWriter(fs);
                string data = GetTeklaPath();
                sw.WriteLine(data);
                sw.Close();
                fs.Close();
            }
        }
    }
}
