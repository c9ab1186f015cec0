/*
 * Prints the result of each library call in turn. It first prints a checksum of the file named in
 * the first argument. It then checks the second argument for JSON and converts it to XML and back.
 * Next come path facts about the running process, and last, lines written by two named loggers
 * into a fresh temp directory, which are then printed. The XML conversions run only when the text
 * passes the JSON check.
 */
using System;
using System.IO;

namespace PeltaRix.Example
{
    /// <summary>
    /// Calls the library's public jobs as a caller would: dotnet run --project example -- FILE TEXT
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine("GetCheckSum: " + FileSystem.GetCheckSum(args[0]));
            bool isJson = Text.IsJSON(args[1]);
            Console.WriteLine("IsJSON: " + isJson);
            if (isJson)
            {
                string xml = Text.JsonToXml(args[1]);
                Console.WriteLine("JsonToXml: " + xml);
                Console.WriteLine("PrettyXml:" + Environment.NewLine + Text.PrettyXml(xml));
                Console.WriteLine("XmlToJson: " + Text.XmlToJson(xml));
            }
            else
            {
                Console.WriteLine("The text isn't JSON.");
            }

            // Unqualified Process is the library class here, so the framework process type is
            // written out in full.
            string path = Process.getFilePath(System.Diagnostics.Process.GetCurrentProcess().ProcessName);
            Console.WriteLine("getFilePath: " + path);
            Console.WriteLine("isInProgramFiles: " + Process.isInProgramFiles(path));
            Console.WriteLine("getVirtualFilePath: " + Process.getVirtualFilePath());

            // The trailing separator matters: log file names are appended directly onto this
            // string, as the logger tests show.
            string logDir = Path.Combine(Path.GetTempPath(), "PeltaRix.Example", Path.GetRandomFileName()) + Path.DirectorySeparatorChar;
            BaseLogger baseLogger = new BaseLogger(logDir);
            new Logger("orders").Information("{Name} log: order read");
            new Logger("errors").Error("{Name} log: nothing went wrong");
            baseLogger.CloseAndFlush();
            foreach (string file in Directory.GetFiles(logDir))
            {
                Console.Write(file + ": " + File.ReadAllText(file));
            }
        }
    }
}
