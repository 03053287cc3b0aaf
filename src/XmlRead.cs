/*
 * Reads the patch manifest XML from a URL or file path into a dictionary of FileInfoData keyed by
 * "folder/name". Only the nesting root > Folder > Folders > FolderModel > Files > FileModel is
 * walked. From it come the folder's Name and each file's Name, Size, Hash, QuickUpdate and
 * PackedSize; other elements are ignored. Returns false when loading or walking the document
 * throws.
 */
using System.Collections.Generic;
using System.Xml;

namespace PririVex
{
    internal class XmlRead
    {
        /// <summary>
        /// Returns true even when no entry qualifies, leaving an empty dictionary; CheckClientStart
        /// then reports success with nothing to update.
        /// </summary>
        public bool PatchListRead(ref Dictionary<string, FileInfoData> patchList, string xmlUrl)
        {
            XmlTextReader xmlReader = new XmlTextReader(xmlUrl);
            XmlDocument xmlDoc = new XmlDocument();

            try
            {
                // XmlDocument.Load fetches the URL itself; an unreachable server or malformed XML
                // returns false before the dictionary is touched.
                xmlDoc.Load(xmlUrl);
            }
            catch
            {
                return false;
            }

            xmlReader.Close();

            try
            {
                // The caller's dictionary is replaced through ref rather than added to.
                patchList = new Dictionary<string, FileInfoData>();

                foreach (XmlNode fileInfo in xmlDoc.DocumentElement)
                {
                    if (fileInfo.Name == "Folder")
                    {
                        foreach (XmlNode folder in fileInfo.ChildNodes)
                        {
                            if (folder.Name == "Folders")
                            {
                                foreach (XmlNode folderModel in folder.ChildNodes)
                                {
                                    if (folderModel.Name == "FolderModel")
                                    {
                                        // Reset per FolderModel; files are accepted only after the
                                        // Name element has been seen, so a Files element placed
                                        // before Name in the same FolderModel contributes nothing.
                                        string folderName = null;

                                        foreach (XmlNode folderInfo in folderModel.ChildNodes)
                                        {
                                            if (folderInfo.Name == "Name")
                                            {
                                                folderName = folderInfo.InnerText;
                                            }
                                            else if (folderInfo.Name == "Files")
                                            {
                                                foreach (XmlNode fileModel in folderInfo.ChildNodes)
                                                {
                                                    if (fileModel.Name == "FileModel" && folderName != null)
                                                    {
                                                        string fileName = null;
                                                        long fileSize = 0;
                                                        string fileHash = null;
                                                        // Defaults for a FileModel that lacks one of the
                                                        // elements.
                                                        bool quickUpdate = false;
                                                        long packedSize = 0;

                                                        foreach (XmlNode fileInfos in fileModel.ChildNodes)
                                                        {
                                                            if (fileInfos.Name == "Name")
                                                            {
                                                                fileName = fileInfos.InnerText;
                                                            }
                                                            else if (fileInfos.Name == "Size")
                                                            {
                                                                // A missing or unparsable size stays 0, which drops
                                                                // the entry below; an unparsable PackedSize also
                                                                // stays 0, but the entry is kept.
                                                                long.TryParse(fileInfos.InnerText, out fileSize);
                                                            }
                                                            else if (fileInfos.Name == "Hash")
                                                            {
                                                                fileHash = fileInfos.InnerText;
                                                            }
                                                            else if (fileInfos.Name == "QuickUpdate")
                                                            {
                                                                // Only the exact text "true" counts; "True" or "1"
                                                                // leave the file out of quick checks.
                                                                quickUpdate = fileInfos.InnerText == "true";
                                                            }
                                                            else if (fileInfos.Name == "PackedSize")
                                                            {
                                                                long.TryParse(fileInfos.InnerText, out packedSize);
                                                            }
                                                        }

                                                        // Name, a nonzero Size and Hash are required;
                                                        // PackedSize and QuickUpdate are optional.
                                                        if (fileName != null && fileSize != 0 && fileHash != null)
                                                        {
                                                            // For example, folder "system" and file "a.dat" give
                                                            // "system/a.dat"; when the same key appears twice,
                                                            // only the first entry is kept.
                                                            string uniqueKey = folderName + "/" + fileName;

                                                            if (!patchList.ContainsKey(uniqueKey))
                                                            {
                                                                var fileData = new FileInfoData
                                                                {
                                                                    file_name = fileName,
                                                                    file_folder = folderName,
                                                                    file_size = fileSize,
                                                                    file_hash = fileHash,
                                                                    file_quick = quickUpdate,
                                                                    file_packedsize = packedSize
                                                                };
                                                                patchList.Add(uniqueKey, fileData);
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                return true;
            }
            catch
            {
                // Any exception while walking the tree returns false, and the caller's dictionary
                // may then hold the entries added before it.
                return false;
            }
        }
    }
}
