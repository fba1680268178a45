//------------------------------------------------------------------------------
// The program's user settings, one property for each name that OnTheSync.cs and SettingsForm.cs
// use, in the form that the Visual Studio settings designer writes.
//------------------------------------------------------------------------------

namespace au.com.daldalio.OnTheSync.Properties {

    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {

        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        // The main window's MinimumSize. Without a value Windows clamps the first start's 0 x 0 to
        // it, while Mono shows a window too small to use.
        [global::System.Configuration.DefaultSettingValueAttribute("346, 365")]
        public global::System.Drawing.Size FormSize {
            get {
                return ((global::System.Drawing.Size)(this["FormSize"]));
            }
            set {
                this["FormSize"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Drawing.Point FormLocation {
            get {
                return ((global::System.Drawing.Point)(this["FormLocation"]));
            }
            set {
                this["FormLocation"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Windows.Forms.FormWindowState WindowState {
            get {
                return ((global::System.Windows.Forms.FormWindowState)(this["WindowState"]));
            }
            set {
                this["WindowState"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Location1 {
            get {
                return ((string)(this["Location1"]));
            }
            set {
                this["Location1"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Location2 {
            get {
                return ((string)(this["Location2"]));
            }
            set {
                this["Location2"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool CopySubFolders {
            get {
                return ((bool)(this["CopySubFolders"]));
            }
            set {
                this["CopySubFolders"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int FileTypes {
            get {
                return ((int)(this["FileTypes"]));
            }
            set {
                this["FileTypes"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int Direction {
            get {
                return ((int)(this["Direction"]));
            }
            set {
                this["Direction"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string FileTypeSelected {
            get {
                return ((string)(this["FileTypeSelected"]));
            }
            set {
                this["FileTypeSelected"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MoveFiles {
            get {
                return ((bool)(this["MoveFiles"]));
            }
            set {
                this["MoveFiles"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int FileAttributes {
            get {
                return ((int)(this["FileAttributes"]));
            }
            set {
                this["FileAttributes"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ArchiveBit {
            get {
                return ((bool)(this["ArchiveBit"]));
            }
            set {
                this["ArchiveBit"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool HiddenBit {
            get {
                return ((bool)(this["HiddenBit"]));
            }
            set {
                this["HiddenBit"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ReadOnlyBit {
            get {
                return ((bool)(this["ReadOnlyBit"]));
            }
            set {
                this["ReadOnlyBit"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SystemBit {
            get {
                return ((bool)(this["SystemBit"]));
            }
            set {
                this["SystemBit"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool WarningPrompt {
            get {
                return ((bool)(this["WarningPrompt"]));
            }
            set {
                this["WarningPrompt"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int NumFiles {
            get {
                return ((int)(this["NumFiles"]));
            }
            set {
                this["NumFiles"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool OnlyRecentFiles {
            get {
                return ((bool)(this["OnlyRecentFiles"]));
            }
            set {
                this["OnlyRecentFiles"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int NumTimePeriods {
            get {
                return ((int)(this["NumTimePeriods"]));
            }
            set {
                this["NumTimePeriods"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public int TimePeriod {
            get {
                return ((int)(this["TimePeriod"]));
            }
            set {
                this["TimePeriod"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int CopyRecentFilesOption {
            get {
                return ((int)(this["CopyRecentFilesOption"]));
            }
            set {
                this["CopyRecentFilesOption"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        // Xml keeps the value readable after a save under Mono, where a String-serialised
        // DateTime that was not set in the run is written empty and read back as MinValue.
        [global::System.Configuration.SettingsSerializeAsAttribute(global::System.Configuration.SettingsSerializeAs.Xml)]
        [global::System.Configuration.DefaultSettingValueAttribute("<dateTime>2008-03-30T00:00:00</dateTime>")]
        public global::System.DateTime CopyFilesSince {
            get {
                return ((global::System.DateTime)(this["CopyFilesSince"]));
            }
            set {
                this["CopyFilesSince"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int ComparisonType {
            get {
                return ((int)(this["ComparisonType"]));
            }
            set {
                this["ComparisonType"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public int CopyOption {
            get {
                return ((int)(this["CopyOption"]));
            }
            set {
                this["CopyOption"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int OpenFolders {
            get {
                return ((int)(this["OpenFolders"]));
            }
            set {
                this["OpenFolders"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public int ThreadPriority {
            get {
                return ((int)(this["ThreadPriority"]));
            }
            set {
                this["ThreadPriority"] = value;
            }
        }

    }
}
