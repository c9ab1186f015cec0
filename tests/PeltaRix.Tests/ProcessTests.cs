/*
 * Checks the three path helpers: getFilePath against the current process's main module,
 * isInProgramFiles against a set ProgramFiles(x86) value, and getVirtualFilePath against
 * LocalApplicationData.
 */
using System;
using System.IO;
using Xunit;

namespace PeltaRix.Tests
{
    public class ProcessTests
    {
        [Fact]
        public void GetFilePath_FindsRunningProcess_AndThrowsForUnknownName()
        {
            System.Diagnostics.Process current = System.Diagnostics.Process.GetCurrentProcess();
            Assert.Equal(current.MainModule.FileName, Process.getFilePath(current.ProcessName));
            // A random name cannot match a running process, so the lookup must throw rather than
            // return null.
            Assert.Throws<InvalidOperationException>(() => Process.getFilePath("no-such-process-" + Guid.NewGuid().ToString("N")));
        }

        [Fact]
        public void IsInProgramFiles_TestsPathAgainstProgramFilesFolder()
        {
            // This sets the variable for the whole test process, and nothing here resets it
            // afterwards.
            Environment.SetEnvironmentVariable("ProgramFiles(x86)", "/opt/Program Files (x86)");
            Assert.True(Process.isInProgramFiles("/opt/Program Files (x86)/Tool/tool.exe"));
            Assert.False(Process.isInProgramFiles("/home/user/tool.exe"));
        }

        [Fact]
        public void GetVirtualFilePath_IsVirtualStoreUnderLocalApplicationData()
        {
            string expected = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + Path.DirectorySeparatorChar + "VirtualStore";
            Assert.Equal(expected, Process.getVirtualFilePath());
        }
    }
}
