namespace fRename.Properties {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使ってリソースから自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションを指定して
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("fRename.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
        ///   現在のスレッドの CurrentUICulture プロパティをすべてのリソース参照に使用
        ///   します。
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
        
        internal static string CheckRecordFormFile {
            get {
                return ResourceManager.GetString("CheckRecordFormFile", resourceCulture);
            }
        }
        
        internal static string CheckRecordHistoryFile {
            get {
                return ResourceManager.GetString("CheckRecordHistoryFile", resourceCulture);
            }
        }
        
        internal static string CheckRecordItemFile {
            get {
                return ResourceManager.GetString("CheckRecordItemFile", resourceCulture);
            }
        }
        
        internal static string CheckRecordLogFile {
            get {
                return ResourceManager.GetString("CheckRecordLogFile", resourceCulture);
            }
        }
        
        internal static string CheckRecordOptionFile {
            get {
                return ResourceManager.GetString("CheckRecordOptionFile", resourceCulture);
            }
        }
        
        internal static string CheckRecordSettingFile {
            get {
                return ResourceManager.GetString("CheckRecordSettingFile", resourceCulture);
            }
        }
        
        internal static string Code01 {
            get {
                return ResourceManager.GetString("Code01", resourceCulture);
            }
        }
        
        internal static string Code02 {
            get {
                return ResourceManager.GetString("Code02", resourceCulture);
            }
        }
        
        internal static string Code03 {
            get {
                return ResourceManager.GetString("Code03", resourceCulture);
            }
        }
        
        internal static string Code04 {
            get {
                return ResourceManager.GetString("Code04", resourceCulture);
            }
        }
        
        internal static string Code05 {
            get {
                return ResourceManager.GetString("Code05", resourceCulture);
            }
        }
        
        internal static string Code06 {
            get {
                return ResourceManager.GetString("Code06", resourceCulture);
            }
        }
        
        internal static string Code07 {
            get {
                return ResourceManager.GetString("Code07", resourceCulture);
            }
        }
        
        internal static string Code08 {
            get {
                return ResourceManager.GetString("Code08", resourceCulture);
            }
        }
        
        internal static string Code09 {
            get {
                return ResourceManager.GetString("Code09", resourceCulture);
            }
        }
        
        internal static string Code10 {
            get {
                return ResourceManager.GetString("Code10", resourceCulture);
            }
        }
        
        internal static string Code11 {
            get {
                return ResourceManager.GetString("Code11", resourceCulture);
            }
        }
        
        internal static string Code12 {
            get {
                return ResourceManager.GetString("Code12", resourceCulture);
            }
        }
        
        internal static string Code13 {
            get {
                return ResourceManager.GetString("Code13", resourceCulture);
            }
        }
        
        internal static string Code14 {
            get {
                return ResourceManager.GetString("Code14", resourceCulture);
            }
        }
        
        internal static string Code15 {
            get {
                return ResourceManager.GetString("Code15", resourceCulture);
            }
        }
        
        internal static string Code16 {
            get {
                return ResourceManager.GetString("Code16", resourceCulture);
            }
        }
        
        internal static string Code17 {
            get {
                return ResourceManager.GetString("Code17", resourceCulture);
            }
        }
        
        internal static string Code18 {
            get {
                return ResourceManager.GetString("Code18", resourceCulture);
            }
        }
        
        internal static string Code19 {
            get {
                return ResourceManager.GetString("Code19", resourceCulture);
            }
        }
        
        internal static string Code20 {
            get {
                return ResourceManager.GetString("Code20", resourceCulture);
            }
        }
        
        internal static string Code21 {
            get {
                return ResourceManager.GetString("Code21", resourceCulture);
            }
        }
        
        internal static string Code22 {
            get {
                return ResourceManager.GetString("Code22", resourceCulture);
            }
        }
        
        internal static string Code23 {
            get {
                return ResourceManager.GetString("Code23", resourceCulture);
            }
        }
        
        internal static string Code24 {
            get {
                return ResourceManager.GetString("Code24", resourceCulture);
            }
        }
        
        internal static string Code25 {
            get {
                return ResourceManager.GetString("Code25", resourceCulture);
            }
        }
        
        internal static string Code26 {
            get {
                return ResourceManager.GetString("Code26", resourceCulture);
            }
        }
        
        internal static string Code27 {
            get {
                return ResourceManager.GetString("Code27", resourceCulture);
            }
        }
        
        internal static string Code28 {
            get {
                return ResourceManager.GetString("Code28", resourceCulture);
            }
        }
        
        internal static string Code29 {
            get {
                return ResourceManager.GetString("Code29", resourceCulture);
            }
        }
        
        internal static string Code30 {
            get {
                return ResourceManager.GetString("Code30", resourceCulture);
            }
        }
        
        internal static string Code31 {
            get {
                return ResourceManager.GetString("Code31", resourceCulture);
            }
        }
        
        internal static string Code32 {
            get {
                return ResourceManager.GetString("Code32", resourceCulture);
            }
        }
        
        internal static string Code33 {
            get {
                return ResourceManager.GetString("Code33", resourceCulture);
            }
        }
        
        internal static string Code34 {
            get {
                return ResourceManager.GetString("Code34", resourceCulture);
            }
        }
        
        internal static string Code35 {
            get {
                return ResourceManager.GetString("Code35", resourceCulture);
            }
        }
        
        internal static string Code36 {
            get {
                return ResourceManager.GetString("Code36", resourceCulture);
            }
        }
        
        internal static string Code37 {
            get {
                return ResourceManager.GetString("Code37", resourceCulture);
            }
        }
        
        internal static string Code38 {
            get {
                return ResourceManager.GetString("Code38", resourceCulture);
            }
        }
        
        internal static string Code39 {
            get {
                return ResourceManager.GetString("Code39", resourceCulture);
            }
        }
        
        internal static string Code40 {
            get {
                return ResourceManager.GetString("Code40", resourceCulture);
            }
        }
        
        internal static string Code41 {
            get {
                return ResourceManager.GetString("Code41", resourceCulture);
            }
        }
        
        internal static string Code42 {
            get {
                return ResourceManager.GetString("Code42", resourceCulture);
            }
        }
        
        internal static string Code43 {
            get {
                return ResourceManager.GetString("Code43", resourceCulture);
            }
        }
        
        internal static string Code45 {
            get {
                return ResourceManager.GetString("Code45", resourceCulture);
            }
        }
        
        internal static string Code46 {
            get {
                return ResourceManager.GetString("Code46", resourceCulture);
            }
        }
        
        internal static string Code47 {
            get {
                return ResourceManager.GetString("Code47", resourceCulture);
            }
        }
        
        internal static string ColumnEdit00 {
            get {
                return ResourceManager.GetString("ColumnEdit00", resourceCulture);
            }
        }
        
        internal static string ColumnEdit01 {
            get {
                return ResourceManager.GetString("ColumnEdit01", resourceCulture);
            }
        }
        
        internal static string ColumnEdit02 {
            get {
                return ResourceManager.GetString("ColumnEdit02", resourceCulture);
            }
        }
        
        internal static string ColumnEdit03 {
            get {
                return ResourceManager.GetString("ColumnEdit03", resourceCulture);
            }
        }
        
        internal static string ColumnEdit04 {
            get {
                return ResourceManager.GetString("ColumnEdit04", resourceCulture);
            }
        }
        
        internal static string ColumnEdit05 {
            get {
                return ResourceManager.GetString("ColumnEdit05", resourceCulture);
            }
        }
        
        internal static string ColumnEdit06 {
            get {
                return ResourceManager.GetString("ColumnEdit06", resourceCulture);
            }
        }
        
        internal static string ColumnEdit07 {
            get {
                return ResourceManager.GetString("ColumnEdit07", resourceCulture);
            }
        }
        
        internal static string ColumnEdit08 {
            get {
                return ResourceManager.GetString("ColumnEdit08", resourceCulture);
            }
        }
        
        internal static string ColumnEdit09 {
            get {
                return ResourceManager.GetString("ColumnEdit09", resourceCulture);
            }
        }
        
        internal static string ColumnEdit10 {
            get {
                return ResourceManager.GetString("ColumnEdit10", resourceCulture);
            }
        }
        
        internal static string ColumnEdit11 {
            get {
                return ResourceManager.GetString("ColumnEdit11", resourceCulture);
            }
        }
        
        internal static string ColumnEdit12 {
            get {
                return ResourceManager.GetString("ColumnEdit12", resourceCulture);
            }
        }
        
        internal static string ColumnEdit13 {
            get {
                return ResourceManager.GetString("ColumnEdit13", resourceCulture);
            }
        }
        
        internal static string ColumnEdit14 {
            get {
                return ResourceManager.GetString("ColumnEdit14", resourceCulture);
            }
        }
        
        internal static string ColumnEdit15 {
            get {
                return ResourceManager.GetString("ColumnEdit15", resourceCulture);
            }
        }
        
        internal static string ColumnEdit16 {
            get {
                return ResourceManager.GetString("ColumnEdit16", resourceCulture);
            }
        }
        
        internal static string ColumnEdit17 {
            get {
                return ResourceManager.GetString("ColumnEdit17", resourceCulture);
            }
        }
        
        internal static string ColumnEdit18 {
            get {
                return ResourceManager.GetString("ColumnEdit18", resourceCulture);
            }
        }
        
        internal static string ColumnEdit19 {
            get {
                return ResourceManager.GetString("ColumnEdit19", resourceCulture);
            }
        }
        
        internal static string ColumnEdit20 {
            get {
                return ResourceManager.GetString("ColumnEdit20", resourceCulture);
            }
        }
        
        internal static string ColumnEdit21 {
            get {
                return ResourceManager.GetString("ColumnEdit21", resourceCulture);
            }
        }
        
        internal static string ColumnEdit22 {
            get {
                return ResourceManager.GetString("ColumnEdit22", resourceCulture);
            }
        }
        
        internal static string ColumnFile00 {
            get {
                return ResourceManager.GetString("ColumnFile00", resourceCulture);
            }
        }
        
        internal static string ColumnFile01 {
            get {
                return ResourceManager.GetString("ColumnFile01", resourceCulture);
            }
        }
        
        internal static string ColumnFile02 {
            get {
                return ResourceManager.GetString("ColumnFile02", resourceCulture);
            }
        }
        
        internal static string ColumnFile03 {
            get {
                return ResourceManager.GetString("ColumnFile03", resourceCulture);
            }
        }
        
        internal static string ColumnFile04 {
            get {
                return ResourceManager.GetString("ColumnFile04", resourceCulture);
            }
        }
        
        internal static string ColumnFile05 {
            get {
                return ResourceManager.GetString("ColumnFile05", resourceCulture);
            }
        }
        
        internal static string ColumnFile06 {
            get {
                return ResourceManager.GetString("ColumnFile06", resourceCulture);
            }
        }
        
        internal static string ColumnFile07 {
            get {
                return ResourceManager.GetString("ColumnFile07", resourceCulture);
            }
        }
        
        internal static string ColumnFile08 {
            get {
                return ResourceManager.GetString("ColumnFile08", resourceCulture);
            }
        }
        
        internal static string ColumnFile09 {
            get {
                return ResourceManager.GetString("ColumnFile09", resourceCulture);
            }
        }
        
        internal static string ColumnFile10 {
            get {
                return ResourceManager.GetString("ColumnFile10", resourceCulture);
            }
        }
        
        internal static string ColumnFile11 {
            get {
                return ResourceManager.GetString("ColumnFile11", resourceCulture);
            }
        }
        
        internal static string ColumnFile12 {
            get {
                return ResourceManager.GetString("ColumnFile12", resourceCulture);
            }
        }
        
        internal static string ColumnFile13 {
            get {
                return ResourceManager.GetString("ColumnFile13", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap ColumnsView {
            get {
                object obj = ResourceManager.GetObject("ColumnsView", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string DefaultFormatFile {
            get {
                return ResourceManager.GetString("DefaultFormatFile", resourceCulture);
            }
        }
        
        internal static string DefaultFormatFolder {
            get {
                return ResourceManager.GetString("DefaultFormatFolder", resourceCulture);
            }
        }
        
        internal static string DefaultLogFolder {
            get {
                return ResourceManager.GetString("DefaultLogFolder", resourceCulture);
            }
        }
        
        internal static string DefaultSettingName {
            get {
                return ResourceManager.GetString("DefaultSettingName", resourceCulture);
            }
        }
        
        internal static string DlgTitleCopy {
            get {
                return ResourceManager.GetString("DlgTitleCopy", resourceCulture);
            }
        }
        
        internal static string DlgTitleLogFileOpen {
            get {
                return ResourceManager.GetString("DlgTitleLogFileOpen", resourceCulture);
            }
        }
        
        internal static string DlgTitleLogList {
            get {
                return ResourceManager.GetString("DlgTitleLogList", resourceCulture);
            }
        }
        
        internal static string DlgTitleMove {
            get {
                return ResourceManager.GetString("DlgTitleMove", resourceCulture);
            }
        }
        
        internal static string DlgTitleSelectLogFolder {
            get {
                return ResourceManager.GetString("DlgTitleSelectLogFolder", resourceCulture);
            }
        }
        
        internal static string DlgTitleSelectNewFolder {
            get {
                return ResourceManager.GetString("DlgTitleSelectNewFolder", resourceCulture);
            }
        }
        
        internal static string DlgTitleSelectOldFolder {
            get {
                return ResourceManager.GetString("DlgTitleSelectOldFolder", resourceCulture);
            }
        }
        
        internal static string DlgTitleSettingFileOpen {
            get {
                return ResourceManager.GetString("DlgTitleSettingFileOpen", resourceCulture);
            }
        }
        
        internal static string DlgTitleSettingFileSave {
            get {
                return ResourceManager.GetString("DlgTitleSettingFileSave", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap Exec {
            get {
                object obj = ResourceManager.GetObject("Exec", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Exit {
            get {
                object obj = ResourceManager.GetObject("Exit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string ExpDirectoryMoveSamePath {
            get {
                return ResourceManager.GetString("ExpDirectoryMoveSamePath", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap FileCopy {
            get {
                object obj = ResourceManager.GetObject("FileCopy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileCut {
            get {
                object obj = ResourceManager.GetObject("FileCut", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileDelete {
            get {
                object obj = ResourceManager.GetObject("FileDelete", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileExec {
            get {
                object obj = ResourceManager.GetObject("FileExec", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileFolder {
            get {
                object obj = ResourceManager.GetObject("FileFolder", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileLoad {
            get {
                object obj = ResourceManager.GetObject("FileLoad", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileMove {
            get {
                object obj = ResourceManager.GetObject("FileMove", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string FileNameDummy {
            get {
                return ResourceManager.GetString("FileNameDummy", resourceCulture);
            }
        }
        
        internal static string FilenameErrorLog {
            get {
                return ResourceManager.GetString("FilenameErrorLog", resourceCulture);
            }
        }
        
        internal static string FileNameForm {
            get {
                return ResourceManager.GetString("FileNameForm", resourceCulture);
            }
        }
        
        internal static string FileNameHelp {
            get {
                return ResourceManager.GetString("FileNameHelp", resourceCulture);
            }
        }
        
        internal static string FileNameHistory {
            get {
                return ResourceManager.GetString("FileNameHistory", resourceCulture);
            }
        }
        
        internal static string FileNameItem {
            get {
                return ResourceManager.GetString("FileNameItem", resourceCulture);
            }
        }
        
        internal static string FileNameLog {
            get {
                return ResourceManager.GetString("FileNameLog", resourceCulture);
            }
        }
        
        internal static string FileNameOption {
            get {
                return ResourceManager.GetString("FileNameOption", resourceCulture);
            }
        }
        
        internal static string FileNameSettingFile {
            get {
                return ResourceManager.GetString("FileNameSettingFile", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap FileRename {
            get {
                object obj = ResourceManager.GetObject("FileRename", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileSave {
            get {
                object obj = ResourceManager.GetObject("FileSave", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileSaveAs {
            get {
                object obj = ResourceManager.GetObject("FileSaveAs", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FolderBack {
            get {
                object obj = ResourceManager.GetObject("FolderBack", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string FolderName {
            get {
                return ResourceManager.GetString("FolderName", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap FolderOpenNew {
            get {
                object obj = ResourceManager.GetObject("FolderOpenNew", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FolderOpenOld {
            get {
                object obj = ResourceManager.GetObject("FolderOpenOld", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FolderSelect {
            get {
                object obj = ResourceManager.GetObject("FolderSelect", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap fRename128 {
            get {
                object obj = ResourceManager.GetObject("fRename128", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Help {
            get {
                object obj = ResourceManager.GetObject("Help", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Home {
            get {
                object obj = ResourceManager.GetObject("Home", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string HomepageURL {
            get {
                return ResourceManager.GetString("HomepageURL", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap ItemBottom {
            get {
                object obj = ResourceManager.GetObject("ItemBottom", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ItemDown {
            get {
                object obj = ResourceManager.GetObject("ItemDown", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ItemInsert {
            get {
                object obj = ResourceManager.GetObject("ItemInsert", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ItemTop {
            get {
                object obj = ResourceManager.GetObject("ItemTop", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ItemUp {
            get {
                object obj = ResourceManager.GetObject("ItemUp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ListDelete {
            get {
                object obj = ResourceManager.GetObject("ListDelete", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ListDeleteAll {
            get {
                object obj = ResourceManager.GetObject("ListDeleteAll", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ListSelect {
            get {
                object obj = ResourceManager.GetObject("ListSelect", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ListSelectAll {
            get {
                object obj = ResourceManager.GetObject("ListSelectAll", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ListUpdate {
            get {
                object obj = ResourceManager.GetObject("ListUpdate", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LogFileOpen {
            get {
                object obj = ResourceManager.GetObject("LogFileOpen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string LogMode0 {
            get {
                return ResourceManager.GetString("LogMode0", resourceCulture);
            }
        }
        
        internal static string LogMode1 {
            get {
                return ResourceManager.GetString("LogMode1", resourceCulture);
            }
        }
        
        internal static string LogMode2 {
            get {
                return ResourceManager.GetString("LogMode2", resourceCulture);
            }
        }
        
        internal static string LogResultFailure {
            get {
                return ResourceManager.GetString("LogResultFailure", resourceCulture);
            }
        }
        
        internal static string LogResultPartial {
            get {
                return ResourceManager.GetString("LogResultPartial", resourceCulture);
            }
        }
        
        internal static string LogResultSkip {
            get {
                return ResourceManager.GetString("LogResultSkip", resourceCulture);
            }
        }
        
        internal static string LogResultSuccess {
            get {
                return ResourceManager.GetString("LogResultSuccess", resourceCulture);
            }
        }
        
        internal static string LogTypeFile {
            get {
                return ResourceManager.GetString("LogTypeFile", resourceCulture);
            }
        }
        
        internal static string LogTypeFolder {
            get {
                return ResourceManager.GetString("LogTypeFolder", resourceCulture);
            }
        }
        
        internal static string Mode_Copy {
            get {
                return ResourceManager.GetString("Mode_Copy", resourceCulture);
            }
        }
        
        internal static string Mode_CopyTo {
            get {
                return ResourceManager.GetString("Mode_CopyTo", resourceCulture);
            }
        }
        
        internal static string Mode_Move {
            get {
                return ResourceManager.GetString("Mode_Move", resourceCulture);
            }
        }
        
        internal static string Mode_Rename {
            get {
                return ResourceManager.GetString("Mode_Rename", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap Option {
            get {
                object obj = ResourceManager.GetObject("Option", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap OptionClear {
            get {
                object obj = ResourceManager.GetObject("OptionClear", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string TakeTimeExt1 {
            get {
                return ResourceManager.GetString("TakeTimeExt1", resourceCulture);
            }
        }
        
        internal static string TakeTimeExt2 {
            get {
                return ResourceManager.GetString("TakeTimeExt2", resourceCulture);
            }
        }
        
        internal static string TakeTimeExt3 {
            get {
                return ResourceManager.GetString("TakeTimeExt3", resourceCulture);
            }
        }
        
        internal static string TakeTimeExt4 {
            get {
                return ResourceManager.GetString("TakeTimeExt4", resourceCulture);
            }
        }
        
        internal static string TimeFormat {
            get {
                return ResourceManager.GetString("TimeFormat", resourceCulture);
            }
        }
        
        internal static string TimeFormatErrorLog {
            get {
                return ResourceManager.GetString("TimeFormatErrorLog", resourceCulture);
            }
        }
        
        internal static string TimeFormatLog {
            get {
                return ResourceManager.GetString("TimeFormatLog", resourceCulture);
            }
        }
        
        internal static string TitleError {
            get {
                return ResourceManager.GetString("TitleError", resourceCulture);
            }
        }
        
        internal static string TitleExclamation {
            get {
                return ResourceManager.GetString("TitleExclamation", resourceCulture);
            }
        }
        
        internal static string TitleInformation {
            get {
                return ResourceManager.GetString("TitleInformation", resourceCulture);
            }
        }
        
        internal static string TitleQuestion {
            get {
                return ResourceManager.GetString("TitleQuestion", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap Undo {
            get {
                object obj = ResourceManager.GetObject("Undo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap UserSetting {
            get {
                object obj = ResourceManager.GetObject("UserSetting", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap UserSettingClear {
            get {
                object obj = ResourceManager.GetObject("UserSettingClear", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap version {
            get {
                object obj = ResourceManager.GetObject("version", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
