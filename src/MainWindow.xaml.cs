/*
 * Runs the main window of a game client: it switches the interface language and the game mode,
 * starts file checks of the client, launches it, and keeps a saved account list for each mode.
 * Each account is one tab-separated string of name, encrypted login and encrypted password, held
 * in Settings.Default.AccountsSeason or AccountsEternal; GameType 2 selects Eternal and any other
 * value Season. AccountItems mirrors the current mode's collection, and CheckAccounts rebuilds it
 * after adds, edits, deletes and mode switches, while Drop reorders both lists in step. Row
 * buttons carry the entry index in their Uid, which the dialog confirm handlers parse back, and
 * Settings.Default is saved right after each change.
 */
using PririVex.Properties;
using GongSolutions.Wpf.DragDrop;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace PririVex
{
    /// <summary>
    /// Логика взаимодействия для MainWindow.xaml
    /// </summary>
    public partial class MainWindow : IDropTarget
    {
        /// <summary>
        /// Applies language code lang to the whole window and stores it. The codes are 1 Russian, 2
        /// Ukrainian, 3 Polish and 4 Chinese; any other value means English and is saved as 0, so a
        /// call with 7 leaves Language at 0. Besides the language buttons, it is called from the
        /// constructor, after a switch to Eternal mode, after a delete and when a row is
        /// unselected, because the ChangeLangTo methods also reset the play label whenever no row
        /// is selected.
        /// </summary>
        public void ChangeLocalization(int lang)
        {
            if (LanguagePopup.IsOpen)
            {
                LanguagePopup.IsOpen = false;
            }
            if (ChangeGameTypePopup.IsOpen)
            {
                ChangeGameTypePopup.IsOpen = false;
            }
            // All five buttons are re-enabled first, so that after the switch below only the
            // active language's button stays disabled and cannot be clicked again.
            LanguageBtnEnabled();
            switch (lang)
            {
                case 1:
                    Settings.Default.Language = 1;
                    LanguageRusBtn.IsEnabled = false;
                    ChangeLangToRussian();
                    break;
                case 2:
                    Settings.Default.Language = 2;
                    LanguageUkrBtn.IsEnabled = false;
                    ChangeLangToUkrainian();
                    break;
                case 3:
                    Settings.Default.Language = 3;
                    LanguagePolBtn.IsEnabled = false;
                    ChangeLangToPolish();
                    break;
                case 4:
                    Settings.Default.Language = 4;
                    LanguageChiBtn.IsEnabled = false;
                    ChangeLangToChinese();
                    break;
                default:
                    Settings.Default.Language = 0;
                    LanguageEngBtn.IsEnabled = false;
                    ChangeLangToEnglish();
                    break;
            }
            // Each branch above writes Language itself, so this single save persists whichever
            // code was chosen, including the 0 stored for unknown values.
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Puts every language button back to enabled; ChangeLocalization then disables the one for
        /// the language just chosen.
        /// </summary>
        private void LanguageBtnEnabled()
        {
            LanguageEngBtn.IsEnabled = true;
            LanguageRusBtn.IsEnabled = true;
            LanguageUkrBtn.IsEnabled = true;
            LanguagePolBtn.IsEnabled = true;
            LanguageChiBtn.IsEnabled = true;
        }

        /// <summary>
        /// Sets every translated text in the window from the EN_ resources. The other four
        /// ChangeLangTo methods repeat these exact steps with their own prefix, so a new translated
        /// control has to be added to all five. ProgressText is rewritten only for the six listed
        /// ProgressTextType values and is left as it was for any other value. The method ends early
        /// when a row is selected, so the play label keeps the login that RadioButton_Click put
        /// there.
        /// </summary>
        private void ChangeLangToEnglish()
        {
            FullCheckBtn.Content = PririVex.Properties.Resources.EN_LangFullCheckBtn;
            FastCheckBtn.Content = PririVex.Properties.Resources.EN_LangFastCheckBtn;
            PlayMainLabelBtn.Text = PririVex.Properties.Resources.EN_LangPlayCheckBtn;
            SeasonChangeBtn.Content = PririVex.Properties.Resources.EN_LangSeasonChangeBtn;
            EternalChangeBtn.Content = PririVex.Properties.Resources.EN_LangEternalChangeBtn;
            SettingLabel.Content = PririVex.Properties.Resources.EN_LangSettingLabel;
            LinkTermsBtn.Text = PririVex.Properties.Resources.EN_LinkTermsBtn;
            LinkSupportBtn.Text = PririVex.Properties.Resources.EN_LinkSupportBtn;
            LinkFAQBtn.Text = PririVex.Properties.Resources.EN_LinkFAQBtn;
            LinkForumBtn.Text = PririVex.Properties.Resources.EN_LinkForumBtn;
            LinkWikiBtn.Text = PririVex.Properties.Resources.EN_LinkWikiBtn;
            AddAccountBtn.Content = PririVex.Properties.Resources.EN_AddAccountBtn;
            ControlServerLabel.Content = PririVex.Properties.Resources.EN_ControlServerLabel;
            AddAccountLoginLabel.Content = PririVex.Properties.Resources.EN_SettingAccountLoginLabel;
            AddAccountPasswordLabel.Content = PririVex.Properties.Resources.EN_SettingAccountPasswordLabel;
            AddAccountNameLabel.Content = PririVex.Properties.Resources.EN_SettingAccountNameLabel;
            AddAccountYesBtn.Content = PririVex.Properties.Resources.EN_SettingAccountYesBtn;
            AddAccountNoBtn.Content = PririVex.Properties.Resources.EN_SettingAccountNoBtn;
            SettingAccountLoginLabel.Content = PririVex.Properties.Resources.EN_SettingAccountLoginLabel;
            SettingAccountPasswordLabel.Content = PririVex.Properties.Resources.EN_SettingAccountPasswordLabel;
            SettingAccountNameLabel.Content = PririVex.Properties.Resources.EN_SettingAccountNameLabel;
            SettingAccountYesBtn.Content = PririVex.Properties.Resources.EN_SettingAccountYesBtn;
            SettingAccountNoBtn.Content = PririVex.Properties.Resources.EN_SettingAccountNoBtn;
            DeleteAccountLabel.Content = PririVex.Properties.Resources.EN_DeleteAccountLabel;
            DeleteAccountYesBtn.Content = PririVex.Properties.Resources.EN_DeleteAccountYesBtn;
            DeleteAccountNoBtn.Content = PririVex.Properties.Resources.EN_DeleteAccountNoBtn;
            PatchNotesButtonTextBlock.Text = PririVex.Properties.Resources.EN_PatchNotesButtonTextBlock;
            LightPatchTextBlock.Text = PririVex.Properties.Resources.EN_LightPatchTextBlock;
            BalanceTextBlock.Text = PririVex.Properties.Resources.EN_BalanceTextBlock;
            // Replaced only when it already shows text, so a language switch does not make an
            // empty time message appear.
            if (!string.IsNullOrEmpty(TimeMsgTextBlock.Text)) { TimeMsgTextBlock.Text = PririVex.Properties.Resources.EN_TimeRemaining; }
            // The mode button shows the Eternal text for GameType 2 and the Season text for any
            // other value, followed by a down arrow.
            if (Settings.Default.GameType == 2)
            {
                ChangeGameTypeBtn.Content = PririVex.Properties.Resources.EN_LangEternalChangeBtn + " ▼";
            }
            else
            {
                ChangeGameTypeBtn.Content = PririVex.Properties.Resources.EN_LangSeasonChangeBtn + " ▼";
            }
            // Intermediate.ProgressTextType records which status message is on screen, so the
            // current status is translated in place instead of being cleared.
            switch (Intermediate.ProgressTextType)
            {
                case ProgressTextType.UpdateIsSuccess:
                    ProgressText.Text = PririVex.Properties.Resources.EN_UpdateIsSuccess;
                    break;
                case ProgressTextType.UpdateGetInfo:
                    ProgressText.Text = PririVex.Properties.Resources.EN_UpdateGetInfo;
                    break;
                case ProgressTextType.UpdateCheckFiles:
                    ProgressText.Text = PririVex.Properties.Resources.EN_UpdateCheckFiles;
                    break;
                case ProgressTextType.UpdateDownloadFiles:
                    ProgressText.Text = PririVex.Properties.Resources.EN_UpdateDownloadFiles;
                    break;
                case ProgressTextType.UpdateCancel:
                    ProgressText.Text = PririVex.Properties.Resources.EN_UpdateCancel;
                    break;
                case ProgressTextType.AvailableFreeSpace:
                    ProgressText.Text = PririVex.Properties.Resources.EN_AvailableFreeSpace;
                    break;
            }
            // A selected row means the play label shows that row's login, so the method returns
            // here and leaves it alone; any step placed after this loop is skipped whenever a row
            // is selected.
            foreach (AccountItem item in AccountListView.Items)
            {
                if (item.IsSelected)
                {
                    return;
                }
            }
            // Reached only when no row is selected, for example in the constructor, where
            // ChangeLocalization runs before CheckAccounts has filled the list.
            PlayAccountLabelBtn.Text = PririVex.Properties.Resources.EN_PlayAccountLabelBtn;
        }

        /// <summary>
        /// Russian counterpart of ChangeLangToEnglish using the RU_ resources; it sets the same
        /// controls in the same order and ends with the same early return for a selected row.
        /// </summary>
        private void ChangeLangToRussian()
        {
            FullCheckBtn.Content = PririVex.Properties.Resources.RU_LangFullCheckBtn;
            FastCheckBtn.Content = PririVex.Properties.Resources.RU_LangFastCheckBtn;
            PlayMainLabelBtn.Text = PririVex.Properties.Resources.RU_LangPlayCheckBtn;
            SeasonChangeBtn.Content = PririVex.Properties.Resources.RU_LangSeasonChangeBtn;
            EternalChangeBtn.Content = PririVex.Properties.Resources.RU_LangEternalChangeBtn;
            SettingLabel.Content = PririVex.Properties.Resources.RU_LangSettingLabel;
            LinkTermsBtn.Text = PririVex.Properties.Resources.RU_LinkTermsBtn;
            LinkSupportBtn.Text = PririVex.Properties.Resources.RU_LinkSupportBtn;
            LinkFAQBtn.Text = PririVex.Properties.Resources.RU_LinkFAQBtn;
            LinkForumBtn.Text = PririVex.Properties.Resources.RU_LinkForumBtn;
            LinkWikiBtn.Text = PririVex.Properties.Resources.RU_LinkWikiBtn;
            AddAccountBtn.Content = PririVex.Properties.Resources.RU_AddAccountBtn;
            ControlServerLabel.Content = PririVex.Properties.Resources.RU_ControlServerLabel;
            AddAccountLoginLabel.Content = PririVex.Properties.Resources.RU_SettingAccountLoginLabel;
            AddAccountPasswordLabel.Content = PririVex.Properties.Resources.RU_SettingAccountPasswordLabel;
            AddAccountNameLabel.Content = PririVex.Properties.Resources.RU_SettingAccountNameLabel;
            AddAccountYesBtn.Content = PririVex.Properties.Resources.RU_SettingAccountYesBtn;
            AddAccountNoBtn.Content = PririVex.Properties.Resources.RU_SettingAccountNoBtn;
            SettingAccountLoginLabel.Content = PririVex.Properties.Resources.RU_SettingAccountLoginLabel;
            SettingAccountPasswordLabel.Content = PririVex.Properties.Resources.RU_SettingAccountPasswordLabel;
            SettingAccountNameLabel.Content = PririVex.Properties.Resources.RU_SettingAccountNameLabel;
            SettingAccountYesBtn.Content = PririVex.Properties.Resources.RU_SettingAccountYesBtn;
            SettingAccountNoBtn.Content = PririVex.Properties.Resources.RU_SettingAccountNoBtn;
            DeleteAccountLabel.Content = PririVex.Properties.Resources.RU_DeleteAccountLabel;
            DeleteAccountYesBtn.Content = PririVex.Properties.Resources.RU_DeleteAccountYesBtn;
            DeleteAccountNoBtn.Content = PririVex.Properties.Resources.RU_DeleteAccountNoBtn;
            PatchNotesButtonTextBlock.Text = PririVex.Properties.Resources.RU_PatchNotesButtonTextBlock;
            LightPatchTextBlock.Text = PririVex.Properties.Resources.RU_LightPatchTextBlock;
            BalanceTextBlock.Text = PririVex.Properties.Resources.RU_BalanceTextBlock;
            // As in every language method, an empty time message stays empty.
            if (!string.IsNullOrEmpty(TimeMsgTextBlock.Text)) { TimeMsgTextBlock.Text = PririVex.Properties.Resources.RU_TimeRemaining; }
            if (Settings.Default.GameType == 2)
            {
                ChangeGameTypeBtn.Content = PririVex.Properties.Resources.RU_LangEternalChangeBtn + " ▼";
            }
            else
            {
                ChangeGameTypeBtn.Content = PririVex.Properties.Resources.RU_LangSeasonChangeBtn + " ▼";
            }
            switch (Intermediate.ProgressTextType)
            {
                case ProgressTextType.UpdateIsSuccess:
                    ProgressText.Text = PririVex.Properties.Resources.RU_UpdateIsSuccess;
                    break;
                case ProgressTextType.UpdateGetInfo:
                    ProgressText.Text = PririVex.Properties.Resources.RU_UpdateGetInfo;
                    break;
                case ProgressTextType.UpdateCheckFiles:
                    ProgressText.Text = PririVex.Properties.Resources.RU_UpdateCheckFiles;
                    break;
                case ProgressTextType.UpdateDownloadFiles:
                    ProgressText.Text = PririVex.Properties.Resources.RU_UpdateDownloadFiles;
                    break;
                case ProgressTextType.UpdateCancel:
                    ProgressText.Text = PririVex.Properties.Resources.RU_UpdateCancel;
                    break;
                case ProgressTextType.AvailableFreeSpace:
                    ProgressText.Text = PririVex.Properties.Resources.RU_AvailableFreeSpace;
                    break;
            }
            // A selected row keeps its login on the play label, so the generic RU_ text below is
            // only set when nothing is selected.
            foreach (AccountItem item in AccountListView.Items)
            {
                if (item.IsSelected)
                {
                    return;
                }
            }
            PlayAccountLabelBtn.Text = PririVex.Properties.Resources.RU_PlayAccountLabelBtn;
        }

        /// <summary>
        /// Ukrainian counterpart of ChangeLangToEnglish using the UA_ resources; ChangeLocalization
        /// calls it for code 2.
        /// </summary>
        private void ChangeLangToUkrainian()
        {
            FullCheckBtn.Content = PririVex.Properties.Resources.UA_LangFullCheckBtn;
            FastCheckBtn.Content = PririVex.Properties.Resources.UA_LangFastCheckBtn;
            PlayMainLabelBtn.Text = PririVex.Properties.Resources.UA_LangPlayCheckBtn;
            SeasonChangeBtn.Content = PririVex.Properties.Resources.UA_LangSeasonChangeBtn;
            EternalChangeBtn.Content = PririVex.Properties.Resources.UA_LangEternalChangeBtn;
            SettingLabel.Content = PririVex.Properties.Resources.UA_LangSettingLabel;
            LinkTermsBtn.Text = PririVex.Properties.Resources.UA_LinkTermsBtn;
            LinkSupportBtn.Text = PririVex.Properties.Resources.UA_LinkSupportBtn;
            LinkFAQBtn.Text = PririVex.Properties.Resources.UA_LinkFAQBtn;
            LinkForumBtn.Text = PririVex.Properties.Resources.UA_LinkForumBtn;
            LinkWikiBtn.Text = PririVex.Properties.Resources.UA_LinkWikiBtn;
            AddAccountBtn.Content = PririVex.Properties.Resources.UA_AddAccountBtn;
            ControlServerLabel.Content = PririVex.Properties.Resources.UA_ControlServerLabel;
            AddAccountLoginLabel.Content = PririVex.Properties.Resources.UA_SettingAccountLoginLabel;
            AddAccountPasswordLabel.Content = PririVex.Properties.Resources.UA_SettingAccountPasswordLabel;
            AddAccountNameLabel.Content = PririVex.Properties.Resources.UA_SettingAccountNameLabel;
            AddAccountYesBtn.Content = PririVex.Properties.Resources.UA_SettingAccountYesBtn;
            AddAccountNoBtn.Content = PririVex.Properties.Resources.UA_SettingAccountNoBtn;
            SettingAccountLoginLabel.Content = PririVex.Properties.Resources.UA_SettingAccountLoginLabel;
            SettingAccountPasswordLabel.Content = PririVex.Properties.Resources.UA_SettingAccountPasswordLabel;
            SettingAccountNameLabel.Content = PririVex.Properties.Resources.UA_SettingAccountNameLabel;
            SettingAccountYesBtn.Content = PririVex.Properties.Resources.UA_SettingAccountYesBtn;
            SettingAccountNoBtn.Content = PririVex.Properties.Resources.UA_SettingAccountNoBtn;
            DeleteAccountLabel.Content = PririVex.Properties.Resources.UA_DeleteAccountLabel;
            DeleteAccountYesBtn.Content = PririVex.Properties.Resources.UA_DeleteAccountYesBtn;
            DeleteAccountNoBtn.Content = PririVex.Properties.Resources.UA_DeleteAccountNoBtn;
            PatchNotesButtonTextBlock.Text = PririVex.Properties.Resources.UA_PatchNotesButtonTextBlock;
            LightPatchTextBlock.Text = PririVex.Properties.Resources.UA_LightPatchTextBlock;
            BalanceTextBlock.Text = PririVex.Properties.Resources.UA_BalanceTextBlock;
            if (!string.IsNullOrEmpty(TimeMsgTextBlock.Text)) { TimeMsgTextBlock.Text = PririVex.Properties.Resources.UA_TimeRemaining; }
            if (Settings.Default.GameType == 2)
            {
                ChangeGameTypeBtn.Content = PririVex.Properties.Resources.UA_LangEternalChangeBtn + " ▼";
            }
            else
            {
                ChangeGameTypeBtn.Content = PririVex.Properties.Resources.UA_LangSeasonChangeBtn + " ▼";
            }
            switch (Intermediate.ProgressTextType)
            {
                case ProgressTextType.UpdateIsSuccess:
                    ProgressText.Text = PririVex.Properties.Resources.UA_UpdateIsSuccess;
                    break;
                case ProgressTextType.UpdateGetInfo:
                    ProgressText.Text = PririVex.Properties.Resources.UA_UpdateGetInfo;
                    break;
                case ProgressTextType.UpdateCheckFiles:
                    ProgressText.Text = PririVex.Properties.Resources.UA_UpdateCheckFiles;
                    break;
                case ProgressTextType.UpdateDownloadFiles:
                    ProgressText.Text = PririVex.Properties.Resources.UA_UpdateDownloadFiles;
                    break;
                case ProgressTextType.UpdateCancel:
                    ProgressText.Text = PririVex.Properties.Resources.UA_UpdateCancel;
                    break;
                case ProgressTextType.AvailableFreeSpace:
                    ProgressText.Text = PririVex.Properties.Resources.UA_AvailableFreeSpace;
                    break;
            }
            // Same early return as in the other language methods, so the selected login stays
            // visible after the switch.
            foreach (AccountItem item in AccountListView.Items)
            {
                if (item.IsSelected)
                {
                    return;
                }
            }
            PlayAccountLabelBtn.Text = PririVex.Properties.Resources.UA_PlayAccountLabelBtn;
        }

        /// <summary>
        /// Polish counterpart of ChangeLangToEnglish using the PL_ resources; ChangeLocalization
        /// calls it for code 3.
        /// </summary>
        private void ChangeLangToPolish()
        {
            FullCheckBtn.Content = PririVex.Properties.Resources.PL_LangFullCheckBtn;
            FastCheckBtn.Content = PririVex.Properties.Resources.PL_LangFastCheckBtn;
            PlayMainLabelBtn.Text = PririVex.Properties.Resources.PL_LangPlayCheckBtn;
            SeasonChangeBtn.Content = PririVex.Properties.Resources.PL_LangSeasonChangeBtn;
            EternalChangeBtn.Content = PririVex.Properties.Resources.PL_LangEternalChangeBtn;
            SettingLabel.Content = PririVex.Properties.Resources.PL_LangSettingLabel;
            LinkTermsBtn.Text = PririVex.Properties.Resources.PL_LinkTermsBtn;
            LinkSupportBtn.Text = PririVex.Properties.Resources.PL_LinkSupportBtn;
            LinkFAQBtn.Text = PririVex.Properties.Resources.PL_LinkFAQBtn;
            LinkForumBtn.Text = PririVex.Properties.Resources.PL_LinkForumBtn;
            LinkWikiBtn.Text = PririVex.Properties.Resources.PL_LinkWikiBtn;
            AddAccountBtn.Content = PririVex.Properties.Resources.PL_AddAccountBtn;
            ControlServerLabel.Content = PririVex.Properties.Resources.PL_ControlServerLabel;
            AddAccountLoginLabel.Content = PririVex.Properties.Resources.PL_SettingAccountLoginLabel;
            AddAccountPasswordLabel.Content = PririVex.Properties.Resources.PL_SettingAccountPasswordLabel;
            AddAccountNameLabel.Content = PririVex.Properties.Resources.PL_SettingAccountNameLabel;
            AddAccountYesBtn.Content = PririVex.Properties.Resources.PL_SettingAccountYesBtn;
            AddAccountNoBtn.Content = PririVex.Properties.Resources.PL_SettingAccountNoBtn;
            SettingAccountLoginLabel.Content = PririVex.Properties.Resources.PL_SettingAccountLoginLabel;
            SettingAccountPasswordLabel.Content = PririVex.Properties.Resources.PL_SettingAccountPasswordLabel;
            SettingAccountNameLabel.Content = PririVex.Properties.Resources.PL_SettingAccountNameLabel;
            SettingAccountYesBtn.Content = PririVex.Properties.Resources.PL_SettingAccountYesBtn;
            SettingAccountNoBtn.Content = PririVex.Properties.Resources.PL_SettingAccountNoBtn;
            DeleteAccountLabel.Content = PririVex.Properties.Resources.PL_DeleteAccountLabel;
            DeleteAccountYesBtn.Content = PririVex.Properties.Resources.PL_DeleteAccountYesBtn;
            DeleteAccountNoBtn.Content = PririVex.Properties.Resources.PL_DeleteAccountNoBtn;
            PatchNotesButtonTextBlock.Text = PririVex.Properties.Resources.PL_PatchNotesButtonTextBlock;
            LightPatchTextBlock.Text = PririVex.Properties.Resources.PL_LightPatchTextBlock;
            BalanceTextBlock.Text = PririVex.Properties.Resources.PL_BalanceTextBlock;
            if (!string.IsNullOrEmpty(TimeMsgTextBlock.Text)) { TimeMsgTextBlock.Text = PririVex.Properties.Resources.PL_TimeRemaining; }
            if (Settings.Default.GameType == 2)
            {
                ChangeGameTypeBtn.Content = PririVex.Properties.Resources.PL_LangEternalChangeBtn + " ▼";
            }
            else
            {
                ChangeGameTypeBtn.Content = PririVex.Properties.Resources.PL_LangSeasonChangeBtn + " ▼";
            }
            switch (Intermediate.ProgressTextType)
            {
                case ProgressTextType.UpdateIsSuccess:
                    ProgressText.Text = PririVex.Properties.Resources.PL_UpdateIsSuccess;
                    break;
                case ProgressTextType.UpdateGetInfo:
                    ProgressText.Text = PririVex.Properties.Resources.PL_UpdateGetInfo;
                    break;
                case ProgressTextType.UpdateCheckFiles:
                    ProgressText.Text = PririVex.Properties.Resources.PL_UpdateCheckFiles;
                    break;
                case ProgressTextType.UpdateDownloadFiles:
                    ProgressText.Text = PririVex.Properties.Resources.PL_UpdateDownloadFiles;
                    break;
                case ProgressTextType.UpdateCancel:
                    ProgressText.Text = PririVex.Properties.Resources.PL_UpdateCancel;
                    break;
                case ProgressTextType.AvailableFreeSpace:
                    ProgressText.Text = PririVex.Properties.Resources.PL_AvailableFreeSpace;
                    break;
            }
            // Same early return as in the other language methods, so the selected login stays
            // visible after the switch.
            foreach (AccountItem item in AccountListView.Items)
            {
                if (item.IsSelected)
                {
                    return;
                }
            }
            PlayAccountLabelBtn.Text = PririVex.Properties.Resources.PL_PlayAccountLabelBtn;
        }

        /// <summary>
        /// Chinese counterpart of ChangeLangToEnglish using the CN_ resources; ChangeLocalization
        /// calls it for code 4.
        /// </summary>
        private void ChangeLangToChinese()
        {
            FullCheckBtn.Content = PririVex.Properties.Resources.CN_LangFullCheckBtn;
            FastCheckBtn.Content = PririVex.Properties.Resources.CN_LangFastCheckBtn;
            PlayMainLabelBtn.Text = PririVex.Properties.Resources.CN_LangPlayCheckBtn;
            SeasonChangeBtn.Content = PririVex.Properties.Resources.CN_LangSeasonChangeBtn;
            EternalChangeBtn.Content = PririVex.Properties.Resources.CN_LangEternalChangeBtn;
            SettingLabel.Content = PririVex.Properties.Resources.CN_LangSettingLabel;
            LinkTermsBtn.Text = PririVex.Properties.Resources.CN_LinkTermsBtn;
            LinkSupportBtn.Text = PririVex.Properties.Resources.CN_LinkSupportBtn;
            LinkFAQBtn.Text = PririVex.Properties.Resources.CN_LinkFAQBtn;
            LinkForumBtn.Text = PririVex.Properties.Resources.CN_LinkForumBtn;
            LinkWikiBtn.Text = PririVex.Properties.Resources.CN_LinkWikiBtn;
            AddAccountBtn.Content = PririVex.Properties.Resources.CN_AddAccountBtn;
            ControlServerLabel.Content = PririVex.Properties.Resources.CN_ControlServerLabel;
            AddAccountLoginLabel.Content = PririVex.Properties.Resources.CN_SettingAccountLoginLabel;
            AddAccountPasswordLabel.Content = PririVex.Properties.Resources.CN_SettingAccountPasswordLabel;
            AddAccountNameLabel.Content = PririVex.Properties.Resources.CN_SettingAccountNameLabel;
            AddAccountYesBtn.Content = PririVex.Properties.Resources.CN_SettingAccountYesBtn;
            AddAccountNoBtn.Content = PririVex.Properties.Resources.CN_SettingAccountNoBtn;
            SettingAccountLoginLabel.Content = PririVex.Properties.Resources.CN_SettingAccountLoginLabel;
            SettingAccountPasswordLabel.Content = PririVex.Properties.Resources.CN_SettingAccountPasswordLabel;
            SettingAccountNameLabel.Content = PririVex.Properties.Resources.CN_SettingAccountNameLabel;
            SettingAccountYesBtn.Content = PririVex.Properties.Resources.CN_SettingAccountYesBtn;
            SettingAccountNoBtn.Content = PririVex.Properties.Resources.CN_SettingAccountNoBtn;
            DeleteAccountLabel.Content = PririVex.Properties.Resources.CN_DeleteAccountLabel;
            DeleteAccountYesBtn.Content = PririVex.Properties.Resources.CN_DeleteAccountYesBtn;
            DeleteAccountNoBtn.Content = PririVex.Properties.Resources.CN_DeleteAccountNoBtn;
            PatchNotesButtonTextBlock.Text = PririVex.Properties.Resources.CN_PatchNotesButtonTextBlock;
            LightPatchTextBlock.Text = PririVex.Properties.Resources.CN_LightPatchTextBlock;
            BalanceTextBlock.Text = PririVex.Properties.Resources.CN_BalanceTextBlock;
            if (!string.IsNullOrEmpty(TimeMsgTextBlock.Text)) { TimeMsgTextBlock.Text = PririVex.Properties.Resources.CN_TimeRemaining; }
            if (Settings.Default.GameType == 2)
            {
                ChangeGameTypeBtn.Content = PririVex.Properties.Resources.CN_LangEternalChangeBtn + " ▼";
            }
            else
            {
                ChangeGameTypeBtn.Content = PririVex.Properties.Resources.CN_LangSeasonChangeBtn + " ▼";
            }
            switch (Intermediate.ProgressTextType)
            {
                case ProgressTextType.UpdateIsSuccess:
                    ProgressText.Text = PririVex.Properties.Resources.CN_UpdateIsSuccess;
                    break;
                case ProgressTextType.UpdateGetInfo:
                    ProgressText.Text = PririVex.Properties.Resources.CN_UpdateGetInfo;
                    break;
                case ProgressTextType.UpdateCheckFiles:
                    ProgressText.Text = PririVex.Properties.Resources.CN_UpdateCheckFiles;
                    break;
                case ProgressTextType.UpdateDownloadFiles:
                    ProgressText.Text = PririVex.Properties.Resources.CN_UpdateDownloadFiles;
                    break;
                case ProgressTextType.UpdateCancel:
                    ProgressText.Text = PririVex.Properties.Resources.CN_UpdateCancel;
                    break;
                case ProgressTextType.AvailableFreeSpace:
                    ProgressText.Text = PririVex.Properties.Resources.CN_AvailableFreeSpace;
                    break;
            }
            // Same early return as in the other language methods, so the selected login stays
            // visible after the switch.
            foreach (AccountItem item in AccountListView.Items)
            {
                if (item.IsSelected)
                {
                    return;
                }
            }
            PlayAccountLabelBtn.Text = PririVex.Properties.Resources.CN_PlayAccountLabelBtn;
        }

        /// <summary>
        /// Bound to the ListView. Each item's ID is its index in the settings string collection for
        /// the current mode, set by CheckAccounts and renewed by Drop.
        /// </summary>
        public ObservableCollection<AccountItem> AccountItems { get; set; }

        /// <summary>
        /// Cursor loaded from grab.cur in the constructor and applied by ListBox_GiveFeedback while
        /// a row is dragged.
        /// </summary>
        private Cursor grabCursor { get; set; }

        /// <summary>
        /// Source of the token handed to the running client check; StartClientCheck replaces it for
        /// each new run and StopButton_Click cancels it.
        /// </summary>
        private CancellationTokenSource cancellationTokenSource = new CancellationTokenSource();

        /// <summary>
        /// Sets up the window in an order the later steps rely on: controls, bound collection,
        /// language, non-null account collections, then the account rows and the mode buttons.
        /// </summary>
        public MainWindow()
        {
            // Must run first, since it creates every named control used in the rest of the
            // constructor.
            InitializeComponent();
            // Created before DataContext is set, so bindings to AccountItems find a collection as
            // soon as they are evaluated.
            AccountItems = new ObservableCollection<AccountItem>();
            DataContext = this;
            // Runs before CheckAccounts, so the play label gets the generic text while there are
            // no rows yet.
            ChangeLocalization(Settings.Default.Language);
            // Intermediate.key is assigned here, before CheckAccounts decrypts the saved logins
            // below.
            Intermediate.key = HardDriveInfo.GetHardDriveSerialNumber();
            // A click on the dimmed overlay closes whichever account dialog is open, the same as
            // its No button.
            DialogOverlay.MouseLeftButtonDown += (sender, e) => HideModalDialog();
            // Settings can hand back null collections; empty ones are created here so the Add,
            // indexer and RemoveAt calls in the account handlers have a collection to work on.
            if (Settings.Default.AccountsSeason == null)
            {
                Settings.Default.AccountsSeason = new System.Collections.Specialized.StringCollection();
            }
            if (Settings.Default.AccountsEternal == null)
            {
                Settings.Default.AccountsEternal = new System.Collections.Specialized.StringCollection();
            }
            CheckAccounts();
            // Shows the version as main and sub number from Settings, for example 3 and 12 give
            // "Version: 3.12".
            VerLabel.Content = $"Version: {Settings.Default.VersionMain}.{Settings.Default.VersionSub}";
            Intermediate.mainWindow = this;
            // With Maximum and Value both 1 the progress bar shows full while no check is running.
            MainProgressBar.Maximum = 1;
            MainProgressBar.Value = 1;
            // The button for the mode already active is disabled, so only a switch to the other
            // mode can be clicked; IsEnabledCheckButton keeps the same rule later.
            if (Settings.Default.GameType == 2)
            {
                EternalChangeBtn.IsEnabled = false;
            }
            else
            {
                SeasonChangeBtn.IsEnabled = false;
            }
            // grab.cur is read from the application's embedded resources through a pack URI and
            // kept for the whole lifetime of the window.
            var stream = Application.GetResourceStream(new Uri("pack://application:,,,/PririVex;component/Resources/grab.cur")).Stream;
            grabCursor = new Cursor(stream);
        }

        /// <summary>
        /// Closes the popups, then lets the user drag the window; WPF's DragMove requires the left
        /// mouse button to be down, which this handler is attached for.
        /// </summary>
        private void Mouse_Left_Bnt_Down(object sender, MouseButtonEventArgs e)
        {
            ClosePopup();
            DragMove();
        }

        /// <summary>
        /// When the window loses focus both popups are closed, so they are not left open over other
        /// windows.
        /// </summary>
        private void Window_Deactivated(object sender, EventArgs e)
        {
            ClosePopup();
        }

        /// <summary>
        /// Closes each popup that is open; nearly every handler calls it first so a popup never
        /// stays open across another action.
        /// </summary>
        private void ClosePopup()
        {
            if (LanguagePopup.IsOpen)
            {
                LanguagePopup.IsOpen = false;
            }
            if (ChangeGameTypePopup.IsOpen)
            {
                ChangeGameTypePopup.IsOpen = false;
            }
        }

        /// <summary>
        /// Settings are saved before the application shuts down so no pending change is lost.
        /// </summary>
        private void Exit_Btn_Click(object sender, RoutedEventArgs e)
        {
            Settings.Default.Save();
            Application.Current.Shutdown();
        }

        /// <summary>
        /// Toggles the window: when minimized it is restored, shown and activated; otherwise popups
        /// are closed and it is minimized.
        /// </summary>
        private void Hide_Btn_Click(object sender, RoutedEventArgs e)
        {
            if (WindowState == WindowState.Minimized)
            {
                WindowState = WindowState.Normal;
                Show();
                Activate();
            }
            else
            {
                ClosePopup();
                WindowState = WindowState.Minimized;
            }
        }

        /// <summary>
        /// Full check: closes popups and disables the check buttons, then StartClientCheck(false)
        /// starts the non-fast check.
        /// </summary>
        private void Full_Check_Btn_Click(object sender, RoutedEventArgs e)
        {
            ClosePopup();
            IsEnabledCheckButton(false);
            StartClientCheck(false);
        }

        /// <summary>
        /// Fast check: same path with checkType true; StartClientCheck closes popups and disables
        /// the buttons itself.
        /// </summary>
        private void Fast_Check_Btn_Click(object sender, RoutedEventArgs e)
        {
            StartClientCheck(true);
        }

        /// <summary>
        /// Starts one CheckClientFiles run unless Intermediate.CHECK_STATUS is true. The old token
        /// source is cancelled and disposed and a new one created, so each run gets a token that is
        /// not yet cancelled and StopButton_Click only reaches the current run. Nothing in this
        /// method enables the check buttons again; that takes a later IsEnabledCheckButton(true).
        /// </summary>
        private void StartClientCheck(bool checkType)
        {
            ClosePopup();
            if (!Intermediate.CHECK_STATUS)
            {
                IsEnabledCheckButton(false);
                StopButton.IsEnabled = true;
                cancellationTokenSource.Cancel();
                cancellationTokenSource.Dispose();
                cancellationTokenSource = new CancellationTokenSource();
                // checkType true selects the fast check and false the full one, matching the two
                // button handlers above.
                CheckClientFiles client = new CheckClientFiles
                {
                    checkType = checkType,
                    cancellationToken = cancellationTokenSource.Token
                };
                client.CheckClient();
            }
        }

        /// <summary>
        /// Cancels the current run's token; the button is disabled at once, and StartClientCheck
        /// enables it again for the next run.
        /// </summary>
        private void StopButton_Click(object sender, RoutedEventArgs e)
        {
            StopButton.IsEnabled = false;
            cancellationTokenSource.Cancel();
        }

        /// <summary>
        /// Enables or disables the check, play and mode controls together. On enabling, the mode
        /// buttons follow GameType as in the constructor: with GameType 2 only Season is clickable,
        /// otherwise only Eternal. On disabling both mode buttons are off, so the mode cannot
        /// change while a check is running.
        /// </summary>
        public void IsEnabledCheckButton(bool value)
        {
            ClosePopup();
            FullCheckBtn.IsEnabled = value;
            FastCheckBtn.IsEnabled = value;
            PlayCheckBtn.IsEnabled = value;
            ChangeGameTypeBtn.IsEnabled = value;
            if (value)
            {
                if (Settings.Default.GameType == 2)
                {
                    EternalChangeBtn.IsEnabled = false;
                    SeasonChangeBtn.IsEnabled = true;
                }
                else
                {
                    SeasonChangeBtn.IsEnabled = false;
                    EternalChangeBtn.IsEnabled = true;
                }
            }
            else
            {
                SeasonChangeBtn.IsEnabled = false;
                EternalChangeBtn.IsEnabled = false;
            }
        }

        /// <summary>
        /// True when the current mode's collection exists and has at least one entry; GameType 2
        /// selects AccountsEternal and any other value AccountsSeason.
        /// </summary>
        private bool CheckNullAccount()
        {
            if (Settings.Default.GameType == 2)
            {
                return Settings.Default.AccountsEternal != null && Settings.Default.AccountsEternal.Count > 0;
            }
            else
            {
                return Settings.Default.AccountsSeason != null && Settings.Default.AccountsSeason.Count > 0;
            }
        }

        /// <summary>
        /// Compares index with Count of the current mode's collection, using the same GameType
        /// choice; every caller here checks CheckNullAccount first, which makes sure the collection
        /// exists.
        /// </summary>
        private bool CheckIndexAccount(int index)
        {
            if (Settings.Default.GameType == 2)
            {
                return Settings.Default.AccountsEternal.Count >= index;
            }
            else
            {
                return Settings.Default.AccountsSeason.Count >= index;
            }
        }

        /// <summary>
        /// Launches system/L2.exe under the application's base folder and does nothing when that
        /// file is missing. If a row is selected, its ID picks the entry in the current mode's
        /// collection, and the decrypted login and password go to the client as ACCOUNT= and
        /// PASSWORD= arguments. With no selection, an entry without three fields, or an empty login
        /// or password, the client starts without arguments.
        /// </summary>
        private void Play_Check_Btn_Click
            (object sender, RoutedEventArgs e)
        {
            ClosePopup();
            string fullClientPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "system", "L2.exe");
            if (File.Exists(fullClientPath))
            {
                string account = null;
                string password = null;
                // Only the first selected row is used; the break ends the search after it even
                // when its entry could not be read.
                foreach (AccountItem item in AccountListView.Items)
                {
                    if (item.IsSelected)
                    {
                        if (CheckNullAccount() && CheckIndexAccount(item.ID))
                        {
                            string[] accountData;
                            if (Settings.Default.GameType == 2)
                            {
                                accountData = Settings.Default.AccountsEternal[item.ID].Split('\t');
                            }
                            else
                            {
                                accountData = Settings.Default.AccountsSeason[item.ID].Split('\t');
                            }
                            // A stored entry is name, encrypted login and encrypted password
                            // separated by tabs; any other field count leaves account and password
                            // null.
                            if (accountData.Length == 3)
                            {
                                account = IsEncryption.Decrypt(accountData[1]);
                                password = IsEncryption.Decrypt(accountData[2]);
                            }
                        }
                        break;
                    }
                }
                // Verb runas asks Windows to start the client elevated, which only works with
                // UseShellExecute true; the working directory is the client's own folder.
                ProcessStartInfo startInfo = new ProcessStartInfo
                {
                    UseShellExecute = true,
                    WorkingDirectory = Path.GetDirectoryName(fullClientPath),
                    FileName = fullClientPath,
                    Verb = "runas",
                };
                if (!string.IsNullOrEmpty(account) && !string.IsNullOrEmpty(password))
                {
                    startInfo.Arguments = $"ACCOUNT={account} PASSWORD={password}";
                }
                // Any exception from Process.Start, such as a declined elevation prompt, is caught
                // and ignored, so the window simply stays as it was.
                try
                {
                    Process.Start(startInfo);
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Closes only the language popup, so the two popups are not open at the same time; the
        /// game type popup itself is not changed here.
        /// </summary>
        private void ChangeGameTypeBtn_Click(object sender, RoutedEventArgs e)
        {
            if (LanguagePopup.IsOpen)
            {
                LanguagePopup.IsOpen = false;
            }
        }

        /// <summary>
        /// Switches to Season mode, stored as GameType 1, unless it is already active. The setting
        /// is saved, the mode buttons swap their enabled state, the play and mode labels are set in
        /// the current language and the list is reloaded from AccountsSeason. The play label is
        /// reset because CheckAccounts rebuilds every row unselected.
        /// </summary>
        private void Change_Season_Btn_Click(object sender, RoutedEventArgs e)
        {
            if (Settings.Default.GameType != 1)
            {
                ClosePopup();
                SeasonChangeBtn.IsEnabled = false;
                EternalChangeBtn.IsEnabled = true;
                Settings.Default.GameType = 1;
                Settings.Default.Save();
                // Language codes as in ChangeLocalization: 1 Russian, 2 Ukrainian, 3 Polish, 4
                // Chinese and any other value English.
                switch (Settings.Default.Language)
                {
                    case 1:
                        PlayAccountLabelBtn.Text = PririVex.Properties.Resources.RU_PlayAccountLabelBtn;
                        ChangeGameTypeBtn.Content = PririVex.Properties.Resources.RU_LangSeasonChangeBtn + " ▼";
                        break;
                    case 2:
                        PlayAccountLabelBtn.Text = PririVex.Properties.Resources.UA_PlayAccountLabelBtn;
                        ChangeGameTypeBtn.Content = PririVex.Properties.Resources.UA_LangSeasonChangeBtn + " ▼";
                        break;
                    case 3:
                        PlayAccountLabelBtn.Text = PririVex.Properties.Resources.PL_PlayAccountLabelBtn;
                        ChangeGameTypeBtn.Content = PririVex.Properties.Resources.PL_LangSeasonChangeBtn + " ▼";
                        break;
                    case 4:
                        PlayAccountLabelBtn.Text = PririVex.Properties.Resources.CN_PlayAccountLabelBtn;
                        ChangeGameTypeBtn.Content = PririVex.Properties.Resources.CN_LangSeasonChangeBtn + " ▼";
                        break;
                    default:
                        PlayAccountLabelBtn.Text = PririVex.Properties.Resources.EN_PlayAccountLabelBtn;
                        ChangeGameTypeBtn.Content = PririVex.Properties.Resources.EN_LangSeasonChangeBtn + " ▼";
                        break;
                }
                // Rebuilds the rows from AccountsSeason, so the Eternal rows disappear and IDs
                // again match positions in the Season collection.
                CheckAccounts();
            }
        }

        /// <summary>
        /// Switches to Eternal mode, stored as GameType 2, unless it is already active, with the
        /// same steps as the Season switch. In addition, ChangeLocalization runs before
        /// CheckAccounts, so every text is reapplied and Language is saved again.
        /// </summary>
        private void Change_Eternal_Btn_Click(object sender, RoutedEventArgs e)
        {
            if (Settings.Default.GameType != 2)
            {
                ClosePopup();
                SeasonChangeBtn.IsEnabled = true;
                EternalChangeBtn.IsEnabled = false;
                Settings.Default.GameType = 2;
                Settings.Default.Save();
                switch (Settings.Default.Language)
                {
                    case 1:
                        PlayAccountLabelBtn.Text = PririVex.Properties.Resources.RU_PlayAccountLabelBtn;
                        ChangeGameTypeBtn.Content = PririVex.Properties.Resources.RU_LangEternalChangeBtn + " ▼";
                        break;
                    case 2:
                        PlayAccountLabelBtn.Text = PririVex.Properties.Resources.UA_PlayAccountLabelBtn;
                        ChangeGameTypeBtn.Content = PririVex.Properties.Resources.UA_LangEternalChangeBtn + " ▼";
                        break;
                    case 3:
                        PlayAccountLabelBtn.Text = PririVex.Properties.Resources.PL_PlayAccountLabelBtn;
                        ChangeGameTypeBtn.Content = PririVex.Properties.Resources.PL_LangEternalChangeBtn + " ▼";
                        break;
                    case 4:
                        PlayAccountLabelBtn.Text = PririVex.Properties.Resources.CN_PlayAccountLabelBtn;
                        ChangeGameTypeBtn.Content = PririVex.Properties.Resources.CN_LangEternalChangeBtn + " ▼";
                        break;
                    default:
                        PlayAccountLabelBtn.Text = PririVex.Properties.Resources.EN_PlayAccountLabelBtn;
                        ChangeGameTypeBtn.Content = PririVex.Properties.Resources.EN_LangEternalChangeBtn + " ▼";
                        break;
                }
                ChangeLocalization(Settings.Default.Language);
                CheckAccounts();
            }
        }

        /// <summary>
        /// Closes the game type popup so only one popup is open; the language popup is left to the
        /// button.
        /// </summary>
        private void LanguageMenuBtn_Click(object sender, RoutedEventArgs e)
        {
            if (ChangeGameTypePopup.IsOpen)
            {
                ChangeGameTypePopup.IsOpen = false;
            }
        }

        /// <summary>
        /// Each language handler does nothing when the clicked language is already active;
        /// otherwise popups close and ChangeLocalization applies the code, 0 English, 1 Russian, 2
        /// Ukrainian, 3 Polish or 4 Chinese.
        /// </summary>
        private void LanguageEngBtn_Click(object sender, RoutedEventArgs e)
        {
            if (Settings.Default.Language != 0)
            {
                ClosePopup();
                ChangeLocalization(0);
            }
        }

        private void LanguageRusBtn_Click(object sender, RoutedEventArgs e)
        {
            if (Settings.Default.Language != 1)
            {
                ClosePopup();
                ChangeLocalization(1);
            }
        }

        private void LanguageUkrBtn_Click(object sender, RoutedEventArgs e)
        {
            if (Settings.Default.Language != 2)
            {
                ClosePopup();
                ChangeLocalization(2);
            }
        }

        private void LanguagePolBtn_Click(object sender, RoutedEventArgs e)
        {
            if (Settings.Default.Language != 3)
            {
                ClosePopup();
                ChangeLocalization(3);
            }
        }

        private void LanguageChiBtn_Click(object sender, RoutedEventArgs e)
        {
            if (Settings.Default.Language != 4)
            {
                ClosePopup();
                ChangeLocalization(4);
            }
        }

        /// <summary>
        /// The link handlers each open one fixed address through OpenUrlInBrowser, which closes the
        /// popups itself before starting the shell.
        /// </summary>
        private void QuasaTor_Link_Button_Click(object sender, RoutedEventArgs e)
        {
            ClosePopup();
            OpenUrlInBrowser("https://game-portal.example/");
        }

        private void Masterwork_Link_Button_Click(object sender, RoutedEventArgs e)
        {
            ClosePopup();
            OpenUrlInBrowser("https://game-portal.example/promo");
        }

        private void Open_Link_TermsOfUser(object sender, RoutedEventArgs e)
        {
            ClosePopup();
            OpenUrlInBrowser("https://game-portal.example/user_agreement");
        }

        private void Open_Link_Support(object sender, RoutedEventArgs e)
        {
            ClosePopup();
            OpenUrlInBrowser("https://game-portal.example/panel/support/");
        }

        private void Open_Link_FAQ(object sender, RoutedEventArgs e)
        {
            ClosePopup();
            OpenUrlInBrowser("https://game-portal.example/promo");
        }

        private void Open_Link_Forum(object sender, RoutedEventArgs e)
        {
            OpenUrlInBrowser("https://game-portal.example/forum/");
        }

        private void Open_Link_Wikipedia(object sender, RoutedEventArgs e)
        {
            OpenUrlInBrowser("https://game-portal.example/wiki/");
        }

        /// <summary>
        /// The social links work the same way; a failure to open any of them is swallowed by
        /// OpenUrlInBrowser.
        /// </summary>
        private void Open_LinkToMetaBtn(object sender, RoutedEventArgs e)
        {
            OpenUrlInBrowser("https://www.facebook.com/example.page");
        }

        private void Open_LinkToVKBtn(object sender, RoutedEventArgs e)
        {
            OpenUrlInBrowser("https://vk.com/example_group");
        }

        private void Open_LinkToDiskordBtn(object sender, RoutedEventArgs e)
        {
            OpenUrlInBrowser("https://discord.com/invite/INVITE_CODE");
        }

        private void Open_LinkToTelegramBtn(object sender, RoutedEventArgs e)
        {
            OpenUrlInBrowser("https://t.me/example_channel");
        }

        private void Open_LinkToTheBlueOysterBtn(object sender, RoutedEventArgs e)
        {
            OpenUrlInBrowser("https://t.me/example_chat");
        }

        private void Open_LinkPatchNotesButton(object sender, RoutedEventArgs e)
        {
            OpenUrlInBrowser("https://game-portal.example/forum/topic/patch-notes/");
        }

        private void Open_LinkBalanceButton(object sender, RoutedEventArgs e)
        {
            OpenUrlInBrowser("https://game-portal.example/panel/shop");
        }

        /// <summary>
        /// With UseShellExecute true the shell opens the address with the system's default handler
        /// for it, usually the browser. Any exception from Process.Start is caught and ignored, so
        /// a failed open has no visible effect.
        /// </summary>
        private void OpenUrlInBrowser(string url)
        {
            ClosePopup();
            var processStartInfo = new ProcessStartInfo
            {
                FileName = url,
                UseShellExecute = true
            };
            try
            {
                Process.Start(processStartInfo);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Clears the three input boxes so the dialog never shows text from an earlier use, then
        /// shows the overlay and the add dialog; the entry is only written by
        /// Account_Add_Yes_Button_Click.
        /// </summary>
        private void Account_Add_Button_Click(object sender, RoutedEventArgs e)
        {
            ClosePopup();
            AddAccountLoginTextBox.Clear();
            AddAccountPasswordTextBox.Clear();
            AddAccountNameTextBox.Clear();
            DialogOverlay.Visibility = Visibility.Visible;
            AddAccountDialog.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Appends one entry to the current mode's collection: the name in plain text and the login
        /// and password encrypted, joined by tabs. After saving, CheckAccounts rebuilds the rows
        /// and removes the entry again if it is not valid; with an empty name the entry is saved,
        /// then removed and saved once more, so no row appears. The dialog closes in every case.
        /// </summary>
        private void Account_Add_Yes_Button_Click(object sender, RoutedEventArgs e)
        {
            string accountName = AddAccountNameTextBox.Text;
            string accountLogin = IsEncryption.Encrypt(AddAccountLoginTextBox.Text);
            string accountPassword = IsEncryption.Encrypt(AddAccountPasswordTextBox.Text);
            // Nothing is added when any of the three values is null, but the dialog still closes
            // below.
            if (accountName != null && accountLogin != null && accountPassword != null)
            {
                if (Settings.Default.GameType == 2)
                {
                    Settings.Default.AccountsEternal.Add($"{accountName}\t{accountLogin}\t{accountPassword}");
                }
                else
                {
                    Settings.Default.AccountsSeason.Add($"{accountName}\t{accountLogin}\t{accountPassword}");
                }
                Settings.Default.Save();
                CheckAccounts();
            }
            HideModalDialog();
        }

        /// <summary>
        /// Parses the clicked button's Uid as the entry index and copies it to
        /// SettingAccountYesBtn, so the confirm handler edits the same entry. The dialog only opens
        /// when the entry splits into three fields and the name and both decrypted values are
        /// non-empty. In every other case CheckAccounts runs, which removes a malformed entry from
        /// settings and rebuilds the rows without opening the dialog.
        /// </summary>
        private void Account_Setting_Button_Click(object sender, RoutedEventArgs e)
        {
            ClosePopup();
            SettingAccountNameTextBox.Clear();
            SettingAccountLoginTextBox.Clear();
            SettingAccountPasswordTextBox.Clear();
            Button button = (Button)sender;
            if (button.Uid != null && int.TryParse(button.Uid, out int index))
            {
                SettingAccountYesBtn.Uid = button.Uid;
                if (CheckNullAccount() && CheckIndexAccount(index))
                {
                    string[] accountDataArray;
                    if (Settings.Default.GameType == 2)
                    {
                        accountDataArray = Settings.Default.AccountsEternal[index].Split('\t');
                    }
                    else
                    {
                        accountDataArray = Settings.Default.AccountsSeason[index].Split('\t');
                    }
                    if (accountDataArray.Length == 3)
                    {
                        string accountName = accountDataArray[0];
                        string accountLogin = IsEncryption.Decrypt(accountDataArray[1]);
                        string accountPassword = IsEncryption.Decrypt(accountDataArray[2]);
                        if (!string.IsNullOrEmpty(accountName) && !string.IsNullOrEmpty(accountLogin) && !string.IsNullOrEmpty(accountPassword))
                        {
                            SettingAccountNameTextBox.Text = accountName;
                            SettingAccountLoginTextBox.Text = accountLogin;
                            SettingAccountPasswordTextBox.Text = accountPassword;
                            DialogOverlay.Visibility = Visibility.Visible;
                            SettingAccountDialog.Visibility = Visibility.Visible;
                            return;
                        }
                        else
                        {
                            CheckAccounts();
                            return;
                        }
                    }
                }
            }
            CheckAccounts();
        }

        /// <summary>
        /// Replaces the entry at the index carried in this button's Uid in place, so the account
        /// keeps its position and its row ID. The Uid is cleared afterwards so the stored index is
        /// not reused, and the list is rebuilt and the dialog closed even when the index could not
        /// be parsed or checked.
        /// </summary>
        private void Account_Setting_Yes_Button_Click(object sender, RoutedEventArgs e)
        {
            Button button = (Button)sender;
            if (button.Uid != null && int.TryParse(button.Uid, out int index))
            {
                if (CheckNullAccount() && CheckIndexAccount(index))
                {
                    string accountName = SettingAccountNameTextBox.Text;
                    string accountLogin = IsEncryption.Encrypt(SettingAccountLoginTextBox.Text);
                    string accountPassword = IsEncryption.Encrypt(SettingAccountPasswordTextBox.Text);
                    if (accountName != null && accountLogin != null && accountPassword != null)
                    {
                        if (Settings.Default.GameType == 2)
                        {
                            Settings.Default.AccountsEternal[index] = $"{accountName}\t{accountLogin}\t{accountPassword}";
                        }
                        else
                        {
                            Settings.Default.AccountsSeason[index] = $"{accountName}\t{accountLogin}\t{accountPassword}";
                        }
                        Settings.Default.Save();
                    }
                }
            }
            SettingAccountYesBtn.Uid = null;
            CheckAccounts();
            HideModalDialog();
        }

        /// <summary>
        /// Only passes the row button's Uid on to DeleteAccountYesBtn and shows the confirmation
        /// dialog; nothing is removed until AccountDeleteYesBtn_Click runs.
        /// </summary>
        private void Account_Delete_Button_Click(object sender, RoutedEventArgs e)
        {
            ClosePopup();
            Button button = (Button)sender;
            DeleteAccountYesBtn.Uid = button.Uid;
            DialogOverlay.Visibility = Visibility.Visible;
            DeleteAccountDialog.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Removes the entry at the index carried in this button's Uid. RemoveAt moves each later
        /// entry down one place, so row IDs are wrong until CheckAccounts rebuilds them: deleting
        /// index 1 from A, B, C leaves C at index 1, and the rebuild gives its row ID 1.
        /// </summary>
        private void AccountDeleteYesBtn_Click(object sender, RoutedEventArgs e)
        {
            Button button = (Button)sender;
            if (button.Uid != null && int.TryParse(button.Uid, out int index))
            {
                if (CheckNullAccount() && CheckIndexAccount(index))
                {
                    if (Settings.Default.GameType == 2)
                    {
                        Settings.Default.AccountsEternal.RemoveAt(index);
                    }
                    else
                    {
                        Settings.Default.AccountsSeason.RemoveAt(index);
                    }
                    Settings.Default.Save();
                    // Selection is cleared before ChangeLocalization so the language method finds
                    // no selected row and resets the play label to the generic text.
                    foreach (AccountItem item in AccountListView.Items)
                    {
                        if (item.IsSelected)
                        {
                            item.IsSelected = false;
                        }
                    }
                    ChangeLocalization(Settings.Default.Language);
                }
            }
            // The stored index is cleared, and the rows are rebuilt even when the delete was
            // skipped, so the list always matches settings when the dialog closes.
            DeleteAccountYesBtn.Uid = null;
            CheckAccounts();
            HideModalDialog();
        }

        private void Account_No_Button_Click(object sender, RoutedEventArgs e)
        {
            HideModalDialog();
        }

        /// <summary>
        /// Collapses the overlay and all three dialogs, so one method serves every No button, every
        /// confirm handler and the overlay click.
        /// </summary>
        private void HideModalDialog()
        {
            DialogOverlay.Visibility = Visibility.Collapsed;
            AddAccountDialog.Visibility = Visibility.Collapsed;
            SettingAccountDialog.Visibility = Visibility.Collapsed;
            DeleteAccountDialog.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Removes every whitespace character except a plain space. Tabs matter most: entries are
        /// split on tab, so a name containing one would not give three fields and CheckAccounts
        /// would drop the account. The caret returns to its old position, clamped to the new
        /// length. Setting Text raises TextChanged again, but that second pass finds nothing to
        /// remove and stops.
        /// </summary>
        private void AccountNameTextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            string text = new string(textBox.Text.Where(c => c == ' ' || !char.IsWhiteSpace(c)).ToArray());
            if (text != textBox.Text)
            {
                int caretIndex = textBox.SelectionStart;
                textBox.Text = text;
                // Clamp example: "ab\tcd" with the caret at 5 becomes "abcd" and the caret moves
                // to 4, the new end of the text.
                textBox.SelectionStart = caretIndex > text.Length ? text.Length : caretIndex;
            }
        }

        /// <summary>
        /// Keeps only ASCII letters, digits and underscore, which also rules out the tab separator;
        /// the caret is restored the same way as for the name.
        /// </summary>
        private void AccountLoginTextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            string text = Regex.Replace(textBox.Text, "[^a-zA-Z0-9_]", "");
            if (text != textBox.Text)
            {
                int caretIndex = textBox.SelectionStart;
                textBox.Text = text;
                textBox.SelectionStart = caretIndex > text.Length ? text.Length : caretIndex;
            }
        }

        /// <summary>
        /// Keeps letters, digits, underscore and the symbols listed in the class; every other
        /// character, whitespace included, is dropped, and the caret is restored as for the name.
        /// </summary>
        private void AccountPasswordTextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            string text = Regex.Replace(textBox.Text, @"[^a-zA-Z0-9_\@\?\{\}\(\)\^\#\[\]\!\-\=\+\|]", "");
            if (text != textBox.Text)
            {
                int caretIndex = textBox.SelectionStart;
                textBox.Text = text;
                textBox.SelectionStart = caretIndex > text.Length ? text.Length : caretIndex;
            }
        }

        /// <summary>
        /// Rebuilds AccountItems from the current mode's collection, giving each row its index
        /// there as ID and its decrypted login as Text2. An entry that does not split into three
        /// fields, or whose name or decrypted login is empty, is removed from settings and saved at
        /// once. With A, bad, C the bad entry at index 1 is removed, C slides to index 1, and the
        /// step back below lets it be read there and get ID 1.
        /// </summary>
        private void CheckAccounts()
        {
            // Cleared first, so rows from the other mode or from before an edit never remain.
            AccountItems.Clear();
            if (CheckNullAccount())
            {
                IList accounts;
                if (Settings.Default.GameType == 2)
                {
                    accounts = Settings.Default.AccountsEternal;
                }
                else
                {
                    accounts = Settings.Default.AccountsSeason;
                }
                for (int index = 0; index < accounts.Count; index++)
                {
                    string accountData = (string)accounts[index];
                    string[] accountDataArray = accountData.Split('\t');
                    if (accountDataArray.Length == 3)
                    {
                        string accountName = accountDataArray[0];
                        string accountLogin = IsEncryption.Decrypt(accountDataArray[1]);
                        // Only the name and login are checked here; the password is decrypted
                        // later, when the account is edited or the client is launched.
                        if (!string.IsNullOrEmpty(accountName) && !string.IsNullOrEmpty(accountLogin))
                        {
                            AccountItem item = new AccountItem()
                            {
                                Text1 = accountName,
                                Text2 = accountLogin,
                                ID = index
                            };
                            AccountItems.Add(item);
                            continue;
                        }
                    }
                    if (Settings.Default.GameType == 2)
                    {
                        Settings.Default.AccountsEternal.Remove(accountData);
                    }
                    else
                    {
                        Settings.Default.AccountsSeason.Remove(accountData);
                    }
                    Settings.Default.Save();
                    // The next entry has moved into this index.
                    index--;
                }
            }
        }

        /// <summary>
        /// Exchanges two elements of any IList, used for both AccountItems and the settings
        /// collection. If an index is out of range the ArgumentOutOfRangeException is caught, and
        /// whichever index is valid has its item moved to the end of the list; with neither valid
        /// the list is left as it was. The tuple reads both elements before assigning, so a failed
        /// read changes nothing.
        /// </summary>
        private void Swap(IList list, int indexA, int indexB)
        {
            try
            {
                (list[indexA], list[indexB]) = (list[indexB], list[indexA]);
            }
            catch (ArgumentOutOfRangeException)
            {
                if (indexA >= 0 && indexA < list.Count)
                {
                    object itemA = list[indexA];
                    list.RemoveAt(indexA);
                    list.Add(itemA);
                }
                else if (indexB >= 0 && indexB < list.Count)
                {
                    object itemB = list[indexB];
                    list.RemoveAt(indexB);
                    list.Add(itemB);
                }
            }
        }

        /// <summary>
        /// Allows a move with an insert marker only when a row is dragged over another row; any
        /// other drag leaves the drop info as the library set it.
        /// </summary>
        public void DragOver(IDropInfo dropInfo)
        {
            if (dropInfo.Data is AccountItem && dropInfo.TargetItem is AccountItem)
            {
                dropInfo.DropTargetAdorner = DropTargetAdorners.Insert;
                dropInfo.Effects = DragDropEffects.Move;
            }
        }
        /// <summary>
        /// DragEnter and DragLeave are required by IDropTarget; nothing needs to happen on either.
        /// </summary>
        public void DragEnter(IDropInfo dropInfo) { }
        public void DragLeave(IDropInfo dropInfo) { }
        /// <summary>
        /// Moves the dragged item from indexA toward InsertIndex by adjacent swaps. The same swap
        /// sequence is applied to the settings collection, so the saved order matches the displayed
        /// order. InsertIndex counts the dragged item, so a move down ends one above it: dropping 0
        /// at InsertIndex 3 swaps (0,1) and then (1,2), so A,B,C,D becomes B,C,A,D.
        /// Each row then takes its new index as ID, so it goes on naming its own settings entry.
        /// </summary>
        public void Drop(IDropInfo dropInfo)
        {
            // The dragged row's position in AccountItems is also its position in the settings
            // collection, because every row's ID is kept equal to its position.
            int indexA = AccountItems.IndexOf((AccountItem)dropInfo.Data);
            // InsertIndex counts the dragged row's old slot, so for a move down it is reduced by
            // one; dropping a row on its own slot or the one just below gives indexB equal to
            // indexA and no swaps.
            int indexB = dropInfo.InsertIndex > indexA ? dropInfo.InsertIndex - 1 : dropInfo.InsertIndex;
            IList accountData;
            if (indexA < indexB)
            {
                for (int i = indexA; i < indexB; i++)
                {
                    Swap(AccountItems, i, i + 1);
                }
            }
            else
            {
                // A move up walks the other way: dragging index 3 to InsertIndex 1 swaps (3,2) and
                // then (2,1), so A, B, C, D becomes A, D, B, C.
                for (int i = indexA; i > indexB; i--)
                {
                    Swap(AccountItems, i, i - 1);
                }
            }
            // The settings collection for the current mode gets the same swaps, keeping stored and
            // shown order identical.
            if (Settings.Default.GameType == 2)
            {
                accountData = Settings.Default.AccountsEternal;
            }
            else
            {
                accountData = Settings.Default.AccountsSeason;
            }
            if (indexA < indexB)
            {
                for (int i = indexA; i < indexB; i++)
                {
                    Swap(accountData, i, i + 1);
                }
            }
            else
            {
                for (int i = indexA; i > indexB; i--)
                {
                    Swap(accountData, i, i - 1);
                }
            }
            for (int i = 0; i < AccountItems.Count; i++)
            {
                AccountItems[i].ID = i;
            }
            // The new order is saved only after both lists and all IDs agree.
            Settings.Default.Save();
        }

        /// <summary>
        /// Makes the clicked row the only selected one and puts its decrypted login on the play
        /// label, read from the entry whose index is parsed from the radio button's Uid. Clicking
        /// the row that is already selected unselects it and unchecks the radio button, which a
        /// radio button click would not do by itself, then calls ChangeLocalization so the play
        /// label falls back to the generic text.
        /// </summary>
        private void RadioButton_Click(object sender, RoutedEventArgs e)
        {
            ClosePopup();
            RadioButton radioButton = (RadioButton)sender;
            AccountItem accountItem = (AccountItem)radioButton.DataContext;
            if (!accountItem.IsSelected)
            {
                // Every other row is unselected first, so at most one row is marked selected for
                // Play_Check_Btn_Click and the language methods.
                foreach (AccountItem item in AccountListView.Items)
                {
                    if (item.IsSelected)
                    {
                        item.IsSelected = false;
                    }
                }
                accountItem.IsSelected = true;
                if (int.TryParse(radioButton.Uid, out int index))
                {
                    string[] accountDataArray;
                    if (Settings.Default.GameType == 2)
                    {
                        accountDataArray = Settings.Default.AccountsEternal[index].Split('\t');
                    }
                    else
                    {
                        accountDataArray = Settings.Default.AccountsSeason[index].Split('\t');
                    }
                    // Field 1 of the entry is the encrypted login, so the label shows the login
                    // rather than the account name.
                    PlayAccountLabelBtn.Text = IsEncryption.Decrypt(accountDataArray[1]);
                }
            }
            else
            {
                accountItem.IsSelected = false;
                radioButton.IsChecked = false;
                ChangeLocalization(Settings.Default.Language);
            }
        }

        /// <summary>
        /// While a row is dragged, the grab cursor replaces the normal one; setting Handled keeps
        /// WPF from putting its default drag cursor back.
        /// </summary>
        private void ListBox_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
            Mouse.SetCursor(grabCursor);
            e.Handled = true;
        }
    }
}
