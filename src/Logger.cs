/*
 * Routes log events to per-name files through one global Serilog logger: BaseLogger installs a
 * pipeline that sends each event to a file chosen by its LogFileName property, and each Logger
 * tags its events with that property. Serilog.Log.ForContext binds to whatever logger is global at
 * that moment, so BaseLogger must be constructed before any Logger.
 */
using Serilog;
using Serilog.Events;
using Serilog.Sinks.File;
using System;
using static PeltaRix.Process;

namespace PeltaRix
{
    public class BaseLogger
    {
        public string BaseName { get; set; }
        public string LogFilePath { get; set; }
        /// <summary>
        /// LogDir is joined to the file name with no separator, so it must end with one; daily
        /// rolling inserts the date after the hyphen, and each file is capped at 1 GiB.
        /// </summary>
        public BaseLogger(string LogDir)
        {
            Log.Logger = new LoggerConfiguration()
            .MinimumLevel.Debug()
            .WriteTo.Map("LogFileName", BaseName, (fileName, wt) =>
                wt.File($"{LogDir}{fileName ?? BaseName}-.txt",
                              restrictedToMinimumLevel: LogEventLevel.Verbose,
                              outputTemplate: "({Timestamp:yyyy-MM-ddTHH:mm:ss.fff}) [{Level:u4}] {Message:lj}{NewLine}{Exception}", 
                              fileSizeLimitBytes: 1_073_741_824, 
                              rollingInterval: RollingInterval.Day, 
                              shared: false))
            .CreateLogger();
        }
        public void CloseAndFlush()
        {
            Serilog.Log.CloseAndFlush();
        }
    }

    public class Logger
    {
        public ILogger Log;
        public string LogFileName { get; set; }

        public Logger(string LogFileName)
        {
            this.LogFileName = LogFileName;
            this.Log = Serilog.Log.ForContext("LogFileName", LogFileName);
        }

        /// <summary>
        /// Message is treated as a Serilog message template with LogFileName as its first argument,
        /// so a {placeholder} in the text is filled with the file name.
        /// </summary>
        public void Debug(string Message)
        {
            Log.Debug(Message, LogFileName);
        }
        public void Error(string Message)
        {
            Log.Error(Message, LogFileName);
        }
        public void Fatal(string Message)
        {
            Log.Fatal(Message, LogFileName);
        }
        public void Information(string Message)
        {
            Log.Information(Message, LogFileName);
        }
        public void Verbose(string Message)
        {
            Log.Verbose(Message, LogFileName);
        }
        public void Warning(string Message)
        {
            Log.Warning(Message, LogFileName);
        }

    }
}
