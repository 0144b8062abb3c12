/*
 * Keeps copies of files in a folder named by CACHE_FOLDER_NAME beside the application's
 * executable, each copy named after a hash of the source path. GetOrCreateCacheFileName reuses an
 * existing copy, while UpdateCacheFile always replaces it with the current source; both create the
 * folder on demand and name copies through GetCacheFileName.
 */
namespace ClickStamper
{
    using System;
    using System.IO;

    internal static class Cache
    {
        // ReSharper disable once InconsistentNaming
        public static readonly string CACHE_FOLDER_NAME = "Cache";

        private static string GetCacheDirectory()
        {
            return Path.Combine(System.Windows.Forms.Application.StartupPath, CACHE_FOLDER_NAME);
        }

        private static string GetCacheFileName(string fileName)
        {
            using (var sha1 = System.Security.Cryptography.SHA1.Create())
            {
                // The key comes from the path string, not the file contents: the 20-byte SHA-1
                // digest of its UTF-8 bytes becomes 40 hex characters once the hyphens are
                // removed, so two spellings of one path get two entries.
                var result = BitConverter.ToString(sha1.ComputeHash(System.Text.Encoding.UTF8.GetBytes(fileName))).Replace("-", "");

                return Path.Combine(GetCacheDirectory(), result);
            }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage(
            "Microsoft.Design",
            "CA1062:Validate arguments of public methods",
            MessageId = "0")]
        public static string GetOrCreateCacheFileName(string fileName)
        {
            if (!(Directory.Exists(GetCacheDirectory())))
            {
                Directory.CreateDirectory(GetCacheDirectory());
            }

            var cacheFileName = GetCacheFileName(fileName);

            // An existing copy is returned unchanged even if the source has changed since. Null
            // means neither a copy nor the source exists.
            if (!File.Exists(cacheFileName))
            {
                if (File.Exists(fileName))
                {
                    File.Copy(fileName, cacheFileName, true);
                }
                else
                {
                    return null;
                }
            }

            return cacheFileName;
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage(
            "Microsoft.Design",
            "CA1062:Validate arguments of public methods",
            MessageId = "0")]
        public static void UpdateCacheFile(string fileName)
        {
            if (!(File.Exists(fileName)))
            {
                return;
            }

            if (!(Directory.Exists(GetCacheDirectory())))
            {
                Directory.CreateDirectory(GetCacheDirectory());
            }

            var cacheFileName = GetCacheFileName(fileName);

            if (File.Exists(cacheFileName))
            {
                // Resetting the attributes to Normal lets Delete remove a copy that is marked
                // read-only.
                File.SetAttributes(cacheFileName, System.IO.FileAttributes.Normal);
                File.Delete(cacheFileName);
            }

            File.Copy(fileName, cacheFileName);
        }
    }
}
