/*
 * Hashes a file's contents with SHA-256 and returns the 64-character uppercase hex digest; any
 * failure, such as a missing or locked file, yields "error: " plus the exception text instead of a
 * throw.
 */
using System;
using System.IO;
using System.Security.Cryptography;

namespace PeltaRix
{
    public class FileSystem
    {
        
        public static string GetCheckSum(string filename)
        {
            string checksum = "";
            try
            {
                using (SHA256 sha256 = SHA256.Create())
                {
                    using (FileStream stream = File.OpenRead(filename))
                    {
                        checksum = BitConverter.ToString(sha256.ComputeHash(stream)).Replace("-", string.Empty);
                    }
                }
            }
            catch (Exception e)
            {
                checksum = "error: " + e.ToString();
            }
            return checksum;
        }
    }
}
