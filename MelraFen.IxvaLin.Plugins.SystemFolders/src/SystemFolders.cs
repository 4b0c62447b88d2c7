/*
 * Declares and builds the controls of a plugin form for system folders. For every folder name
 * there are five controls: an Info button, a label, a text editor, a btn button and a btnOpen
 * button, plus one image list and one folder browser dialog. The logging constructor hands both
 * logs to Plugin, runs InitializeComponent, and only then sets the dialog's Description from
 * resourceManager. Any exception in that step is written to both logs and swallowed, so the form
 * is still built, just without that text.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using log4net;

using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;

namespace MelraFen.IxvaLin.Plugins {
    public partial class SystemFolders : Plugin {
        /// <summary>
        /// Controls come in groups of five that share a folder name, and every group uses the same
        /// order of types: Info button, label, text editor, browse button and open button.
        /// </summary>
        private UltraButton SendToInfo;
        private UltraLabel lblSendTo;
        private UltraTextEditor SendTo;
        private UltraButton btnSendTo;
        private UltraButton btnOpenSendTo;
        private ImageList imlIcons;
        /// <summary>
        /// One dialog for the whole form; its Description is the only text this constructor sets
        /// from resources.
        /// </summary>
        private FolderBrowserDialog folderBrowser;
        private UltraButton btnOpenStartMenu;
        private UltraButton btnStartMenu;
        private UltraTextEditor StartMenu;
        private UltraLabel lblStartMenu;
        private UltraButton StartMenuInfo;
        private UltraButton btnOpenDesktop;
        private UltraButton btnDesktop;
        private UltraTextEditor Desktop;
        private UltraLabel lblDesktop;
        private UltraButton DesktopInfo;
        private UltraButton btnOpenFavorites;
        private UltraButton btnFavorites;
        private UltraTextEditor Favorites;
        private UltraLabel lblFavorites;
        private UltraButton FavoritesInfo;
        private UltraButton btnOpenStartUp;
        private UltraButton btnStartUp;
        private UltraTextEditor StartUp;
        private UltraLabel lblStartUp;
        private UltraButton StartUpInfo;
        private UltraButton btnOpenRecent;
        private UltraButton btnRecent;
        private UltraTextEditor Recent;
        private UltraLabel lblRecent;
        private UltraButton RecentInfo;
        private UltraButton btnOpenCookies;
        private UltraButton btnCookies;
        private UltraTextEditor Cookies;
        private UltraLabel lblCookies;
        private UltraButton CookiesInfo;
        private UltraButton btnOpenCache;
        private UltraButton btnCache;
        private UltraTextEditor Cache;
        private UltraLabel lblCache;
        private UltraButton CacheInfo;
        private UltraButton btnOpenTemplates;
        private UltraButton btnTemplates;
        private UltraTextEditor Templates;
        private UltraLabel lblTemplates;
        private UltraButton TemplatesInfo;
        private UltraButton btnOpenPrograms;
        private UltraButton btnPrograms;
        private UltraTextEditor Programs;
        private UltraLabel lblPrograms;
        private UltraButton ProgramsInfo;
        private UltraButton btnOpenPersonal;
        private UltraButton btnPersonal;
        private UltraTextEditor Personal;
        private UltraLabel lblPersonal;
        private UltraButton PersonalInfo;
        private UltraButton btnOpenAppData;
        private UltraButton btnAppData;
        private UltraTextEditor AppData;
        private UltraLabel lblAppData;
        private UltraButton AppDataInfo;
        private UltraButton btnOpenHistory;
        private UltraButton btnHistory;
        private UltraTextEditor History;
        private UltraLabel lblHistory;
        private UltraButton HistoryInfo;
        /// <summary>
        /// In the Common groups, the text editors for CommonTemplates, CommonStartMenu and
        /// CommonFavorites are declared after all the groups instead of inside them.
        /// </summary>
        private UltraButton btnOpenCommonTemplates;
        private UltraButton btnCommonTemplates;
        private UltraLabel lblCommonTemplates;
        private UltraButton CommonTemplatesInfo;
        private UltraButton btnOpenCommonStartUp;
        private UltraButton btnCommonStartUp;
        private UltraTextEditor CommonStartUp;
        private UltraLabel lblCommonStartUp;
        private UltraButton CommonStartUpInfo;
        private UltraButton btnOpenCommonStartMenu;
        private UltraButton btnCommonStartMenu;
        private UltraLabel lblCommonStartMenu;
        private UltraButton CommonStartMenuInfo;
        private UltraButton btnOpenCommonPrograms;
        private UltraButton btnCommonPrograms;
        private UltraTextEditor CommonPrograms;
        private UltraLabel lblCommonPrograms;
        private UltraButton CommonProgramsInfo;
        private UltraButton btnOpenCommonFavorites;
        private UltraButton btnCommonFavorites;
        private UltraLabel lblCommonFavorites;
        private UltraButton CommonFavoritesInfo;
        private UltraButton btnOpenCommonAppData;
        private UltraButton btnCommonAppData;
        private UltraTextEditor CommonAppData;
        private UltraLabel lblCommonAppData;
        private UltraButton CommonAppDataInfo;
        private UltraTextEditor CommonFavorites;
        private UltraTextEditor CommonStartMenu;
        private UltraTextEditor CommonTemplates;

        /// <summary>
        /// Benötigte Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Windows Form Designer generated code

        /// <summary>
        /// Chains to the logging constructor with null for both logs, so the form can be created
        /// without any loggers.
        /// </summary>
        public SystemFolders()
            : this(null, null) {
        }

        /// <summary>
        /// The logs go to Plugin first, and the controls are built after that.
        /// </summary>
        public SystemFolders(ILog rollingFileLog, ILog callBackLog)
            : base(rollingFileLog, callBackLog) {
            //
            // Required für den Windows Form-Designer
            //
            InitializeComponent();
            
            // Texte in der richtigen Sprache anzeigen
            try {
                // Reads folderBrowser only after InitializeComponent has run. A failed lookup or
                // any other exception here goes to the catch below and does not stop construction.
                folderBrowser.Description = resourceManager.GetString("FolderBrowser.Description");
            }
            catch (Exception Ex) {
                // The rolling file log gets the exception object as both the message and the
                // exception. The callback log gets only the message text. The exception is not
                // rethrown.
                this.RollingFileLog.Error(Ex, Ex);
                this.CallbackLog.Info(Ex.Message);
            }

        }
        #endregion

    }

}
