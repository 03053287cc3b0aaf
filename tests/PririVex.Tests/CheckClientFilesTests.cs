/*
 * Builds a zip of 1000 uncompressed entries, each 8 KB of random bytes, in a temporary folder. It
 * then runs CheckClientFiles' private ExtractFileAsync on that zip through reflection, passing 200
 * as the third argument. The test checks that every entry comes out byte for byte equal and that
 * the archive is gone afterwards.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Threading.Tasks;
using Xunit;

namespace PririVex.Tests
{
    public class CheckClientFilesTests : IDisposable
    {
        /// <summary>
        /// A fresh GUID folder per test instance keeps runs apart; Dispose removes it with
        /// everything extracted into it.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        public CheckClientFilesTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        [Fact]
        public async Task ExtractsEveryEntryOfADownloadedArchiveIntact()
        {
            string zipPath = Path.Combine(folder, "files.zip");
            // A fixed seed of 1 makes a failing run repeat with the same file contents.
            var random = new Random(1);
            var contents = new byte[1000][];
            using (ZipArchive archive = ZipFile.Open(zipPath, ZipArchiveMode.Create))
            {
                for (int i = 0; i < contents.Length; i++)
                {
                    contents[i] = new byte[8 * 1024];
                    random.NextBytes(contents[i]);
                    using (Stream stream = archive.CreateEntry($"file{i}.dat", CompressionLevel.NoCompression).Open())
                    {
                        stream.Write(contents[i], 0, contents[i].Length);
                    }
                }
            }

            // The same call DownloadAndUnzipFileAsync makes once a file's archive is downloaded.
            MethodInfo extract = typeof(CheckClientFiles).GetMethod("ExtractFileAsync", BindingFlags.NonPublic | BindingFlags.Instance);
            // Invoke hands back the method's Task, which must be awaited before the extracted
            // files are read.
            await (Task)extract.Invoke(new CheckClientFiles(), new object[] { zipPath, folder, 200 });

            for (int i = 0; i < contents.Length; i++)
            {
                // An entry that is missing, cut short or altered fails here, naming the differing
                // bytes.
                Assert.Equal(contents[i], File.ReadAllBytes(Path.Combine(folder, $"file{i}.dat")));
            }
            // After extraction the zip itself must have been deleted.
            Assert.False(File.Exists(zipPath));
        }
    }
}
