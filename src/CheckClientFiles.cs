/*
 * Checks installed game files against a server manifest and downloads and unpacks those that
 * differ, reporting progress through Intermediate. CheckClient picks the server base URL from
 * GameType and starts CheckClientStart in the background, with Intermediate.CHECK_STATUS blocking
 * a second run. CheckClientStart loads the manifest via XmlRead and hashes local files in up to
 * 100 parallel tasks to build an update list. It then checks free space, downloads up to 15 zip
 * archives at once to temp files and extracts each into its folder. Outcomes are reported through
 * EndCheckFiles, which resets the UI and clears CHECK_STATUS.
 */
using System;
using System.IO;
using System.Net.Http;
using System.IO.Compression;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Diagnostics;
using System.Threading;
using GongSolutions.Wpf.DragDrop.Utilities;

namespace PririVex
{
    internal class CheckClientFiles
    {
        /// <summary>
        /// When true, only manifest entries marked file_quick are checked; the rest only advance
        /// the progress bar.
        /// </summary>
        public bool checkType;     
        public CancellationToken cancellationToken;
        /// <summary>
        /// size and packedsize sum the unpacked and packed bytes of queued files;
        /// totalBytesDownloaded counts bytes received across all parallel downloads and is added to
        /// with Interlocked.
        /// </summary>
        private long size, packedsize, totalBytesDownloaded;
        /// <summary>
        /// Set by any failed download or extraction; the run then ends as UpdateCancel even though
        /// other files were written.
        /// </summary>
        private bool downloadFailed;
        public void CheckClient()
        {
            // CHECK_STATUS is set here and cleared in EndCheckFiles, so a request made while a
            // check is running does nothing.
            if (!Intermediate.CHECK_STATUS)
            {
                Intermediate.CHECK_STATUS = true;

                string url;

                switch (PririVex.Properties.Settings.Default.GameType)
                {
                    case 1:
                        url = PririVex.Properties.Settings.Default.MW_Season;
                        break;
                    case 2:
                        url = PririVex.Properties.Settings.Default.MW_Eternal;
                        break;
                    default:
                        return;
                }

                // OnlyOnFaulted runs the continuation only when CheckClientStart throws, so an
                // unexpected exception still resets the UI through EndCheckFiles; normal and
                // cancelled runs report on their own.
                if (url != null)
                {
                    // Non-blocking async operation here
                    _ = Task.Run(() => CheckClientStart(url)).ContinueWith(task => EndCheckFiles(ProgressTextType.UpdateCancel), TaskContinuationOptions.OnlyOnFaulted);
                }
            }
        }      
        private async Task CheckClientStart(string url)
        {
            string clientInfoUrl = url + "UpdateInfo.xml";

            Intermediate.ProgressText(ProgressTextType.UpdateGetInfo);
            Intermediate.ProgressPercent(0);
            Intermediate.ProgressValueToZero();

            XmlRead xmlRead = new XmlRead();
            Dictionary<string, FileInfoData> serverPatchList = new Dictionary<string, FileInfoData>();        

            if (xmlRead.PatchListRead(ref serverPatchList, clientInfoUrl))
            {
                if (cancellationToken.IsCancellationRequested)
                {
                    EndCheckFiles(ProgressTextType.UpdateCancel);
                    return;
                }

                Intermediate.ProgressText(ProgressTextType.UpdateCheckFiles);
                // The bar's maximum is the entry count; each entry adds 1 when it is skipped or
                // when its check is scheduled, not when the check finishes.
                Intermediate.ProgressMaximum(serverPatchList.Count);
                Intermediate.ProgressPercent(0);
                Intermediate.ProgressValueToZero();

                var ToUpdate = new List<FileInfoData>();
                List<Task> clientTask = new List<Task>();
                // Caps concurrent hash checks at 100: a slot is taken before each task starts and
                // released in that task's finally.
                var semaphore = new SemaphoreSlim(100);

                try
                {
                    foreach (var fileInfoData in serverPatchList.Values)
                    {
                        if (checkType && !fileInfoData.file_quick)
                        {
                            Intermediate.ProgressPercent(Intermediate.ProgressValue(1));
                            continue;
                        }

                        if (cancellationToken.IsCancellationRequested)
                        {
                            // Checks already started are awaited before reporting, so none is
                            // still running when the semaphore is disposed below.
                            await Task.WhenAll(clientTask);
                            EndCheckFiles(ProgressTextType.UpdateCancel);
                            return;
                        }

                        await semaphore.WaitAsync();

                        clientTask.Add(Task.Run(async () =>
                        {
                            try
                            {
                                await CheckClientFilesAsync(ToUpdate, fileInfoData);
                            }
                            finally
                            {
                                semaphore.Release();
                            }
                        }));

                        Intermediate.ProgressPercent(Intermediate.ProgressValue(1));
                    }
                    
                    if (cancellationToken.IsCancellationRequested)
                    {
                        await Task.WhenAll(clientTask);
                        EndCheckFiles(ProgressTextType.UpdateCancel);
                        return;
                    }

                    await Task.WhenAll(clientTask);                                       
                }
                finally
                {                 
                    // On the normal and cancel paths every started check has finished by this
                    // point.
                    semaphore?.Dispose();     
                }

                if (cancellationToken.IsCancellationRequested)
                {
                    EndCheckFiles(ProgressTextType.UpdateCancel);
                    return;
                }

                if (ToUpdate.Count > 0)
                {
                    // Unpacked sizes feed the free-space test and packed sizes feed the progress
                    // maximum, since downloads count compressed bytes.
                    foreach (var dataFile in ToUpdate)
                    {
                        size += dataFile.file_size;
                        packedsize += dataFile.file_packedsize;
                    }

                    // Uses the drive of the launcher folder, with the trailing backslash trimmed,
                    // e.g. "C:\" becomes "C:".
                    var driveInfo = new DriveInfo(Path.GetPathRoot(AppDomain.CurrentDomain.BaseDirectory).TrimEnd('\\'));

                    if (driveInfo.IsReady)
                    {
                        // Requires 10% more free space than the unpacked total: 10,000 MB to
                        // update needs more than 11,000 MB free on this drive.
                        if (driveInfo.AvailableFreeSpace > size * 1.1)
                        {
                            if (cancellationToken.IsCancellationRequested)
                            {
                                EndCheckFiles(ProgressTextType.UpdateCancel);
                                return;
                            }

                            Intermediate.ProgressText(ProgressTextType.UpdateDownloadFiles);
                            Intermediate.ProgressMaximum(packedsize);
                            Intermediate.ProgressPercent(0);
                            Intermediate.ProgressValueToZero();

                            // Target folders are created up front so extraction can write into
                            // them.
                            CreateFolders(ToUpdate);

                            Stopwatch stopwatch = new Stopwatch();
                            stopwatch.Start();

                            var tasks = new List<Task>();

                            using (var handler = new HttpClientHandler())
                            {                               
                                // The per-server connection limit is lifted so the semaphore of 15
                                // alone sets how many downloads run at once.
                                handler.MaxConnectionsPerServer = int.MaxValue;

                                using (var semaphores = new SemaphoreSlim(15))
                                using (HttpClient httpClient = new HttpClient(handler))
                                {
                                    foreach (var update in ToUpdate)
                                    {
                                        // The slot taken here is released by
                                        // PerformDownloadAndUnzipAsync when that download ends, so
                                        // at most 15 downloads run at once.
                                        await semaphores.WaitAsync();

                                        if (cancellationToken.IsCancellationRequested)
                                        {
                                            // Downloads already started are awaited, then the
                                            // speed and remaining-time displays are cleared before
                                            // reporting.
                                            await Task.WhenAll(tasks);
                                            Intermediate.DownloadSpeed(0, true);
                                            Intermediate.RemainingTime(0, true);
                                            EndCheckFiles(ProgressTextType.UpdateCancel);
                                            return;
                                        }

                                        // Each file is fetched as a zip of the same name, e.g.
                                        // folder "system" and file "a.dat" give the base URL plus
                                        // "/masterwork/system/a.dat.zip".
                                        string fileUrl = url + "/masterwork/" + update.file_folder + "/" + update.file_name + ".zip";
                                        tasks.Add(PerformDownloadAndUnzipAsync(httpClient, fileUrl, update, stopwatch, semaphores));
                                    }

                                    await Task.WhenAll(tasks);

                                    Intermediate.DownloadSpeed(0, true);
                                    Intermediate.RemainingTime(0, true);
                                }
                            }

                            if (cancellationToken.IsCancellationRequested)
                            {
                                EndCheckFiles(ProgressTextType.UpdateCancel);
                                return;
                            }

                            // With Language 2 and a GameType other than 2, LocalizationPh.ini
                            // overwrites Localization.ini in the system folder; this runs only
                            // after a pass that downloaded files.
                            if (PririVex.Properties.Settings.Default.Language == 2 && PririVex.Properties.Settings.Default.GameType != 2)
                            {
                                string sourceFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "system", "LocalizationPh.ini");
                                string destinationFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "system", "Localization.ini");

                                if (File.Exists(sourceFilePath))
                                {
                                    File.Copy(sourceFilePath, destinationFilePath, true);
                                }
                            }

                            EndCheckFiles(downloadFailed ? ProgressTextType.UpdateCancel : ProgressTextType.UpdateIsSuccess);
                        }
                        else
                        {
                            EndCheckFiles(ProgressTextType.AvailableFreeSpace);
                        }
                    }
                    else
                    {
                        // A drive whose IsReady is false ends the run as UpdateCancel.
                        EndCheckFiles(ProgressTextType.UpdateCancel);
                    }
                }
                else
                {
                    // Nothing differs from the manifest, which includes a manifest that yielded no
                    // valid entries.
                    EndCheckFiles(ProgressTextType.UpdateIsSuccess);
                }
            }
            else
            {
                // PatchListRead returns false when the manifest cannot be loaded or parsed.
                EndCheckFiles(ProgressTextType.UpdateCancel);
            }
        }

        /// <summary>
        /// Runs synchronously inside the task that calls it and returns an already completed task.
        /// A file is queued when it is missing, when its hash comes back null or when it is empty.
        /// It is also queued when its CRC32 or length differs from the manifest. Returning early on
        /// cancel leaves it unqueued.
        /// </summary>
        private Task CheckClientFilesAsync(List<FileInfoData> ToUpdate, FileInfoData fileInfoData)
        {
            string localfile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileInfoData.file_folder, fileInfoData.file_name);

            if (File.Exists(localfile))
            {
                if (cancellationToken.IsCancellationRequested)
                {
                    return Task.CompletedTask;
                }

                string hash = ComputeCRC32Checksum(localfile);

                if (hash != null)
                {
                    if (cancellationToken.IsCancellationRequested)
                    {
                        return Task.CompletedTask;
                    }

                    long localFileSize = CheckSize(localfile);

                    if (localFileSize != 0)
                    {
                        if (cancellationToken.IsCancellationRequested)
                        {
                            return Task.CompletedTask;
                        }

                        // The local hash is lowercase hex and this comparison is case-sensitive,
                        // so a manifest hash matches only when written in lowercase.
                        if (hash.Equals(fileInfoData.file_hash) && localFileSize.Equals(fileInfoData.file_size))
                        {
                            return Task.CompletedTask;
                        }
                    }
                }
            }

            // Up to 100 checks add to the list at once, and List<T> does not support concurrent
            // writes.
            lock (ToUpdate)
            {
                ToUpdate.Add(fileInfoData);
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// The finally returns the download slot on every path, including cancel and exceptions, so
        /// each finished download frees room for the next.
        /// </summary>
        private async Task PerformDownloadAndUnzipAsync(HttpClient httpClient, string fileUrl, FileInfoData fileInfoData, Stopwatch stopwatch, SemaphoreSlim semaphore)
        {
            try
            {
                if (cancellationToken.IsCancellationRequested)
                {
                    return;
                }

                await DownloadAndUnzipFileAsync(httpClient, fileUrl, fileInfoData, stopwatch);
            }
            finally
            {
                semaphore.Release();
            }
        }

        private async Task DownloadAndUnzipFileAsync(HttpClient httpClient, string fileUrl, FileInfoData fileInfoData, Stopwatch stopwatch)
        {
            if (cancellationToken.IsCancellationRequested)
            {
                return;
            }

            string targetFolderPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileInfoData.file_folder);

            try
            {
                // Each download goes to a randomly named file in the user's temp folder, so
                // parallel downloads do not share a file.
                string tempFileName = Path.GetRandomFileName();
                string tempFolderPath = Path.GetTempPath();
                string tempFilePath = Path.Combine(tempFolderPath, tempFileName);

                int bytesRead = 0;
                long fileBytesRead = 0;

                if (cancellationToken.IsCancellationRequested)
                {
                    return;
                }

                try
                {
                    // ResponseHeadersRead returns once headers arrive, so the body is streamed to
                    // disk in chunks instead of buffered in memory; EnsureSuccessStatusCode turns
                    // a non-success status into an exception for the catch below.
                    using (var response = await httpClient.GetAsync(new Uri(fileUrl), HttpCompletionOption.ResponseHeadersRead))
                    {
                        response.EnsureSuccessStatusCode();
                        using (var stream = await response.Content.ReadAsStreamAsync())
                        using (var fileStream = File.Create(tempFilePath))
                        {
                            // About 2 MB per active download, so 15 concurrent downloads hold 15 ×
                            // 2,048,000 = 30,720,000 bytes of buffers.
                            byte[] buffer = new byte[2048000];

                            while ((bytesRead = await stream.ReadAsync(buffer, 0, buffer.Length)) > 0)
                            {
                                if (cancellationToken.IsCancellationRequested)
                                {
                                    return;
                                }

                                await fileStream.WriteAsync(buffer, 0, bytesRead);

                                // The bar and the shared counter move per chunk, while
                                // fileBytesRead keeps this file's share for rollback on failure.
                                Intermediate.ProgressPercent(Intermediate.ProgressValue(bytesRead));
                                fileBytesRead += bytesRead;

                                Interlocked.Add(ref totalBytesDownloaded, bytesRead);

                                // Speed and remaining time use totals for all downloads since the
                                // stopwatch started: 50,000,000 bytes in 10 s is 5,000,000
                                // bytes/s, and with packedsize 200,000,000 the remaining
                                // 150,000,000 bytes take 30 s.
                                double currentDownloadSpeed = totalBytesDownloaded / stopwatch.Elapsed.TotalSeconds;
                                double remainingBytes = packedsize - totalBytesDownloaded;
                                double remainingTimeInSeconds = remainingBytes / currentDownloadSpeed;

                                Intermediate.DownloadSpeed(currentDownloadSpeed, false);
                                Intermediate.RemainingTime(remainingTimeInSeconds, false);

                                Intermediate.UpdateDownloadFilesText(packedsize, totalBytesDownloaded);
                            }
                        }
                    }
                }
                catch
                {
                    // This file's bytes are taken off the bar again, e.g. three full chunks remove
                    // 6,144,000.
                    Intermediate.ProgressPercent(Intermediate.ProgressValue(fileBytesRead * -1));
                    bytesRead = 0;
                    downloadFailed = true;
                    return;
                }

                if (cancellationToken.IsCancellationRequested)
                {
                    return;
                }

                int numberOfThreads = 200;

                await ExtractFileAsync(tempFilePath, targetFolderPath, numberOfThreads);

                if (cancellationToken.IsCancellationRequested)
                {
                    return;
                }
            }
            catch
            {
                downloadFailed = true;
            }
        }

        private async Task ExtractFileAsync(string zipFilePath, string extractionPath, int numberOfThreads)
        {
            if (cancellationToken.IsCancellationRequested)
            {
                return;
            }

            await Task.Run(() =>
            {
                ParallelOptions parallelOptions = new ParallelOptions
                {
                    MaxDegreeOfParallelism = numberOfThreads
                };

                // The folder is made absolute and given a trailing separator so the prefix test
                // below rejects siblings: with base "D:\Game\data\", an entry resolving to
                // "D:\Game\data2\x" does not match.
                string basePath = Path.GetFullPath(extractionPath);
                if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString(), StringComparison.Ordinal))
                {
                    basePath += Path.DirectorySeparatorChar;
                }

                using (ZipArchive archive = ZipFile.OpenRead(zipFilePath))
                {
                    // The archive shares one stream among its entries, so they are extracted one at a
                    // time, and a cancel disposes it only between two entries.
                    Parallel.ForEach(archive.Entries, parallelOptions, entry =>
                    {
                        lock (archive)
                        {
                            if (cancellationToken.IsCancellationRequested)
                            {
                                archive.Dispose();
                                return;
                            }

                            string fullPath = Path.GetFullPath(Path.Combine(basePath, entry.FullName));
                            // Entries whose path leaves the target folder, e.g. "..\x", are
                            // skipped; the test ignores case as Windows paths do.
                            if (!fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
                            {
                                return;
                            }
                            // Existing files are overwritten with the archive's version.
                            entry.ExtractToFile(fullPath, true);
                        }
                    });
                }

                try
                {
                    // Reached only when extraction did not throw; a failed delete of the temp
                    // archive is ignored.
                    File.Delete(zipFilePath);
                }
                catch
                {

                }
            });
        }

        /// <summary>
        /// Creates each queued file's folder if missing; repeated folders cost only an Exists
        /// check. A failed create is ignored and shows up later as a failed extraction into that
        /// folder.
        /// </summary>
        private void CreateFolders(List<FileInfoData> ToUpdate)
        {
            string gameFolder = AppDomain.CurrentDomain.BaseDirectory;

            foreach (var folderInfo in ToUpdate)
            {
                string folderPath = Path.Combine(gameFolder, folderInfo.file_folder);

                if (!Directory.Exists(folderPath))
                {
                    try
                    {
                        Directory.CreateDirectory(folderPath);
                    }
                    catch
                    {

                    }
                }
            }
        }

        /// <summary>
        /// Final reporting step for outcomes handled inside CheckClientStart. It sets the status
        /// text, zeroes the bar for cancel and low space, and leaves it as is otherwise. Controls
        /// are touched through Dispatcher.Invoke because this runs on background threads.
        /// CHECK_STATUS is cleared last so a new check can start.
        /// </summary>
        private void EndCheckFiles(ProgressTextType progressTextType)
        {
            Intermediate.ProgressText(progressTextType);

            switch (progressTextType)
            {
                case ProgressTextType.UpdateCancel:
                case ProgressTextType.AvailableFreeSpace:
                    Intermediate.ProgressPercent(0);
                    Intermediate.ProgressValueToZero();
                    break;
                case ProgressTextType.UpdateIsSuccess:
                    break;
                case ProgressTextType.UpdateGetInfo:
                    break;
                case ProgressTextType.UpdateCheckFiles:
                    break;
                case ProgressTextType.UpdateDownloadFiles:
                    break;
            }

            Intermediate.mainWindow.Dispatcher.Invoke(() =>
            {
                Intermediate.mainWindow.IsEnabledCheckButton(true);

                if (Intermediate.mainWindow.StopButton.IsEnabled)
                {
                    Intermediate.mainWindow.StopButton.IsEnabled = false;
                }
            });

            Intermediate.CHECK_STATUS = false;
        }

        /// <summary>
        /// Hashes the file with the Crc32 class from the drag-and-drop library's utilities and
        /// returns two lowercase hex characters per hash byte, e.g. byte 0x0A as "0a". Returns null
        /// on cancel, which the caller treats as a mismatch. FileShare.ReadWrite lets the file be
        /// read while other handles have it open for writing.
        /// </summary>
        private string ComputeCRC32Checksum(string file)
        {
            Crc32 crc32 = new Crc32();
            string hash = string.Empty;

            using (FileStream fileStream = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                if (cancellationToken.IsCancellationRequested)
                {
                    crc32.Dispose();
                    return null;
                }

                foreach (byte b in crc32.ComputeHash(fileStream))
                {
                    if (cancellationToken.IsCancellationRequested)
                    {
                        crc32.Dispose();
                        return null;
                    }

                    hash += b.ToString("x2").ToLower();
                }
            }

            crc32.Dispose();

            return hash;
        }

        private long CheckSize(string file)
        {
            FileInfo fileInfo = new FileInfo(file);
            return fileInfo.Length;
        }
    }
}
