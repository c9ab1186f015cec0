/*
 * Locates executables: the main-module path of a running process, the per-user VirtualStore folder
 * under local application data, and whether a path lies inside the 32-bit Program Files folder.
 */
using System;
using System.Linq;
using System.Diagnostics;

namespace PeltaRix
{
    public class Process
    {
        /// <summary>
        /// Takes the process name without its .exe extension; First throws when none is running,
        /// and the finally block disposes every returned process either way.
        /// </summary>
        public static string getFilePath(string exeFileName)
        {
            System.Diagnostics.Process[] processes = System.Diagnostics.Process.GetProcessesByName(exeFileName);
            try
            {
                return processes.First().MainModule.FileName;
            }
            finally
            {
                foreach (System.Diagnostics.Process process in processes)
                {
                    process.Dispose();
                }
            }
        }

        public static string getVirtualFilePath()
        {
            string vsPath = Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData);
            vsPath += System.IO.Path.DirectorySeparatorChar + "VirtualStore";
            return vsPath;
        }

        public static bool isInProgramFiles(string exeFileName)
        {
            if(exeFileName.Contains(ProgramFilesx86()))
            {
                return true;
            }

            return false;
        }

        private static string ProgramFilesx86()
        {
            // A 64-bit process, or a 32-bit one on 64-bit Windows where PROCESSOR_ARCHITEW6432 is
            // set, reads ProgramFiles(x86); on 32-bit Windows plain ProgramFiles is that folder.
            if (8 == IntPtr.Size || !String.IsNullOrEmpty(Environment.GetEnvironmentVariable("PROCESSOR_ARCHITEW6432")))
            {
                return Environment.GetEnvironmentVariable("ProgramFiles(x86)");
            }

            return Environment.GetEnvironmentVariable("ProgramFiles");
        }
    }
}
