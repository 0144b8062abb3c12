/*
 * Checks the cache copy made for a stamp file: it is created once from the file's contents, and
 * UpdateCacheFile alone brings it up to date.
 */
using System.IO;
using Xunit;

namespace ClickStamper.Tests
{
    public class CacheTests : TestBase
    {
        [Fact]
        public void CacheCopyIsMadeOnceAndRefreshedByUpdate()
        {
            string path = PathOf("c.csgen");
            File.WriteAllText(path, "first");

            string cache = Cache.GetOrCreateCacheFileName(path);
            File.WriteAllText(path, "second");

            // The second call returns the same name and leaves the copy holding "first", so later
            // edits to the file reach the cache only through UpdateCacheFile.
            Assert.Equal(cache, Cache.GetOrCreateCacheFileName(path));
            Assert.Equal("first", File.ReadAllText(cache));

            Cache.UpdateCacheFile(path);

            Assert.Equal("second", File.ReadAllText(cache));
            File.Delete(cache);
        }

        [Fact]
        public void MissingFileHasNoCacheName()
        {
            Assert.Null(Cache.GetOrCreateCacheFileName(PathOf("missing.csdate")));
        }
    }
}
