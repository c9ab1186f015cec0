/*
 * Checks that each Logger writes to its own {name}-{yyyyMMdd}.txt file in the BaseLogger
 * directory. Each line must carry a timestamp and a level tag, with {Name} replaced by the
 * logger's name.
 */
using System;
using System.IO;
using Xunit;

namespace PeltaRix.Tests
{
    public class LoggerTests
    {
        [Fact]
        public void Loggers_WriteOwnLinesToFilePerName()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) + Path.DirectorySeparatorChar;
            BaseLogger baseLogger = new BaseLogger(dir);
            Logger alpha = new Logger("alpha");
            Logger beta = new Logger("beta");

            alpha.Information("hello from {Name}");
            // Verbose is below the written level, so alpha's file must hold only the Information
            // line.
            alpha.Verbose("not written");
            beta.Error("beta only");
            baseLogger.CloseAndFlush();

            string day = DateTime.Now.ToString("yyyyMMdd");
            Assert.Matches(@"^\(\d{4}-\d\d-\d\dT\d\d:\d\d:\d\d\.\d{3}\) \[INFO\] hello from alpha\r?\n$", File.ReadAllText($"{dir}alpha-{day}.txt"));
            Assert.Matches(@"^\([^)]+\) \[EROR\] beta only\r?\n$", File.ReadAllText($"{dir}beta-{day}.txt"));
        }
    }
}
