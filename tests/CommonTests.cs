/*
 * Checks the shared helpers: extension-to-type mapping, byte conversion, the registry-key
 * encrypt/decrypt round trip, temp directories and version format.
 */
using PritaRel.Class;
using System.IO;
using Xunit;

namespace PritaRel.Tests
{
    public class CommonTests
    {
        [Fact]
        public void CommonCallsWork()
        {
            Assert.Equal(FileType.Photo, Common.GetFileType(".JPG"));
            Assert.Equal(FileType.Video, Common.GetFileType(".mp4"));
            Assert.Equal(FileType.Audio, Common.GetFileType(".mp3"));
            Assert.Equal(FileType.Document, Common.GetFileType(".pdf"));
            Assert.Equal(FileType.Archive, Common.GetFileType(".zip"));
            // Without its leading dot the extension is not recognised and falls to Other.
            Assert.Equal(FileType.Other, Common.GetFileType("jpg"));
            // 5242880 is 5 × 1024 × 1024, so megabytes are 1024-based.
            Assert.Equal(5.0, Common.BytesToMegabytes(5242880));
            Assert.Equal("secret", Common.DecryptRegKey(Common.EncryptRegKey("secret")));
            string temp = Common.GetTempDirectory();
            Assert.True(Directory.Exists(temp));
            // Each call creates a new directory.
            Assert.NotEqual(temp, Common.GetTempDirectory());
            Assert.Matches(@"^\d+\.\d+$", Common.GetVersionName());
        }
    }
}
