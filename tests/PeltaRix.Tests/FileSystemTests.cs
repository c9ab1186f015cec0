/*
 * Checks that GetCheckSum returns an uppercase 64-digit hex digest for an existing file, and a
 * string starting "error: " instead of throwing once the file is gone.
 */
using System.IO;
using Xunit;

namespace PeltaRix.Tests
{
    public class FileSystemTests
    {
        [Fact]
        public void GetCheckSum_GivesSha256OfFile_OrErrorForMissingFile()
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "abc");
            Assert.Equal("BA7816BF8F01CFEA414140DE5DAE2223B00361A396177A9CB410FF61F20015AD", FileSystem.GetCheckSum(path));

            File.Delete(path);
            Assert.StartsWith("error: ", FileSystem.GetCheckSum(path));
        }
    }
}
