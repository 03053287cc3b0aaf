/*
 * Pushes progress updates from any thread onto controls of one shared MainWindow, wrapping each
 * write in a synchronous Dispatcher.Invoke so the UI thread performs it while the caller waits.
 * Every visible string is chosen by Properties.Settings.Default.Language: 1 to 4 select the RU,
 * UA, PL and CN resources, and any other value falls back to EN. The progress bar is driven in
 * order: ProgressMaximum sets the range, ProgressValueToZero resets it, and ProgressValue adds
 * increments and returns a rounded percent that ProgressPercent can display. Speed and
 * remaining-time updates are throttled to one per second through two static timestamps.
 */
using System;

namespace PririVex
{
    public static class Intermediate
    {
        public static bool CHECK_STATUS = false;
        /// <summary>
        /// Every method here dereferences this field, so it must be assigned before the first
        /// progress call, or that call throws NullReferenceException.
        /// </summary>
        public static MainWindow mainWindow;
        /// <summary>
        /// Starts at UpdateIsSuccess and is overwritten by each ProgressText call, even when the
        /// stage has no matching text.
        /// </summary>
        public static ProgressTextType ProgressTextType = ProgressTextType.UpdateIsSuccess;
        public static string key = null;

        /// <summary>
        /// The number is shown with default formatting and no rounding, so 42.5 appears as "42.5%";
        /// passing ProgressValue's return keeps it to whole numbers.
        /// </summary>
        public static void ProgressPercent(double value)
        {
            mainWindow.ProgressPercent.Dispatcher.Invoke(() =>
            {
                mainWindow.ProgressPercent.Text = $"{value}%";
            });
        }

        /// <summary>
        /// Converts both byte counts to gibibytes by dividing by 1024³ and appends them to the
        /// download message. For example, 1073741824 downloaded of 3221225472 packed gives "
        /// (1.00/3.00)", with the gigabyte label after each number. If either count is zero or
        /// negative, only the plain message is shown.
        /// </summary>
        public static void UpdateDownloadFilesText(long packedsize, long totalBytesDownloaded)
        {
            string DownloadTotal = null;
            double packedsizeInGigaBytes = 0;
            double downloadInGigaBytes = 0;

            // Both counts must be positive; otherwise the sizes stay 0 and the checks inside the
            // dispatcher skip the suffix, so the start of a download shows no "(0.00/…)".
            if (packedsize > 0 && totalBytesDownloaded > 0)
            {
                // The 1024.0 literals make this a floating-point division; with integer division
                // any size under 1 GiB would truncate to 0 and hide the suffix.
                packedsizeInGigaBytes = packedsize / (1024.0 * 1024.0 * 1024.0);
                downloadInGigaBytes = totalBytesDownloaded / (1024.0 * 1024.0 * 1024.0);
            }

            mainWindow.ProgressText.Dispatcher.Invoke(() =>
            {
                // Each case repeats the same steps with its own resources, so a new language needs
                // its own case here and matching GigabyteMsg and UpdateDownloadFiles entries.
                switch (Properties.Settings.Default.Language)
                {
                    case 1:
                        if (packedsizeInGigaBytes > 0 && downloadInGigaBytes > 0)
                        {
                            DownloadTotal = $" ({downloadInGigaBytes:F2}{Properties.Resources.RU_GigabyteMsg}/{packedsizeInGigaBytes:F2}{Properties.Resources.RU_GigabyteMsg})";
                        }
                        // When no suffix was built, DownloadTotal is still null, and concatenating
                        // null adds nothing, leaving just the base message.
                        mainWindow.ProgressText.Text = Properties.Resources.RU_UpdateDownloadFiles + DownloadTotal;
                        break;
                    case 2:
                        if (packedsizeInGigaBytes > 0 && downloadInGigaBytes > 0)
                        {
                            DownloadTotal = $" ({downloadInGigaBytes:F2}{Properties.Resources.UA_GigabyteMsg}/{packedsizeInGigaBytes:F2}{Properties.Resources.UA_GigabyteMsg})";
                        }
                        mainWindow.ProgressText.Text = Properties.Resources.UA_UpdateDownloadFiles + DownloadTotal;
                        break;
                    case 3:
                        if (packedsizeInGigaBytes > 0 && downloadInGigaBytes > 0)
                        {
                            DownloadTotal = $" ({downloadInGigaBytes:F2}{Properties.Resources.PL_GigabyteMsg}/{packedsizeInGigaBytes:F2}{Properties.Resources.PL_GigabyteMsg})";
                        }
                        mainWindow.ProgressText.Text = Properties.Resources.PL_UpdateDownloadFiles + DownloadTotal;
                        break;
                    case 4:
                        if (packedsizeInGigaBytes > 0 && downloadInGigaBytes > 0)
                        {
                            DownloadTotal = $" ({downloadInGigaBytes:F2}{Properties.Resources.CN_GigabyteMsg}/{packedsizeInGigaBytes:F2}{Properties.Resources.CN_GigabyteMsg})";
                        }
                        mainWindow.ProgressText.Text = Properties.Resources.CN_UpdateDownloadFiles + DownloadTotal;
                        break;
                    // Any language value other than 1 to 4, including 0, uses English.
                    default:
                        if (packedsizeInGigaBytes > 0 && downloadInGigaBytes > 0)
                        {
                            DownloadTotal = $" ({downloadInGigaBytes:F2}{Properties.Resources.EN_GigabyteMsg}/{packedsizeInGigaBytes:F2}{Properties.Resources.EN_GigabyteMsg})";
                        }
                        mainWindow.ProgressText.Text = Properties.Resources.EN_UpdateDownloadFiles + DownloadTotal;
                        break;
                }
            });
        }

        /// <summary>
        /// Sets the status line for the given stage in the current language and records the stage
        /// in ProgressTextType, so a language change shows it again. A type with no matching case
        /// leaves the previous text on screen.
        /// </summary>
        public static void ProgressText(ProgressTextType type)
        {
            ProgressTextType = type;
            // Invoke is synchronous, so the field above and the on-screen text both reflect this
            // call before the method returns.
            mainWindow.ProgressText.Dispatcher.Invoke(() =>
            {
                // The outer switch picks the language and the inner one picks the stage. Each
                // language lists the same six stages, so a new stage must be added to all five
                // inner switches.
                switch (Properties.Settings.Default.Language)
                {
                    case 1:
                        switch (type)
                        {
                            case ProgressTextType.UpdateIsSuccess:
                                mainWindow.ProgressText.Text = Properties.Resources.RU_UpdateIsSuccess;
                                break;
                            case ProgressTextType.UpdateGetInfo:
                                mainWindow.ProgressText.Text = Properties.Resources.RU_UpdateGetInfo;
                                break;
                            case ProgressTextType.UpdateCheckFiles:
                                mainWindow.ProgressText.Text = Properties.Resources.RU_UpdateCheckFiles;
                                break;
                            case ProgressTextType.UpdateDownloadFiles:
                                mainWindow.ProgressText.Text = Properties.Resources.RU_UpdateDownloadFiles;
                                break;
                            case ProgressTextType.UpdateCancel:
                                mainWindow.ProgressText.Text = Properties.Resources.RU_UpdateCancel;
                                break;
                            case ProgressTextType.AvailableFreeSpace:
                                mainWindow.ProgressText.Text = Properties.Resources.RU_AvailableFreeSpace;
                                break;
                        }
                        break;
                    case 2:
                        switch (type)
                        {
                            case ProgressTextType.UpdateIsSuccess:
                                mainWindow.ProgressText.Text = Properties.Resources.UA_UpdateIsSuccess;
                                break;
                            case ProgressTextType.UpdateGetInfo:
                                mainWindow.ProgressText.Text = Properties.Resources.UA_UpdateGetInfo;
                                break;
                            case ProgressTextType.UpdateCheckFiles:
                                mainWindow.ProgressText.Text = Properties.Resources.UA_UpdateCheckFiles;
                                break;
                            case ProgressTextType.UpdateDownloadFiles:
                                mainWindow.ProgressText.Text = Properties.Resources.UA_UpdateDownloadFiles;
                                break;
                            case ProgressTextType.UpdateCancel:
                                mainWindow.ProgressText.Text = Properties.Resources.UA_UpdateCancel;
                                break;
                            case ProgressTextType.AvailableFreeSpace:
                                mainWindow.ProgressText.Text = Properties.Resources.UA_AvailableFreeSpace;
                                break;
                        }
                        break;
                    case 3:
                        switch (type)
                        {
                            case ProgressTextType.UpdateIsSuccess:
                                mainWindow.ProgressText.Text = Properties.Resources.PL_UpdateIsSuccess;
                                break;
                            case ProgressTextType.UpdateGetInfo:
                                mainWindow.ProgressText.Text = Properties.Resources.PL_UpdateGetInfo;
                                break;
                            case ProgressTextType.UpdateCheckFiles:
                                mainWindow.ProgressText.Text = Properties.Resources.PL_UpdateCheckFiles;
                                break;
                            case ProgressTextType.UpdateDownloadFiles:
                                mainWindow.ProgressText.Text = Properties.Resources.PL_UpdateDownloadFiles;
                                break;
                            case ProgressTextType.UpdateCancel:
                                mainWindow.ProgressText.Text = Properties.Resources.PL_UpdateCancel;
                                break;
                            case ProgressTextType.AvailableFreeSpace:
                                mainWindow.ProgressText.Text = Properties.Resources.PL_AvailableFreeSpace;
                                break;
                        }
                        break;
                    case 4:
                        switch (type)
                        {
                            case ProgressTextType.UpdateIsSuccess:
                                mainWindow.ProgressText.Text = Properties.Resources.CN_UpdateIsSuccess;
                                break;
                            case ProgressTextType.UpdateGetInfo:
                                mainWindow.ProgressText.Text = Properties.Resources.CN_UpdateGetInfo;
                                break;
                            case ProgressTextType.UpdateCheckFiles:
                                mainWindow.ProgressText.Text = Properties.Resources.CN_UpdateCheckFiles;
                                break;
                            case ProgressTextType.UpdateDownloadFiles:
                                mainWindow.ProgressText.Text = Properties.Resources.CN_UpdateDownloadFiles;
                                break;
                            case ProgressTextType.UpdateCancel:
                                mainWindow.ProgressText.Text = Properties.Resources.CN_UpdateCancel;
                                break;
                            case ProgressTextType.AvailableFreeSpace:
                                mainWindow.ProgressText.Text = Properties.Resources.CN_AvailableFreeSpace;
                                break;
                        }
                        break;
                    default:
                        switch (type)
                        {
                            case ProgressTextType.UpdateIsSuccess:
                                mainWindow.ProgressText.Text = Properties.Resources.EN_UpdateIsSuccess;
                                break;
                            case ProgressTextType.UpdateGetInfo:
                                mainWindow.ProgressText.Text = Properties.Resources.EN_UpdateGetInfo;
                                break;
                            case ProgressTextType.UpdateCheckFiles:
                                mainWindow.ProgressText.Text = Properties.Resources.EN_UpdateCheckFiles;
                                break;
                            case ProgressTextType.UpdateDownloadFiles:
                                mainWindow.ProgressText.Text = Properties.Resources.EN_UpdateDownloadFiles;
                                break;
                            case ProgressTextType.UpdateCancel:
                                mainWindow.ProgressText.Text = Properties.Resources.EN_UpdateCancel;
                                break;
                            case ProgressTextType.AvailableFreeSpace:
                                mainWindow.ProgressText.Text = Properties.Resources.EN_AvailableFreeSpace;
                                break;
                        }
                        break;
                }
            });
        }

        /// <summary>
        /// ProgressValue divides the bar's accumulated Value by this Maximum to compute its
        /// percent, so the range must be set before increments are added.
        /// </summary>
        public static void ProgressMaximum(double value)
        {
            mainWindow.MainProgressBar.Dispatcher.Invoke(() =>
            {
                mainWindow.MainProgressBar.Maximum = value;
            });
        }

        /// <summary>
        /// Only Value is reset; Maximum keeps its last setting, so a new run that needs a different
        /// range must also call ProgressMaximum.
        /// </summary>
        public static void ProgressValueToZero()
        {
            mainWindow.MainProgressBar.Dispatcher.Invoke(() =>
            {
                mainWindow.MainProgressBar.Value = 0;
            });
        }

        /// <summary>
        /// Adds value to the bar's current position rather than setting it, then returns position /
        /// Maximum × 100 rounded by Math.Round's default to-even rule. For example, with Maximum
        /// 200, adding 5 from 0 gives 2.5, which rounds to 2; with Maximum 1000, going from 250 to
        /// 375 gives 37.5, which rounds to 38. WPF's RangeBase coerces Value into its
        /// Minimum..Maximum range, so increments past the end report 100.
        /// </summary>
        public static double ProgressValue(double value)
        {
            // Assigned inside the lambda; this works only because Dispatcher.Invoke finishes the
            // lambda before the return below reads it.
            double percent = 0;
            mainWindow.MainProgressBar.Dispatcher.Invoke(() =>
            {
                mainWindow.MainProgressBar.Value += value;

                // An increment of 0 returns 0, not the current percent, so callers that poll with
                // 0 get 0 even mid-progress.
                if(value != 0)
                {
                    percent = Math.Round((mainWindow.MainProgressBar.Value / mainWindow.MainProgressBar.Maximum) * 100);
                }
            });

            return percent;
        }

        /// <summary>
        /// Speed and remaining time keep separate timestamps so each throttles on its own. MinValue
        /// makes the first update pass the one-second check.
        /// </summary>
        private static DateTime DownloadLastUpdateTime = DateTime.MinValue;
        private static DateTime RemainingLastUpdateTime = DateTime.MinValue;

        /// <summary>
        /// With clear set, the speed text is emptied at once, without the throttle and without
        /// touching the timestamp. Otherwise at most one update is shown per second, and calls
        /// within that second are dropped, not queued.
        /// </summary>
        public static void DownloadSpeed(double downloadSpeed, bool clear)
        {
            if (clear)
            {
                mainWindow.DownloadSpeedTextBlock.Dispatcher.Invoke(() =>
                {
                    mainWindow.DownloadSpeedTextBlock.Text = null;
                });
            }
            else
            {
                DateTime currentTime = DateTime.Now;
                // The gap is measured on the local clock with DateTime.Now, compared against the
                // time of the last displayed update.
                if ((currentTime - DownloadLastUpdateTime).TotalSeconds >= 1)
                {
                    DownloadLastUpdateTime = currentTime;
                    // Multiplying by 0.000008 equals × 8 ÷ 1,000,000, which turns bytes per second
                    // into decimal megabits per second; for example, 1,250,000 bytes/s shows as
                    // 10.00 with the Mbit label.
                    double downloadSpeedMbit = downloadSpeed * 0.000008;
                    mainWindow.DownloadSpeedTextBlock.Dispatcher.Invoke(() =>
                    {
                        switch (Properties.Settings.Default.Language)
                        {
                            case 1:
                                mainWindow.DownloadSpeedTextBlock.Text = $"{Properties.Resources.RU_DownloadSpeedMsg} {downloadSpeedMbit:F2}{Properties.Resources.RU_DownloadMbit}";
                                break;

                            case 2:
                                mainWindow.DownloadSpeedTextBlock.Text = $"{Properties.Resources.UA_DownloadSpeedMsg} {downloadSpeedMbit:F2}{Properties.Resources.UA_DownloadMbit}";
                                break;

                            case 3:
                                mainWindow.DownloadSpeedTextBlock.Text = $"{Properties.Resources.PL_DownloadSpeedMsg} {downloadSpeedMbit:F2}{Properties.Resources.PL_DownloadMbit}";
                                break;

                            case 4:
                                mainWindow.DownloadSpeedTextBlock.Text = $"{Properties.Resources.CN_DownloadSpeedMsg} {downloadSpeedMbit:F2}{Properties.Resources.CN_DownloadMbit}";
                                break;

                            default:
                                mainWindow.DownloadSpeedTextBlock.Text = $"{Properties.Resources.EN_DownloadSpeedMsg} {downloadSpeedMbit:F2}{Properties.Resources.EN_DownloadMbit}";
                                break;
                        }
                    });
                }
            }
        }

        /// <summary>
        /// With clear set, both the label and the value are emptied at once. Otherwise the display
        /// is throttled to one update per second, like DownloadSpeed, using its own timestamp.
        /// </summary>
        public static void RemainingTime(double remainingTime, bool clear)
        {
            if (clear)
            {
                mainWindow.TimeMsgTextBlock.Dispatcher.Invoke(() =>
                {
                    mainWindow.TimeMsgTextBlock.Text = null;
                });

                mainWindow.TimeValueTextBlock.Dispatcher.Invoke(() =>
                {
                    mainWindow.TimeValueTextBlock.Text = null;
                });
            }
            else
            {
                DateTime currentTime = DateTime.Now;
                if ((currentTime - RemainingLastUpdateTime).TotalSeconds >= 1)
                {
                    // The timestamp is stored before the conversion below. If TimeSpan.FromSeconds
                    // throws on NaN or an out-of-range value, the next attempt still waits a full
                    // second.
                    RemainingLastUpdateTime = currentTime;
                    // The value is taken as seconds and shown in whole hours, so 90000 seconds
                    // (25 hours) shows as 25:00:00.
                    TimeSpan timeSpan = TimeSpan.FromSeconds(remainingTime);
                    mainWindow.TimeMsgTextBlock.Dispatcher.Invoke(() =>
                    {
                        // The label is written only while it is empty, so it keeps the language it
                        // was first shown in until a clear call empties it.
                        if (string.IsNullOrEmpty(mainWindow.TimeMsgTextBlock.Text))
                        {
                            switch (Properties.Settings.Default.Language)
                            {
                                case 1:
                                    mainWindow.TimeMsgTextBlock.Text = Properties.Resources.RU_TimeRemaining;
                                    break;
                                case 2:
                                    mainWindow.TimeMsgTextBlock.Text = Properties.Resources.UA_TimeRemaining;
                                    break;
                                case 3:
                                    mainWindow.TimeMsgTextBlock.Text = Properties.Resources.PL_TimeRemaining;
                                    break;
                                case 4:
                                    mainWindow.TimeMsgTextBlock.Text = Properties.Resources.CN_TimeRemaining;
                                    break;
                                default:
                                    mainWindow.TimeMsgTextBlock.Text = Properties.Resources.EN_TimeRemaining;
                                    break;
                            }
                        }
                    });

                    mainWindow.TimeValueTextBlock.Dispatcher.Invoke(() =>
                    {
                        // Hours come from truncating TotalHours, while minutes and seconds come
                        // from the span's own components, so fractions of a second are dropped;
                        // for example, 3725.7 seconds shows as 01:02:05.
                        mainWindow.TimeValueTextBlock.Text = $@"{(int)timeSpan.TotalHours:00}:{timeSpan:mm\:ss}";
                    });
                }
            }
        }
    }
}
