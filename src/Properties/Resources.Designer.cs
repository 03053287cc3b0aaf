namespace PririVex.Properties {
    using System;
    
    
    /// <summary>
    ///   Класс ресурса со строгой типизацией для поиска локализованных строк и т.д.
    /// </summary>
    // Этот класс создан автоматически классом StronglyTypedResourceBuilder
    // с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
    // с параметром /str или перестройте свой проект VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("PririVex.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Переопределяет свойство CurrentUICulture текущего потока для всех
        ///   обращений к ресурсу с помощью этого класса ресурса со строгой типизацией.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Ищет локализованную растровую копию.
        /// </summary>
        internal static System.Drawing.Bitmap balance {
            get {
                object obj = ResourceManager.GetObject("balance", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованную растровую копию.
        /// </summary>
        internal static System.Drawing.Bitmap balance_mask {
            get {
                object obj = ResourceManager.GetObject("balance_mask", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованную растровую копию.
        /// </summary>
        internal static System.Drawing.Bitmap CherryBlossomImage {
            get {
                object obj = ResourceManager.GetObject("CherryBlossomImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованный тип System.Byte[].
        /// </summary>
        internal static byte[] close {
            get {
                object obj = ResourceManager.GetObject("close", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Add Account.
        /// </summary>
        internal static string CN_AddAccountBtn {
            get {
                return ResourceManager.GetString("CN_AddAccountBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Available free
        ///space:.
        /// </summary>
        internal static string CN_AvailableFreeSpace {
            get {
                return ResourceManager.GetString("CN_AvailableFreeSpace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Balance.
        /// </summary>
        internal static string CN_BalanceTextBlock {
            get {
                return ResourceManager.GetString("CN_BalanceTextBlock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Control server.
        /// </summary>
        internal static string CN_ControlServerLabel {
            get {
                return ResourceManager.GetString("CN_ControlServerLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Delete account.
        /// </summary>
        internal static string CN_DeleteAccountLabel {
            get {
                return ResourceManager.GetString("CN_DeleteAccountLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на No.
        /// </summary>
        internal static string CN_DeleteAccountNoBtn {
            get {
                return ResourceManager.GetString("CN_DeleteAccountNoBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Yes.
        /// </summary>
        internal static string CN_DeleteAccountYesBtn {
            get {
                return ResourceManager.GetString("CN_DeleteAccountYesBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Mbit/s.
        /// </summary>
        internal static string CN_DownloadMbit {
            get {
                return ResourceManager.GetString("CN_DownloadMbit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Download speed:.
        /// </summary>
        internal static string CN_DownloadSpeedMsg {
            get {
                return ResourceManager.GetString("CN_DownloadSpeedMsg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Gb.
        /// </summary>
        internal static string CN_GigabyteMsg {
            get {
                return ResourceManager.GetString("CN_GigabyteMsg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Change eternal.
        /// </summary>
        internal static string CN_LangEternalChangeBtn {
            get {
                return ResourceManager.GetString("CN_LangEternalChangeBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Repair folder.
        /// </summary>
        internal static string CN_LangFastCheckBtn {
            get {
                return ResourceManager.GetString("CN_LangFastCheckBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Re-download the folder.
        /// </summary>
        internal static string CN_LangFullCheckBtn {
            get {
                return ResourceManager.GetString("CN_LangFullCheckBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Change play prefix.
        /// </summary>
        internal static string CN_LangPlayCheckBtn {
            get {
                return ResourceManager.GetString("CN_LangPlayCheckBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Change season.
        /// </summary>
        internal static string CN_LangSeasonChangeBtn {
            get {
                return ResourceManager.GetString("CN_LangSeasonChangeBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Change maintenance status.
        /// </summary>
        internal static string CN_LangSettingLabel {
            get {
                return ResourceManager.GetString("CN_LangSettingLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на LIGHT PATCH.
        /// </summary>
        internal static string CN_LightPatchTextBlock {
            get {
                return ResourceManager.GetString("CN_LightPatchTextBlock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на FAQ.
        /// </summary>
        internal static string CN_LinkFAQBtn {
            get {
                return ResourceManager.GetString("CN_LinkFAQBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на PLAYGROUND.
        /// </summary>
        internal static string CN_LinkForumBtn {
            get {
                return ResourceManager.GetString("CN_LinkForumBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на SUPPORT.
        /// </summary>
        internal static string CN_LinkSupportBtn {
            get {
                return ResourceManager.GetString("CN_LinkSupportBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на TERMS.
        /// </summary>
        internal static string CN_LinkTermsBtn {
            get {
                return ResourceManager.GetString("CN_LinkTermsBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на WIKI.
        /// </summary>
        internal static string CN_LinkWikiBtn {
            get {
                return ResourceManager.GetString("CN_LinkWikiBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на PATCH NOTES.
        /// </summary>
        internal static string CN_PatchNotesButtonTextBlock {
            get {
                return ResourceManager.GetString("CN_PatchNotesButtonTextBlock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Create game account.
        /// </summary>
        internal static string CN_PlayAccountLabelBtn {
            get {
                return ResourceManager.GetString("CN_PlayAccountLabelBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Game account login:.
        /// </summary>
        internal static string CN_SettingAccountLoginLabel {
            get {
                return ResourceManager.GetString("CN_SettingAccountLoginLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Game account name:.
        /// </summary>
        internal static string CN_SettingAccountNameLabel {
            get {
                return ResourceManager.GetString("CN_SettingAccountNameLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на No.
        /// </summary>
        internal static string CN_SettingAccountNoBtn {
            get {
                return ResourceManager.GetString("CN_SettingAccountNoBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Game account password:.
        /// </summary>
        internal static string CN_SettingAccountPasswordLabel {
            get {
                return ResourceManager.GetString("CN_SettingAccountPasswordLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Yes.
        /// </summary>
        internal static string CN_SettingAccountYesBtn {
            get {
                return ResourceManager.GetString("CN_SettingAccountYesBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Time remaining:.
        /// </summary>
        internal static string CN_TimeRemaining {
            get {
                return ResourceManager.GetString("CN_TimeRemaining", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Cancel.
        /// </summary>
        internal static string CN_UpdateCancel {
            get {
                return ResourceManager.GetString("CN_UpdateCancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Checking patch files:.
        /// </summary>
        internal static string CN_UpdateCheckFiles {
            get {
                return ResourceManager.GetString("CN_UpdateCheckFiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Downloading patch files:.
        /// </summary>
        internal static string CN_UpdateDownloadFiles {
            get {
                return ResourceManager.GetString("CN_UpdateDownloadFiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Getting patch information:.
        /// </summary>
        internal static string CN_UpdateGetInfo {
            get {
                return ResourceManager.GetString("CN_UpdateGetInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на No!.
        /// </summary>
        internal static string CN_UpdateIsSuccess {
            get {
                return ResourceManager.GetString("CN_UpdateIsSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную растровую копию.
        /// </summary>
        internal static System.Drawing.Bitmap cogwheel {
            get {
                object obj = ResourceManager.GetObject("cogwheel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованную растровую копию.
        /// </summary>
        internal static System.Drawing.Bitmap danger {
            get {
                object obj = ResourceManager.GetObject("danger", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованный тип System.Byte[].
        /// </summary>
        internal static byte[] default_news {
            get {
                object obj = ResourceManager.GetObject("default_news", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованный тип System.Byte[].
        /// </summary>
        internal static byte[] discord {
            get {
                object obj = ResourceManager.GetObject("discord", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованную растровую копию.
        /// </summary>
        internal static System.Drawing.Bitmap discord_mask {
            get {
                object obj = ResourceManager.GetObject("discord_mask", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованную растровую копию.
        /// </summary>
        internal static System.Drawing.Bitmap dropdown {
            get {
                object obj = ResourceManager.GetObject("dropdown", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованный тип System.Byte[].
        /// </summary>
        internal static byte[] E_Global {
            get {
                object obj = ResourceManager.GetObject("E_Global", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованный тип System.Byte[].
        /// </summary>
        internal static byte[] edit {
            get {
                object obj = ResourceManager.GetObject("edit", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Add Account.
        /// </summary>
        internal static string EN_AddAccountBtn {
            get {
                return ResourceManager.GetString("EN_AddAccountBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Available free
        ///space:.
        /// </summary>
        internal static string EN_AvailableFreeSpace {
            get {
                return ResourceManager.GetString("EN_AvailableFreeSpace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Balance.
        /// </summary>
        internal static string EN_BalanceTextBlock {
            get {
                return ResourceManager.GetString("EN_BalanceTextBlock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Control server.
        /// </summary>
        internal static string EN_ControlServerLabel {
            get {
                return ResourceManager.GetString("EN_ControlServerLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Delete account.
        /// </summary>
        internal static string EN_DeleteAccountLabel {
            get {
                return ResourceManager.GetString("EN_DeleteAccountLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на No.
        /// </summary>
        internal static string EN_DeleteAccountNoBtn {
            get {
                return ResourceManager.GetString("EN_DeleteAccountNoBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Yes.
        /// </summary>
        internal static string EN_DeleteAccountYesBtn {
            get {
                return ResourceManager.GetString("EN_DeleteAccountYesBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Mbit/s.
        /// </summary>
        internal static string EN_DownloadMbit {
            get {
                return ResourceManager.GetString("EN_DownloadMbit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Download speed:.
        /// </summary>
        internal static string EN_DownloadSpeedMsg {
            get {
                return ResourceManager.GetString("EN_DownloadSpeedMsg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Gb.
        /// </summary>
        internal static string EN_GigabyteMsg {
            get {
                return ResourceManager.GetString("EN_GigabyteMsg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Change eternal.
        /// </summary>
        internal static string EN_LangEternalChangeBtn {
            get {
                return ResourceManager.GetString("EN_LangEternalChangeBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Repair folder.
        /// </summary>
        internal static string EN_LangFastCheckBtn {
            get {
                return ResourceManager.GetString("EN_LangFastCheckBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Re-download the folder.
        /// </summary>
        internal static string EN_LangFullCheckBtn {
            get {
                return ResourceManager.GetString("EN_LangFullCheckBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Change play prefix.
        /// </summary>
        internal static string EN_LangPlayCheckBtn {
            get {
                return ResourceManager.GetString("EN_LangPlayCheckBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Change season.
        /// </summary>
        internal static string EN_LangSeasonChangeBtn {
            get {
                return ResourceManager.GetString("EN_LangSeasonChangeBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Change maintenance status.
        /// </summary>
        internal static string EN_LangSettingLabel {
            get {
                return ResourceManager.GetString("EN_LangSettingLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на LIGHT PATCH.
        /// </summary>
        internal static string EN_LightPatchTextBlock {
            get {
                return ResourceManager.GetString("EN_LightPatchTextBlock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на FAQ.
        /// </summary>
        internal static string EN_LinkFAQBtn {
            get {
                return ResourceManager.GetString("EN_LinkFAQBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на PLAYGROUND.
        /// </summary>
        internal static string EN_LinkForumBtn {
            get {
                return ResourceManager.GetString("EN_LinkForumBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на SUPPORT.
        /// </summary>
        internal static string EN_LinkSupportBtn {
            get {
                return ResourceManager.GetString("EN_LinkSupportBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на TERMS.
        /// </summary>
        internal static string EN_LinkTermsBtn {
            get {
                return ResourceManager.GetString("EN_LinkTermsBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на WIKI.
        /// </summary>
        internal static string EN_LinkWikiBtn {
            get {
                return ResourceManager.GetString("EN_LinkWikiBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на PATCH NOTES.
        /// </summary>
        internal static string EN_PatchNotesButtonTextBlock {
            get {
                return ResourceManager.GetString("EN_PatchNotesButtonTextBlock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Create game account.
        /// </summary>
        internal static string EN_PlayAccountLabelBtn {
            get {
                return ResourceManager.GetString("EN_PlayAccountLabelBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Game account login:.
        /// </summary>
        internal static string EN_SettingAccountLoginLabel {
            get {
                return ResourceManager.GetString("EN_SettingAccountLoginLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Game account name:.
        /// </summary>
        internal static string EN_SettingAccountNameLabel {
            get {
                return ResourceManager.GetString("EN_SettingAccountNameLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на No.
        /// </summary>
        internal static string EN_SettingAccountNoBtn {
            get {
                return ResourceManager.GetString("EN_SettingAccountNoBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Game account password:.
        /// </summary>
        internal static string EN_SettingAccountPasswordLabel {
            get {
                return ResourceManager.GetString("EN_SettingAccountPasswordLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Yes.
        /// </summary>
        internal static string EN_SettingAccountYesBtn {
            get {
                return ResourceManager.GetString("EN_SettingAccountYesBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Time remaining:.
        /// </summary>
        internal static string EN_TimeRemaining {
            get {
                return ResourceManager.GetString("EN_TimeRemaining", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Cancel.
        /// </summary>
        internal static string EN_UpdateCancel {
            get {
                return ResourceManager.GetString("EN_UpdateCancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Checking patch files:.
        /// </summary>
        internal static string EN_UpdateCheckFiles {
            get {
                return ResourceManager.GetString("EN_UpdateCheckFiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Downloading patch files:.
        /// </summary>
        internal static string EN_UpdateDownloadFiles {
            get {
                return ResourceManager.GetString("EN_UpdateDownloadFiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Getting patch information:.
        /// </summary>
        internal static string EN_UpdateGetInfo {
            get {
                return ResourceManager.GetString("EN_UpdateGetInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на No!.
        /// </summary>
        internal static string EN_UpdateIsSuccess {
            get {
                return ResourceManager.GetString("EN_UpdateIsSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованный тип System.Byte[].
        /// </summary>
        internal static byte[] eng {
            get {
                object obj = ResourceManager.GetObject("eng", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованный тип System.Byte[].
        /// </summary>
        internal static byte[] facebook {
            get {
                object obj = ResourceManager.GetObject("facebook", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованную растровую копию.
        /// </summary>
        internal static System.Drawing.Bitmap facebook_mask {
            get {
                object obj = ResourceManager.GetObject("facebook_mask", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованную растровую копию.
        /// </summary>
        internal static System.Drawing.Bitmap general {
            get {
                object obj = ResourceManager.GetObject("general", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованную растровую копию.
        /// </summary>
        internal static System.Drawing.Bitmap general_mask {
            get {
                object obj = ResourceManager.GetObject("general_mask", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованный тип System.Byte[].
        /// </summary>
        internal static byte[] grab {
            get {
                object obj = ResourceManager.GetObject("grab", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованный тип System.Byte[].
        /// </summary>
        internal static byte[] grabbing {
            get {
                object obj = ResourceManager.GetObject("grabbing", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованную растровую копию.
        /// </summary>
        internal static System.Drawing.Bitmap help_circle {
            get {
                object obj = ResourceManager.GetObject("help_circle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованный тип System.Byte[].
        /// </summary>
        internal static byte[] language {
            get {
                object obj = ResourceManager.GetObject("language", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованную растровую копию.
        /// </summary>
        internal static System.Drawing.Bitmap light_patch {
            get {
                object obj = ResourceManager.GetObject("light_patch", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованную растровую копию.
        /// </summary>
        internal static System.Drawing.Bitmap light_patch_mask {
            get {
                object obj = ResourceManager.GetObject("light_patch_mask", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованный тип System.Byte[].
        /// </summary>
        internal static byte[] masterwork {
            get {
                object obj = ResourceManager.GetObject("masterwork", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованный тип System.Byte[].
        /// </summary>
        internal static byte[] menu {
            get {
                object obj = ResourceManager.GetObject("menu", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованный тип System.Byte[].
        /// </summary>
        internal static byte[] minimize {
            get {
                object obj = ResourceManager.GetObject("minimize", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованный тип System.Byte[].
        /// </summary>
        internal static byte[] Montserrat_Medium {
            get {
                object obj = ResourceManager.GetObject("Montserrat_Medium", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованный тип System.Byte[].
        /// </summary>
        internal static byte[] Montserrat_Regular {
            get {
                object obj = ResourceManager.GetObject("Montserrat_Regular", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованный тип System.Byte[].
        /// </summary>
        internal static byte[] Montserrat_SemiBold {
            get {
                object obj = ResourceManager.GetObject("Montserrat_SemiBold", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованный тип System.Byte[].
        /// </summary>
        internal static byte[] oyster {
            get {
                object obj = ResourceManager.GetObject("oyster", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованную растровую копию.
        /// </summary>
        internal static System.Drawing.Bitmap oyster_mask {
            get {
                object obj = ResourceManager.GetObject("oyster_mask", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованный тип System.Byte[].
        /// </summary>
        internal static byte[] pause {
            get {
                object obj = ResourceManager.GetObject("pause", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Додати акаунт.
        /// </summary>
        internal static string PL_AddAccountBtn {
            get {
                return ResourceManager.GetString("PL_AddAccountBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Доступно місця на
        ///диску: .
        /// </summary>
        internal static string PL_AvailableFreeSpace {
            get {
                return ResourceManager.GetString("PL_AvailableFreeSpace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Баланс.
        /// </summary>
        internal static string PL_BalanceTextBlock {
            get {
                return ResourceManager.GetString("PL_BalanceTextBlock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Контролюючий сервер.
        /// </summary>
        internal static string PL_ControlServerLabel {
            get {
                return ResourceManager.GetString("PL_ControlServerLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Видалити акаунт?.
        /// </summary>
        internal static string PL_DeleteAccountLabel {
            get {
                return ResourceManager.GetString("PL_DeleteAccountLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ні.
        /// </summary>
        internal static string PL_DeleteAccountNoBtn {
            get {
                return ResourceManager.GetString("PL_DeleteAccountNoBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Так.
        /// </summary>
        internal static string PL_DeleteAccountYesBtn {
            get {
                return ResourceManager.GetString("PL_DeleteAccountYesBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Mбіт/с.
        /// </summary>
        internal static string PL_DownloadMbit {
            get {
                return ResourceManager.GetString("PL_DownloadMbit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Швидкість
        ///завантаження: .
        /// </summary>
        internal static string PL_DownloadSpeedMsg {
            get {
                return ResourceManager.GetString("PL_DownloadSpeedMsg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Гб.
        /// </summary>
        internal static string PL_GigabyteMsg {
            get {
                return ResourceManager.GetString("PL_GigabyteMsg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Зміна еternal.
        /// </summary>
        internal static string PL_LangEternalChangeBtn {
            get {
                return ResourceManager.GetString("PL_LangEternalChangeBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Відновити папку.
        /// </summary>
        internal static string PL_LangFastCheckBtn {
            get {
                return ResourceManager.GetString("PL_LangFastCheckBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Повне завантаження папки.
        /// </summary>
        internal static string PL_LangFullCheckBtn {
            get {
                return ResourceManager.GetString("PL_LangFullCheckBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Зміна префіксу гри.
        /// </summary>
        internal static string PL_LangPlayCheckBtn {
            get {
                return ResourceManager.GetString("PL_LangPlayCheckBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Зміна сезону.
        /// </summary>
        internal static string PL_LangSeasonChangeBtn {
            get {
                return ResourceManager.GetString("PL_LangSeasonChangeBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Зміна статусу технічної роботи.
        /// </summary>
        internal static string PL_LangSettingLabel {
            get {
                return ResourceManager.GetString("PL_LangSettingLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ЛЕГКИЙ ПАТЧ.
        /// </summary>
        internal static string PL_LightPatchTextBlock {
            get {
                return ResourceManager.GetString("PL_LightPatchTextBlock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на FAQ.
        /// </summary>
        internal static string PL_LinkFAQBtn {
            get {
                return ResourceManager.GetString("PL_LinkFAQBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ФОРУМ.
        /// </summary>
        internal static string PL_LinkForumBtn {
            get {
                return ResourceManager.GetString("PL_LinkForumBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ПІДТРИМКА.
        /// </summary>
        internal static string PL_LinkSupportBtn {
            get {
                return ResourceManager.GetString("PL_LinkSupportBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на УМОВИ.
        /// </summary>
        internal static string PL_LinkTermsBtn {
            get {
                return ResourceManager.GetString("PL_LinkTermsBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ВІКІ.
        /// </summary>
        internal static string PL_LinkWikiBtn {
            get {
                return ResourceManager.GetString("PL_LinkWikiBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ЗАПИСКИ ПО ПАТЧУ.
        /// </summary>
        internal static string PL_PatchNotesButtonTextBlock {
            get {
                return ResourceManager.GetString("PL_PatchNotesButtonTextBlock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Створити ігровий акаунт.
        /// </summary>
        internal static string PL_PlayAccountLabelBtn {
            get {
                return ResourceManager.GetString("PL_PlayAccountLabelBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Логін акаунту:.
        /// </summary>
        internal static string PL_SettingAccountLoginLabel {
            get {
                return ResourceManager.GetString("PL_SettingAccountLoginLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ім&apos;я акаунту: .
        /// </summary>
        internal static string PL_SettingAccountNameLabel {
            get {
                return ResourceManager.GetString("PL_SettingAccountNameLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ні.
        /// </summary>
        internal static string PL_SettingAccountNoBtn {
            get {
                return ResourceManager.GetString("PL_SettingAccountNoBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пароль акаунту:.
        /// </summary>
        internal static string PL_SettingAccountPasswordLabel {
            get {
                return ResourceManager.GetString("PL_SettingAccountPasswordLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Так.
        /// </summary>
        internal static string PL_SettingAccountYesBtn {
            get {
                return ResourceManager.GetString("PL_SettingAccountYesBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Часу залишилось: .
        /// </summary>
        internal static string PL_TimeRemaining {
            get {
                return ResourceManager.GetString("PL_TimeRemaining", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Відміна.
        /// </summary>
        internal static string PL_UpdateCancel {
            get {
                return ResourceManager.GetString("PL_UpdateCancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Перевірка патч-файлів:.
        /// </summary>
        internal static string PL_UpdateCheckFiles {
            get {
                return ResourceManager.GetString("PL_UpdateCheckFiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Завантаження патч-файлів:.
        /// </summary>
        internal static string PL_UpdateDownloadFiles {
            get {
                return ResourceManager.GetString("PL_UpdateDownloadFiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отримання інформації про патч:.
        /// </summary>
        internal static string PL_UpdateGetInfo {
            get {
                return ResourceManager.GetString("PL_UpdateGetInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ні!.
        /// </summary>
        internal static string PL_UpdateIsSuccess {
            get {
                return ResourceManager.GetString("PL_UpdateIsSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованный тип System.Byte[].
        /// </summary>
        internal static byte[] play {
            get {
                object obj = ResourceManager.GetObject("play", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованный тип System.Byte[].
        /// </summary>
        internal static byte[] pol {
            get {
                object obj = ResourceManager.GetObject("pol", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованный тип System.Byte[].
        /// </summary>
        internal static byte[] retry {
            get {
                object obj = ResourceManager.GetObject("retry", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Добавить аккаунт.
        /// </summary>
        internal static string RU_AddAccountBtn {
            get {
                return ResourceManager.GetString("RU_AddAccountBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Доступно места на
        ///диске:.
        /// </summary>
        internal static string RU_AvailableFreeSpace {
            get {
                return ResourceManager.GetString("RU_AvailableFreeSpace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Баланс.
        /// </summary>
        internal static string RU_BalanceTextBlock {
            get {
                return ResourceManager.GetString("RU_BalanceTextBlock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Контролирующий сервер.
        /// </summary>
        internal static string RU_ControlServerLabel {
            get {
                return ResourceManager.GetString("RU_ControlServerLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удалить аккаунт?.
        /// </summary>
        internal static string RU_DeleteAccountLabel {
            get {
                return ResourceManager.GetString("RU_DeleteAccountLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Нет.
        /// </summary>
        internal static string RU_DeleteAccountNoBtn {
            get {
                return ResourceManager.GetString("RU_DeleteAccountNoBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Да.
        /// </summary>
        internal static string RU_DeleteAccountYesBtn {
            get {
                return ResourceManager.GetString("RU_DeleteAccountYesBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Mбит/c.
        /// </summary>
        internal static string RU_DownloadMbit {
            get {
                return ResourceManager.GetString("RU_DownloadMbit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Скорость
        ///загрузки:.
        /// </summary>
        internal static string RU_DownloadSpeedMsg {
            get {
                return ResourceManager.GetString("RU_DownloadSpeedMsg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Гб.
        /// </summary>
        internal static string RU_GigabyteMsg {
            get {
                return ResourceManager.GetString("RU_GigabyteMsg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изменить еternal.
        /// </summary>
        internal static string RU_LangEternalChangeBtn {
            get {
                return ResourceManager.GetString("RU_LangEternalChangeBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Восстановить папку.
        /// </summary>
        internal static string RU_LangFastCheckBtn {
            get {
                return ResourceManager.GetString("RU_LangFastCheckBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Полная загрузка папки.
        /// </summary>
        internal static string RU_LangFullCheckBtn {
            get {
                return ResourceManager.GetString("RU_LangFullCheckBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изменение префикса игры.
        /// </summary>
        internal static string RU_LangPlayCheckBtn {
            get {
                return ResourceManager.GetString("RU_LangPlayCheckBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изменить сезон.
        /// </summary>
        internal static string RU_LangSeasonChangeBtn {
            get {
                return ResourceManager.GetString("RU_LangSeasonChangeBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изменить статус технической работы.
        /// </summary>
        internal static string RU_LangSettingLabel {
            get {
                return ResourceManager.GetString("RU_LangSettingLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ЛЕГКИЙ ПАТЧ.
        /// </summary>
        internal static string RU_LightPatchTextBlock {
            get {
                return ResourceManager.GetString("RU_LightPatchTextBlock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на FAQ.
        /// </summary>
        internal static string RU_LinkFAQBtn {
            get {
                return ResourceManager.GetString("RU_LinkFAQBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ФОРУМ.
        /// </summary>
        internal static string RU_LinkForumBtn {
            get {
                return ResourceManager.GetString("RU_LinkForumBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ПОДДЕРЖКА.
        /// </summary>
        internal static string RU_LinkSupportBtn {
            get {
                return ResourceManager.GetString("RU_LinkSupportBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на УСЛОВИЯ.
        /// </summary>
        internal static string RU_LinkTermsBtn {
            get {
                return ResourceManager.GetString("RU_LinkTermsBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ВИКИ.
        /// </summary>
        internal static string RU_LinkWikiBtn {
            get {
                return ResourceManager.GetString("RU_LinkWikiBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ЗАПИСКИ ПО ПАТЧУ.
        /// </summary>
        internal static string RU_PatchNotesButtonTextBlock {
            get {
                return ResourceManager.GetString("RU_PatchNotesButtonTextBlock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Создать игровой аккаунт.
        /// </summary>
        internal static string RU_PlayAccountLabelBtn {
            get {
                return ResourceManager.GetString("RU_PlayAccountLabelBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Логин аккаунта:.
        /// </summary>
        internal static string RU_SettingAccountLoginLabel {
            get {
                return ResourceManager.GetString("RU_SettingAccountLoginLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Имя аккаунта: .
        /// </summary>
        internal static string RU_SettingAccountNameLabel {
            get {
                return ResourceManager.GetString("RU_SettingAccountNameLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Нет.
        /// </summary>
        internal static string RU_SettingAccountNoBtn {
            get {
                return ResourceManager.GetString("RU_SettingAccountNoBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пароль аккаунта:.
        /// </summary>
        internal static string RU_SettingAccountPasswordLabel {
            get {
                return ResourceManager.GetString("RU_SettingAccountPasswordLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Да.
        /// </summary>
        internal static string RU_SettingAccountYesBtn {
            get {
                return ResourceManager.GetString("RU_SettingAccountYesBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Времени осталось: .
        /// </summary>
        internal static string RU_TimeRemaining {
            get {
                return ResourceManager.GetString("RU_TimeRemaining", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отмена.
        /// </summary>
        internal static string RU_UpdateCancel {
            get {
                return ResourceManager.GetString("RU_UpdateCancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Проверка патч-файлов:.
        /// </summary>
        internal static string RU_UpdateCheckFiles {
            get {
                return ResourceManager.GetString("RU_UpdateCheckFiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Загрузка патч-файлов:.
        /// </summary>
        internal static string RU_UpdateDownloadFiles {
            get {
                return ResourceManager.GetString("RU_UpdateDownloadFiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Получение информации о патче:.
        /// </summary>
        internal static string RU_UpdateGetInfo {
            get {
                return ResourceManager.GetString("RU_UpdateGetInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Нет!.
        /// </summary>
        internal static string RU_UpdateIsSuccess {
            get {
                return ResourceManager.GetString("RU_UpdateIsSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованный тип System.Byte[].
        /// </summary>
        internal static byte[] rus {
            get {
                object obj = ResourceManager.GetObject("rus", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованный тип System.Byte[].
        /// </summary>
        internal static byte[] settings {
            get {
                object obj = ResourceManager.GetObject("settings", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованный тип System.Byte[].
        /// </summary>
        internal static byte[] telegram {
            get {
                object obj = ResourceManager.GetObject("telegram", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованную растровую копию.
        /// </summary>
        internal static System.Drawing.Bitmap telegram_mask {
            get {
                object obj = ResourceManager.GetObject("telegram_mask", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Add Account.
        /// </summary>
        internal static string UA_AddAccountBtn {
            get {
                return ResourceManager.GetString("UA_AddAccountBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Available free
        ///space:.
        /// </summary>
        internal static string UA_AvailableFreeSpace {
            get {
                return ResourceManager.GetString("UA_AvailableFreeSpace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Balance.
        /// </summary>
        internal static string UA_BalanceTextBlock {
            get {
                return ResourceManager.GetString("UA_BalanceTextBlock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Control server.
        /// </summary>
        internal static string UA_ControlServerLabel {
            get {
                return ResourceManager.GetString("UA_ControlServerLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Delete account.
        /// </summary>
        internal static string UA_DeleteAccountLabel {
            get {
                return ResourceManager.GetString("UA_DeleteAccountLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на No.
        /// </summary>
        internal static string UA_DeleteAccountNoBtn {
            get {
                return ResourceManager.GetString("UA_DeleteAccountNoBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Yes.
        /// </summary>
        internal static string UA_DeleteAccountYesBtn {
            get {
                return ResourceManager.GetString("UA_DeleteAccountYesBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Mbit/s.
        /// </summary>
        internal static string UA_DownloadMbit {
            get {
                return ResourceManager.GetString("UA_DownloadMbit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Download speed:.
        /// </summary>
        internal static string UA_DownloadSpeedMsg {
            get {
                return ResourceManager.GetString("UA_DownloadSpeedMsg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Gb.
        /// </summary>
        internal static string UA_GigabyteMsg {
            get {
                return ResourceManager.GetString("UA_GigabyteMsg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Change eternal.
        /// </summary>
        internal static string UA_LangEternalChangeBtn {
            get {
                return ResourceManager.GetString("UA_LangEternalChangeBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Repair folder.
        /// </summary>
        internal static string UA_LangFastCheckBtn {
            get {
                return ResourceManager.GetString("UA_LangFastCheckBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Re-download the folder.
        /// </summary>
        internal static string UA_LangFullCheckBtn {
            get {
                return ResourceManager.GetString("UA_LangFullCheckBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Change play prefix.
        /// </summary>
        internal static string UA_LangPlayCheckBtn {
            get {
                return ResourceManager.GetString("UA_LangPlayCheckBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Change season.
        /// </summary>
        internal static string UA_LangSeasonChangeBtn {
            get {
                return ResourceManager.GetString("UA_LangSeasonChangeBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Change maintenance status.
        /// </summary>
        internal static string UA_LangSettingLabel {
            get {
                return ResourceManager.GetString("UA_LangSettingLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на LIGHT PATCH.
        /// </summary>
        internal static string UA_LightPatchTextBlock {
            get {
                return ResourceManager.GetString("UA_LightPatchTextBlock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на FAQ.
        /// </summary>
        internal static string UA_LinkFAQBtn {
            get {
                return ResourceManager.GetString("UA_LinkFAQBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на PLAYGROUND.
        /// </summary>
        internal static string UA_LinkForumBtn {
            get {
                return ResourceManager.GetString("UA_LinkForumBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на SUPPORT.
        /// </summary>
        internal static string UA_LinkSupportBtn {
            get {
                return ResourceManager.GetString("UA_LinkSupportBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на TERMS.
        /// </summary>
        internal static string UA_LinkTermsBtn {
            get {
                return ResourceManager.GetString("UA_LinkTermsBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на WIKI.
        /// </summary>
        internal static string UA_LinkWikiBtn {
            get {
                return ResourceManager.GetString("UA_LinkWikiBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на PATCH NOTES.
        /// </summary>
        internal static string UA_PatchNotesButtonTextBlock {
            get {
                return ResourceManager.GetString("UA_PatchNotesButtonTextBlock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Create game account.
        /// </summary>
        internal static string UA_PlayAccountLabelBtn {
            get {
                return ResourceManager.GetString("UA_PlayAccountLabelBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Game account login:.
        /// </summary>
        internal static string UA_SettingAccountLoginLabel {
            get {
                return ResourceManager.GetString("UA_SettingAccountLoginLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Game account name:.
        /// </summary>
        internal static string UA_SettingAccountNameLabel {
            get {
                return ResourceManager.GetString("UA_SettingAccountNameLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на No.
        /// </summary>
        internal static string UA_SettingAccountNoBtn {
            get {
                return ResourceManager.GetString("UA_SettingAccountNoBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Game account password:.
        /// </summary>
        internal static string UA_SettingAccountPasswordLabel {
            get {
                return ResourceManager.GetString("UA_SettingAccountPasswordLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Yes.
        /// </summary>
        internal static string UA_SettingAccountYesBtn {
            get {
                return ResourceManager.GetString("UA_SettingAccountYesBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Time remaining:.
        /// </summary>
        internal static string UA_TimeRemaining {
            get {
                return ResourceManager.GetString("UA_TimeRemaining", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Cancel.
        /// </summary>
        internal static string UA_UpdateCancel {
            get {
                return ResourceManager.GetString("UA_UpdateCancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Checking patch files:.
        /// </summary>
        internal static string UA_UpdateCheckFiles {
            get {
                return ResourceManager.GetString("UA_UpdateCheckFiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Downloading patch files:.
        /// </summary>
        internal static string UA_UpdateDownloadFiles {
            get {
                return ResourceManager.GetString("UA_UpdateDownloadFiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Getting patch information:.
        /// </summary>
        internal static string UA_UpdateGetInfo {
            get {
                return ResourceManager.GetString("UA_UpdateGetInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на No!.
        /// </summary>
        internal static string UA_UpdateIsSuccess {
            get {
                return ResourceManager.GetString("UA_UpdateIsSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованный тип System.Byte[].
        /// </summary>
        internal static byte[] ukr {
            get {
                object obj = ResourceManager.GetObject("ukr", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованный тип System.Byte[].
        /// </summary>
        internal static byte[] vk {
            get {
                object obj = ResourceManager.GetObject("vk", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        ///   Ищет локализованную растровую копию.
        /// </summary>
        internal static System.Drawing.Bitmap vk_mask {
            get {
                object obj = ResourceManager.GetObject("vk_mask", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
