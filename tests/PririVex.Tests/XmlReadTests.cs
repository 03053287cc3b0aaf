/*
 * Writes hand-built UpdateInfo XML to a temporary file and reads it back with
 * XmlRead.PatchListRead. It checks that entries are keyed "folder/name" and that their fields are
 * parsed. Entries lacking Name, Size or Hash are dropped, and a repeated key keeps its first
 * entry. A missing file or one that is not XML makes the call return false.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace PririVex.Tests
{
    public class XmlReadTests : IDisposable
    {
        /// <summary>
        /// A GUID in the name keeps parallel test instances from sharing a file; File.Delete in
        /// Dispose does not throw when a test never wrote it.
        /// </summary>
        private readonly string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + "-UpdateInfo.xml");

        public void Dispose()
        {
            File.Delete(path);
        }

        /// <summary>
        /// A null name, size or hash leaves that element out, which is how the incomplete entries
        /// are made; QuickUpdate and PackedSize default to "false" and "0".
        /// </summary>
        private static string FileModel(string name, string size, string hash, string quick = "false", string packed = "0")
        {
            string xml = "<FileModel>";
            if (name != null) xml += $"<Name>{name}</Name>";
            if (size != null) xml += $"<Size>{size}</Size>";
            if (hash != null) xml += $"<Hash>{hash}</Hash>";
            return xml + $"<QuickUpdate>{quick}</QuickUpdate><PackedSize>{packed}</PackedSize></FileModel>";
        }

        private static string FolderModel(string name, params string[] files)
        {
            return $"<FolderModel><Name>{name}</Name><Files>{string.Join("", files)}</Files></FolderModel>";
        }

        private Dictionary<string, FileInfoData> Read(params string[] folders)
        {
            // The nesting is UpdateInfo, Folder, Folders, then each FolderModel with its Files
            // holding FileModel elements.
            File.WriteAllText(path, $"<UpdateInfo><Folder><Folders>{string.Join("", folders)}</Folders></Folder></UpdateInfo>");
            var patchList = new Dictionary<string, FileInfoData>();
            Assert.True(new XmlRead().PatchListRead(ref patchList, path));
            return patchList;
        }

        [Fact]
        public void ReadsThePatchListKeyedByFolderAndName()
        {
            var patchList = Read(
                FolderModel("system", FileModel("L2.exe", "1024", "0a1b2c3d", "true", "512")),
                FolderModel("maps", FileModel("17_25.unr", "2048", "ffee0011")));

            // The sequence comparison also checks that the keys come in the order of the document.
            Assert.Equal(new[] { "system/L2.exe", "maps/17_25.unr" }, patchList.Keys);
            FileInfoData client = patchList["system/L2.exe"];
            Assert.Equal("L2.exe", client.file_name);
            Assert.Equal("system", client.file_folder);
            Assert.Equal(1024, client.file_size);
            Assert.Equal("0a1b2c3d", client.file_hash);
            Assert.True(client.file_quick);
            // The packed size is read apart from Size: here 512 against 1024.
            Assert.Equal(512, client.file_packedsize);
            Assert.False(patchList["maps/17_25.unr"].file_quick);
        }

        [Fact]
        public void LeavesOutIncompleteEntriesAndKeepsARepeatedOneOnce()
        {
            var patchList = Read(FolderModel("system",
                FileModel(null, "10", "aa"),
                FileModel("NoSize.dat", null, "bb"),
                FileModel("NoHash.dat", "10", null),
                FileModel("Twice.dat", "10", "first"),
                FileModel("Twice.dat", "20", "second")));

            // Of the five entries only the first Twice.dat survives: the three incomplete ones are
            // dropped and the second Twice.dat is ignored.
            Assert.Equal(new[] { "system/Twice.dat" }, patchList.Keys);
            // Hash "first" shows that the earlier duplicate wins, not the later one.
            Assert.Equal("first", patchList["system/Twice.dat"].file_hash);
        }

        [Fact]
        public void GivesFalseForAMissingOrNonXmlSource()
        {
            var patchList = new Dictionary<string, FileInfoData>();
            // Nothing has written the temporary path yet, so this covers the missing-file case.
            Assert.False(new XmlRead().PatchListRead(ref patchList, path));

            File.WriteAllText(path, "not xml");
            Assert.False(new XmlRead().PatchListRead(ref patchList, path));
        }
    }
}
