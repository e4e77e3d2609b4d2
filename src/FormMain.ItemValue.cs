/*
 * Holds the rename tool's settings and moves them between the main window's controls and XML
 * files, and saves all state when the window closes. The nested def class supplies fixed column
 * indices for the two list views, the viewer size, image-kind codes and EXIF positions. itemValue
 * keeps one private field per control: getValue copies the controls into the fields, setValue
 * copies the fields back, save stamps a check string and writes the object with XmlSerializer, and
 * load reads a file, rejects it unless the stamp matches, then copies the values into this
 * instance. Radio-button groups are stored as the TabIndex of the checked button.
 * FormMain_FormClosing fills each settings object from the form and saves it to its file, then,
 * depending on the save mode, may also write the item settings to the selected named setting's
 * file.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Media;
using System.Security.Cryptography;
using System.Xml.Serialization;
using fRename.Properties;
using Microsoft.VisualBasic.FileIO;


namespace fRename
{
    public partial class FormMain : Form
    {
        // 定数定義
        public class def
        {
            // ListViewのMaxカラム数
            public const int lvfMax = 14;   // 通常画面

            /// <summary>
            /// Returns lvfMax through an instance of def, so code holding a def object reads the
            /// same 14 as code that names the constant directly.
            /// </summary>
            public int LVFMAX
            {
                get
                {
                    return lvfMax;
                }
            }

            /// <summary>
            /// lveOldName through lveNewR take every index from 0 to 22, which is the 23 counted
            /// here; a new extended column needs the next free index and this count raised by one.
            /// </summary>
            public const int lveMax = 23;   // 拡張画面

            /// <summary>
            /// Instance view of lveMax, giving 23 just as the constant does.
            /// </summary>
            public int LVEMAX
            {
                get
                {
                    return lveMax;
                }
            }

            // 各カラム位置
            public const int lvfName = 0;
            /// <summary>
            /// Normal-view indices run from 0 to 13 with no gaps or repeats, which matches lvfMax
            /// of 14. The seven single-letter columns lvfA to lvfS fill 7 to 13, so inserting a
            /// column before them shifts all of their numbers.
            /// </summary>
            public const int lvfPath = 1;
            public const int lvfSize = 2;
            public const int lvfKind = 3;
            public const int lvfCTime = 4;
            public const int lvfUTime = 5;
            public const int lvfTTime = 6;
            public const int lvfA = 7;
            public const int lvfC = 8;
            public const int lvfD = 9;
            public const int lvfH = 10;
            public const int lvfN = 11;
            public const int lvfR = 12;
            public const int lvfS = 13;

            /// <summary>
            /// Extended indices: old name, path, size and kind use 0 to 3, and new name and path
            /// use 4 and 5. The three time columns then alternate old and new from 6 to 11, the
            /// seven old single-letter columns fill 12 to 18, and the four new ones, A, D, H and R,
            /// fill 19 to 22.
            /// </summary>
            public const int lveOldName = 0;
            public const int lveOldPath = 1;
            public const int lveOldSize = 2;
            public const int lveOldKind = 3;
            public const int lveNewName = 4;
            public const int lveNewPath = 5;
            public const int lveOldCTime = 6;
            public const int lveNewCTime = 7;
            public const int lveOldUTime = 8;
            public const int lveNewUTime = 9;
            public const int lveOldTTime = 10;
            public const int lveNewTTime = 11;
            public const int lveOldA = 12;
            public const int lveOldC = 13;
            public const int lveOldD = 14;
            public const int lveOldH = 15;
            public const int lveOldN = 16;
            public const int lveOldR = 17;
            public const int lveOldS = 18;
            public const int lveNewA = 19;
            public const int lveNewD = 20;
            public const int lveNewH = 21;
            public const int lveNewR = 22;

            // 画像Viewer
            public const int viewerWidth = 300;
            /// <summary>
            /// Returns the 300 of viewerWidth through an instance; width and height are both 300.
            /// </summary>
            public int VIEWERWIDTH
            {
                get
                {
                    return viewerWidth;
                }
            }

            /// <summary>
            /// Same size as the width, so the viewer box is 300 by 300.
            /// </summary>
            public const int viewerHeight = 300;

            public int VIEWERHEIGHT
            {
                get
                {
                    return viewerHeight;
                }
            }

            /// <summary>
            /// The three image-kind codes take 0, 1 and 2 in the order imgNot, imgJpeg, imgCR2, and
            /// each has an instance property returning the same value.
            /// </summary>
            public const int imgNot = 0;

            public int IMGNOT
            {
                get
                {
                    return imgNot;
                }
            }

            public const int imgJpeg = 1;

            public int IMGJPEG
            {
                get
                {
                    return imgJpeg;
                }
            }

            public const int imgCR2 = 2;

            public int IMGCR2
            {
                get
                {
                    return imgCR2;
                }
            }

            // EXIF位置
            public int POS_YEAR2 = 828;
            /// <summary>
            /// The EXIF positions are ordinary public int fields, not constants. Every def object
            /// starts with 828 for the year up to 845 for the second, and code can change them on
            /// one instance without affecting other def objects.
            /// </summary>
            public int POS_MONTH2 = 833;
            public int POS_DAY2 = 836;
            public int POS_HOUR2 = 839;
            public int POS_MINUTE2 = 842;
            public int POS_SECOND2 = 845;
        }

        #region -- 選択アイテムの値格納クラス --
        /// <summary>
        /// 選択アイテムの値格納クラス
        /// </summary>
        public class itemValue
        {
            #region // 変数定義 //
            // ファイル読込時 不整合判定用
            private string m_checkRecord = "";

            // フォルダパスコンボボックス
            private string m_oldFolderPath = "";
            /// <summary>
            /// init(true) sets both folder paths to Application.StartupPath, init(false) leaves
            /// them as they are, and getValue and load overwrite them.
            /// </summary>
            private string m_newFolderPath = "";

            // 元ファイル削除チェックボックス
            private bool m_deleteOldFile = false;

            // 新フォルダパス修正チェックボックス
            private bool m_fixFolder = false;

            // ワイルドカードコンボボックス
            private string m_wildCard = "";

            // フォルダを変更対象にするチェックボックス
            private bool m_selectFolder = false;

            // ファイルを変更対象にするチェックボックス
            private bool m_selectFile = false;

            // 変更モード
            private int m_mode = 0;

            //基本
            private string m_fileNameForth = "";
            /// <summary>
            /// The three name parts come from combo box Text in getValue and start empty after
            /// init.
            /// </summary>
            private string m_fileNameBack = "";
            private string m_extension = "";

            //置き換え
            private string m_oldString = "";
            private string m_newString = "";

            //連番
            // 連番使用
            private bool m_useSubNumber = false;

            //併用連番
            private string m_mark = "";
            /// <summary>
            /// Main numbering fields: init gives start 0, width 3 and step 1, and the sub-number
            /// fields after them get start 0, width 2, step 1 and maximum 3. All of them are read
            /// from NumericUpDown controls and written back to those controls by setValue.
            /// </summary>
            private int m_startNumber = 0;
            private int m_digitNumber = 0;
            private int m_incNumber = 0;
            private int m_startSubNumber = 0;
            private int m_digitSubNumber = 0;
            private int m_incSubNumber = 0;
            private int m_maxSubNumber = 0;
            /// <summary>
            /// insOldFileName, alphabetNumber and alphabetSubNumber store the TabIndex of the
            /// checked radio button in their group box, and each starts at 0.
            /// </summary>
            private int m_insOldFileName = 0;
            private int m_alphabetNumber = 0;
            private int m_alphabetSubNumber = 0;

            //置き換え
            // 全フォルダ グループモード
            private bool m_groupMode = false;
            /// <summary>
            /// Each of the replace, insert and delete switches has its own position and, where
            /// used, a size and a text; the switch comes from a check box state and the numbers
            /// come from NumericUpDown controls.
            /// </summary>
            private bool m_replace = false;
            private int m_replacePos = 0;
            private int m_replaceSize = 0;
            private string m_replaceString = "";

            private bool m_insert = false;
            private int m_insertPos = 0;
            private string m_insertString = "";

            private bool m_delete = false;
            private int m_deletePos = 0;
            private int m_deleteSize = 0;

            //詳細情報
            private int m_stringFileName = 0;
            /// <summary>
            /// The four string settings are radio TabIndex values like the numbering choices above,
            /// and all are 0 after init.
            /// </summary>
            private int m_stringExtension = 0;
            private int m_stringSize = 0;
            private int m_stringType = 0;

            /// <summary>
            /// Each of the three time groups keeps a radio TabIndex plus three shift values taken
            /// from its own numeric controls; init sets all twelve to 0.
            /// </summary>
            private int m_createTime = 0;
            private int m_createShiftTime = 0;
            private int m_createShiftMinutes = 0;
            private int m_createShiftSecond = 0;
            private int m_updateTime = 0;
            private int m_updateShiftTime = 0;
            private int m_updateShiftMinutes = 0;
            private int m_updateShiftSecond = 0;
            private int m_takeTime = 0;
            private int m_takeShiftTime = 0;
            private int m_takeShiftMinutes = 0;
            private int m_takeShiftSecond = 0;

            // チェックボックス m_chだと、XMLを保存できない
            private bool m_checkArchive = false;
            /// <summary>
            /// The three check flags and the three attr flags are copied from six separate check
            /// boxes and all start false.
            /// </summary>
            private bool m_checkHidden = false;
            private bool m_checkReadOnly = false;
            private bool m_attrA = false;
            private bool m_attrH = false;
            private bool m_attrR = false;
            #endregion

            #region // プロパティ //
            /// <summary>
            /// XmlSerializer writes and reads the stamp through this property. save sets it to
            /// Resources.CheckRecordItemFile, and load accepts a file only when the value read back
            /// equals that resource.
            /// </summary>
            public string checkRecord
            {
                set
                {
                    this.m_checkRecord = value;
                }
                get
                {
                    return this.m_checkRecord;
                }
            }

            /// <summary>
            /// XmlSerializer maps each public read-write property to an XML element of the same
            /// name. If a property here is renamed, older files no longer fill it, and it keeps its
            /// init default on load.
            /// </summary>
            public string oldFolderPath
            {
                set
                {
                    this.m_oldFolderPath = value;
                }
                get
                {
                    return this.m_oldFolderPath;
                }
            }

            public string newFolderPath
            {
                set
                {
                    this.m_newFolderPath = value;
                }
                get
                {
                    return this.m_newFolderPath;
                }
            }

            public bool deleteOldFile
            {
                set
                {
                    this.m_deleteOldFile = value;
                }
                get
                {
                    return this.m_deleteOldFile;
                }
            }

            public bool fixFolder
            {
                set
                {
                    this.m_fixFolder = value;
                }
                get
                {
                    return this.m_fixFolder;
                }
            }

            public string wildCard
            {
                set
                {
                    this.m_wildCard = value;
                }
                get
                {
                    return this.m_wildCard;
                }
            }

            public bool selectFolder
            {
                set
                {
                    this.m_selectFolder = value;
                }
                get
                {
                    return this.m_selectFolder;
                }
            }

            public bool selectFile
            {
                set
                {
                    this.m_selectFile = value;
                }
                get
                {
                    return this.m_selectFile;
                }
            }

            /// <summary>
            /// Holds the TabIndex of the checked mode radio button rather than its position in the
            /// group, so changing the tab order of those buttons changes what a saved number
            /// selects.
            /// </summary>
            public int mode
            {
                set
                {
                    this.m_mode = value;
                }
                get
                {
                    return this.m_mode;
                }
            }

            public string fileNameForth
            {
                set
                {
                    this.m_fileNameForth = value;
                }
                get
                {
                    return this.m_fileNameForth;
                }
            }

            public string fileNameBack
            {
                set
                {
                    this.m_fileNameBack = value;
                }
                get
                {
                    return this.m_fileNameBack;
                }
            }

            public string extension
            {
                set
                {
                    this.m_extension = value;
                }
                get
                {
                    return this.m_extension;
                }
            }

            public string oldString
            {
                set
                {
                    this.m_oldString = value;
                }
                get
                {
                    return this.m_oldString;
                }
            }

            public string newString
            {
                set
                {
                    this.m_newString = value;
                }
                get
                {
                    return this.m_newString;
                }
            }

            public bool useSubNumber
            {
                set
                {
                    this.m_useSubNumber = value;
                }
                get
                {
                    return this.m_useSubNumber;
                }
            }

            public string mark
            {
                set
                {
                    this.m_mark = value;
                }
                get
                {
                    return this.m_mark;
                }
            }

            public int startNumber
            {
                set
                {
                    this.m_startNumber = value;
                }
                get
                {
                    return this.m_startNumber;
                }
            }

            public int digitNumber
            {
                set
                {
                    this.m_digitNumber = value;
                }
                get
                {
                    return this.m_digitNumber;
                }
            }

            public int incNumber
            {
                set
                {
                    this.m_incNumber = value;
                }
                get
                {
                    return this.m_incNumber;
                }
            }

            public int startSubNumber
            {
                set
                {
                    this.m_startSubNumber = value;
                }
                get
                {
                    return this.m_startSubNumber;
                }
            }

            public int digitSubNumber
            {
                set
                {
                    this.m_digitSubNumber = value;
                }
                get
                {
                    return this.m_digitSubNumber;
                }
            }

            public int incSubNumber
            {
                set
                {
                    this.m_incSubNumber = value;
                }
                get
                {
                    return this.m_incSubNumber;
                }
            }

            public int maxSubNumber
            {
                set
                {
                    this.m_maxSubNumber = value;
                }
                get
                {
                    return this.m_maxSubNumber;
                }
            }

            /// <summary>
            /// Radio-backed values like this one are matched against TabIndex in setValue, so a
            /// saved number that no button carries leaves that group's selection unchanged.
            /// </summary>
            public int insOldFileName
            {
                set
                {
                    this.m_insOldFileName = value;
                }
                get
                {
                    return this.m_insOldFileName;
                }
            }

            public int alphabetNumber
            {
                set
                {
                    this.m_alphabetNumber = value;
                }
                get
                {
                    return this.m_alphabetNumber;
                }
            }

            public int alphabetSubNumber
            {
                set
                {
                    this.m_alphabetSubNumber = value;
                }
                get
                {
                    return this.m_alphabetSubNumber;
                }
            }

            public bool groupMode
            {
                set
                {
                    this.m_groupMode = value;
                }
                get
                {
                    return this.m_groupMode;
                }
            }

            public bool replace
            {
                set
                {
                    this.m_replace = value;
                }
                get
                {
                    return this.m_replace;
                }
            }

            /// <summary>
            /// Positions and sizes are plain ints with no range check here. setValue passes them to
            /// NumericUpDown.Value, which throws if they fall outside the control's limits.
            /// </summary>
            public int replacePos
            {
                set
                {
                    this.m_replacePos = value;
                }
                get
                {
                    return this.m_replacePos;
                }
            }

            public int replaceSize
            {
                set
                {
                    this.m_replaceSize = value;
                }
                get
                {
                    return this.m_replaceSize;
                }
            }

            public string replaceString
            {
                set
                {
                    this.m_replaceString = value;
                }
                get
                {
                    return this.m_replaceString;
                }
            }

            public bool insert
            {
                set
                {
                    this.m_insert = value;
                }
                get
                {
                    return this.m_insert;
                }
            }

            public int insertPos
            {
                set
                {
                    this.m_insertPos = value;
                }
                get
                {
                    return this.m_insertPos;
                }
            }

            public string insertString
            {
                set
                {
                    this.m_insertString = value;
                }
                get
                {
                    return this.m_insertString;
                }
            }

            public bool delete
            {
                set
                {
                    this.m_delete = value;
                }
                get
                {
                    return this.m_delete;
                }
            }

            public int deletePos
            {
                set
                {
                    this.m_deletePos = value;
                }
                get
                {
                    return this.m_deletePos;
                }
            }

            public int deleteSize
            {
                set
                {
                    this.m_deleteSize = value;
                }
                get
                {
                    return this.m_deleteSize;
                }
            }

            /// <summary>
            /// stringFileName through stringType, and the three time choices below, use the same
            /// TabIndex scheme as mode.
            /// </summary>
            public int stringFileName
            {
                set
                {
                    this.m_stringFileName = value;
                }
                get
                {
                    return this.m_stringFileName;
                }
            }

            public int stringExtension
            {
                set
                {
                    this.m_stringExtension = value;
                }
                get
                {
                    return this.m_stringExtension;
                }
            }

            public int stringSize
            {
                set
                {
                    this.m_stringSize = value;
                }
                get
                {
                    return this.m_stringSize;
                }
            }

            public int stringType
            {
                set
                {
                    this.m_stringType = value;
                }
                get
                {
                    return this.m_stringType;
                }
            }

            public int createTime
            {
                set
                {
                    this.m_createTime = value;
                }
                get
                {
                    return this.m_createTime;
                }
            }

            public int createShiftTime
            {
                set
                {
                    this.m_createShiftTime = value;
                }
                get
                {
                    return this.m_createShiftTime;
                }
            }

            public int createShiftMinutes
            {
                set
                {
                    this.m_createShiftMinutes = value;
                }
                get
                {
                    return this.m_createShiftMinutes;
                }
            }

            public int createShiftSecond
            {
                set
                {
                    this.m_createShiftSecond = value;
                }
                get
                {
                    return this.m_createShiftSecond;
                }
            }

            public int updateTime
            {
                set
                {
                    this.m_updateTime = value;
                }
                get
                {
                    return this.m_updateTime;
                }
            }

            public int updateShiftTime
            {
                set
                {
                    this.m_updateShiftTime = value;
                }
                get
                {
                    return this.m_updateShiftTime;
                }
            }

            public int updateShiftMinutes
            {
                set
                {
                    this.m_updateShiftMinutes = value;
                }
                get
                {
                    return this.m_updateShiftMinutes;
                }
            }

            public int updateShiftSecond
            {
                set
                {
                    this.m_updateShiftSecond = value;
                }
                get
                {
                    return this.m_updateShiftSecond;
                }
            }

            public int takeTime
            {
                set
                {
                    this.m_takeTime = value;
                }
                get
                {
                    return this.m_takeTime;
                }
            }

            public int takeShiftTime
            {
                set
                {
                    this.m_takeShiftTime = value;
                }
                get
                {
                    return this.m_takeShiftTime;
                }
            }

            public int takeShiftMinutes
            {
                set
                {
                    this.m_takeShiftMinutes = value;
                }
                get
                {
                    return this.m_takeShiftMinutes;
                }
            }

            public int takeShiftSecond
            {
                set
                {
                    this.m_takeShiftSecond = value;
                }
                get
                {
                    return this.m_takeShiftSecond;
                }
            }

            public bool checkArchive
            {
                set
                {
                    this.m_checkArchive = value;
                }
                get
                {
                    return this.m_checkArchive;
                }
            }

            public bool checkHidden
            {
                set
                {
                    this.m_checkHidden = value;
                }
                get
                {
                    return this.m_checkHidden;
                }
            }

            public bool checkReadOnly
            {
                set
                {
                    this.m_checkReadOnly = value;
                }
                get
                {
                    return this.m_checkReadOnly;
                }
            }

            public bool attrA
            {
                set
                {
                    this.m_attrA = value;
                }
                get
                {
                    return this.m_attrA;
                }
            }

            public bool attrH
            {
                set
                {
                    this.m_attrH = value;
                }
                get
                {
                    return this.m_attrH;
                }
            }

            public bool attrR
            {
                set
                {
                    this.m_attrR = value;
                }
                get
                {
                    return this.m_attrR;
                }
            }
        #endregion

            #region // 関数 //
            /// <summary>
            /// XmlSerializer needs a public parameterless constructor and calls this one inside
            /// load. The fresh object therefore starts with the init(true) defaults, and any
            /// element absent from the file keeps its default value.
            /// </summary>
            public itemValue()
            {
                // Passing true also points both folder paths at the executable's folder.
                init(true);
            }

            /// <summary>
            /// Resets every setting to its default. With resetFolders false the two folder paths are kept
            /// and everything else is reset, and checkRecord is always cleared.
            /// </summary>
            public void init(bool resetFolders)
            {
                // Cleared before the folder test so that both init(true) and init(false) drop a
                // stamp left by an earlier save or load; save sets it again before writing.
                this.m_checkRecord = "";

                // フォルダパスコンボボックス
                if (resetFolders == true)
                {
                    // Application.StartupPath is the folder of the running executable.
                    this.m_oldFolderPath = Application.StartupPath;
                    this.m_newFolderPath = Application.StartupPath;
                }

                // 元ファイル削除チェックボックス
                this.m_deleteOldFile = true;

                // 新フォルダパス修正チェックボックス
                this.m_fixFolder = false;

                // ワイルドカードコンボボックス
                this.m_wildCard = "*.*";

                // フォルダを変更対象にするチェックボックス
                this.m_selectFolder = false;

                // ファイルを変更対象にするチェックボックス
                this.m_selectFile = true;

                // 変更モード
                this.m_mode = 0;

                //基本
                this.m_fileNameForth = "";
                this.m_fileNameBack = "";
                this.m_extension = "";

                //置き換え
                this.m_oldString = "";
                this.m_newString = "";

                //連番
                // 連番使用
                this.m_useSubNumber = false;

                //併用連番
                this.m_mark = "-";
                // Default numbering is width 3 and step 1 from 0, and for the sub number width 2,
                // step 1 and maximum 3 from 0. setValue sends these to NumericUpDown controls,
                // whose Minimum and Maximum have to admit them.
                this.m_startNumber = 0;
                this.m_digitNumber = 3;
                this.m_incNumber = 1;
                this.m_startSubNumber = 0;
                this.m_digitSubNumber = 2;
                this.m_incSubNumber = 1;
                this.m_maxSubNumber = 3;
                // A 0 for each radio-backed value makes setValue check the button whose TabIndex
                // is 0, if that group has one.
                this.m_insOldFileName = 0;
                this.m_alphabetNumber = 0;
                this.m_alphabetSubNumber = 0;

                this.m_groupMode = false;
                this.m_replace = false;
                this.m_replacePos = 0;
                // Replace and delete sizes default to 1, not 0, while the positions default to 0.
                this.m_replaceSize = 1;
                this.m_replaceString = "";
                this.m_insert = false;
                this.m_insertPos = 0;
                this.m_insertString = "";
                this.m_delete = false;
                this.m_deletePos = 0;
                this.m_deleteSize = 1;

                this.m_stringFileName = 0;
                this.m_stringExtension = 0;
                this.m_stringSize = 0;
                this.m_stringType = 0;

                // All twelve time values return to 0, including the shift amounts.
                this.m_createTime = 0;
                this.m_createShiftTime = 0;
                this.m_createShiftMinutes = 0;
                this.m_createShiftSecond = 0;
                this.m_updateTime = 0;
                this.m_updateShiftTime = 0;
                this.m_updateShiftMinutes = 0;
                this.m_updateShiftSecond = 0;
                this.m_takeTime = 0;
                this.m_takeShiftTime = 0;
                this.m_takeShiftMinutes = 0;
                this.m_takeShiftSecond = 0;

                // The attribute check boxes all reset to unchecked.
                this.m_checkArchive = false;
                this.m_checkHidden = false;
                this.m_checkReadOnly = false;
                this.m_attrA = false;
                this.m_attrH = false;
                this.m_attrR = false;
            }

            /// <summary>
            /// フォームから値取得
            /// </summary>
            /// <param name="main"></param>

            public void getValue(FormMain main)
            {
                // フォルダパスコンボボックス
                this.m_oldFolderPath = main.comboBoxOldFolder.Text;
                // Combo box Text is copied as it stands, with no check that the paths exist.
                this.m_newFolderPath = main.comboBoxNewFolder.Text;

                // 元ファイル削除チェックボックス
                this.m_deleteOldFile = main.checkBoxDeleteOldFile.Checked;

                this.m_fixFolder = main.checkBoxFixNewFolder.Checked;

                // ワイルドカードコンボボックス
                this.m_wildCard = main.toolStripComboBoxWildCard.Text;

                // フォルダを変更対象にするチェックボックス
                this.m_selectFolder = main.toolStripMenuItemSelectFolder.Checked;

                // ファイルを変更対象にするチェックボックス
                this.m_selectFile = main.toolStripMenuItemSelectFile.Checked;

                //モードラジオボタン
                foreach (RadioButton radio in main.groupBoxMode.Controls)
                {
                    // The foreach casts every child of the group box to RadioButton, so any other
                    // kind of control placed in the box throws InvalidCastException. If no button
                    // is checked, the field keeps its previous value; if the button with TabIndex
                    // 2 is checked, 2 is stored.
                    if (radio.Checked)
                    {
                        // A later checked button would overwrite an earlier one, but radio buttons
                        // with AutoCheck on that share a container let only one stay checked.
                        this.m_mode = radio.TabIndex;
                    }
                }

                //基本、詳細
                this.m_fileNameForth = main.comboBoxFileNameForth.Text;
                this.m_fileNameBack = main.comboBoxFileNameBack.Text;
                this.m_extension = main.comboBoxExtension.Text;

                //置き換え
                this.m_oldString = main.comboBoxOldString.Text;
                this.m_newString = main.comboBoxNewString.Text;

                //ファイル名連番
                this.m_useSubNumber = main.checkBoxUseSubNumber.Checked;

                //併用モード
                this.m_mark = main.comboBoxMark.Text;
                // The casts take NumericUpDown.Value, a decimal, to int by truncating toward zero:
                // 2.9 becomes 2 and -2.9 becomes -2. A control that shows decimal places loses its
                // fraction here.
                this.m_startNumber = (int)main.numericUpDownStartNumber.Value;
                this.m_digitNumber = (int)main.numericUpDownDigitNumber.Value;
                this.m_incNumber = (int)main.numericUpDownIncNumber.Value;
                this.m_startSubNumber = (int)main.numericUpDownStartSubNumber.Value;
                this.m_digitSubNumber = (int)main.numericUpDownDigitSubNumber.Value;
                this.m_incSubNumber = (int)main.numericUpDownIncSubNumber.Value;
                this.m_maxSubNumber = (int)main.numericUpDownMaxSubNumber.Value;

                // The three numbering choice groups are read with the same loop as the mode group
                // and follow its rules on unchecked buttons and on other controls.
                foreach (RadioButton radio in main.groupBoxInsOldFileName.Controls)
                {
                    if (radio.Checked)
                    {
                        this.m_insOldFileName = radio.TabIndex;
                    }
                }
                // Same loop for the alphabet choice; with no button checked, the earlier value
                // stays.
                foreach (RadioButton radio in main.groupBoxAlphabetNumber.Controls)
                {
                    if (radio.Checked)
                    {
                        this.m_alphabetNumber = radio.TabIndex;
                    }
                }
                // Same loop for the sub-number alphabet choice.
                foreach (RadioButton radio in main.groupBoxAlphabetSubNumber.Controls)
                {
                    if (radio.Checked)
                    {
                        this.m_alphabetSubNumber = radio.TabIndex;
                    }
                }

                // 置き換え

                this.m_groupMode = main.checkBoxGroupMode.Checked;

                // Each switch and its numbers are read even when the switch is off, so the numbers
                // are kept and saved either way.
                this.m_replace = main.checkBoxReplace.Checked;
                this.m_replacePos = (int)main.numericUpDownReplacePos.Value;
                this.m_replaceSize = (int)main.numericUpDownReplaceSize.Value;
                this.m_replaceString = main.comboBoxReplace.Text;

                this.m_insert = main.checkBoxInsert.Checked;
                this.m_insertPos = (int)main.numericUpDownInsertPos.Value;
                this.m_insertString = main.comboBoxInsert.Text;

                this.m_delete = main.checkBoxDelete.Checked;
                this.m_deletePos = (int)main.numericUpDownDeletePos.Value;
                this.m_deleteSize = (int)main.numericUpDownDeleteSize.Value;

                //詳細情報
                foreach (RadioButton radio in main.groupBoxStringFileName.Controls)
                {
                    // Detail choices use the same radio-group loop, so each of these group boxes
                    // must hold only RadioButtons.
                    if (radio.Checked)
                    {
                        this.m_stringFileName = radio.TabIndex;
                    }
                }
                foreach (RadioButton radio in main.groupBoxStringExtension.Controls)
                {
                    if (radio.Checked)
                    {
                        this.m_stringExtension = radio.TabIndex;
                    }
                }
                foreach (RadioButton radio in main.groupBoxStringSize.Controls)
                {
                    if (radio.Checked)
                    {
                        this.m_stringSize = radio.TabIndex;
                    }
                }
                foreach (RadioButton radio in main.groupBoxStringType.Controls)
                {
                    if (radio.Checked)
                    {
                        this.m_stringType = radio.TabIndex;
                    }
                }
                foreach (RadioButton radio in main.groupBoxCreateTime.Controls)
                {
                    if (radio.Checked)
                    {
                        this.m_createTime = radio.TabIndex;
                    }
                }
                // The three shift values for creation time are read right after its radio group;
                // update and take times follow the same order.
                this.m_createShiftTime = (int)main.numericUpDownCreateShiftTime.Value;
                this.m_createShiftMinutes = (int)main.numericUpDownCreateShiftMinutes.Value;
                this.m_createShiftSecond = (int)main.numericUpDownCreateShiftSecond.Value;

                // Update-time choice, read like the creation-time group.
                foreach (RadioButton radio in main.groupBoxUpdateTime.Controls)
                {
                    if (radio.Checked)
                    {
                        this.m_updateTime = radio.TabIndex;
                    }
                }
                this.m_updateShiftTime = (int)main.numericUpDownUpdateShiftTime.Value;
                this.m_updateShiftMinutes = (int)main.numericUpDownUpdateShiftMinutes.Value;
                this.m_updateShiftSecond = (int)main.numericUpDownUpdateShiftSecond.Value;

                // Take-time choice, read like the other two time groups.
                foreach (RadioButton radio in main.groupBoxTakeTime.Controls)
                {
                    if (radio.Checked)
                    {
                        this.m_takeTime = radio.TabIndex;
                    }
                }
                this.m_takeShiftTime = (int)main.numericUpDownTakeShiftTime.Value;
                this.m_takeShiftMinutes = (int)main.numericUpDownTakeShiftMinutes.Value;
                this.m_takeShiftSecond = (int)main.numericUpDownTakeShiftSecond.Value;

                //属性
                this.m_checkArchive = main.checkBoxArchive.Checked;
                this.m_checkHidden = main.checkBoxHidden.Checked;
                this.m_checkReadOnly = main.checkBoxReadOnly.Checked;

                // The first three check boxes and the three attr check boxes map to separate
                // fields, so each set is saved independently.
                this.m_attrA = main.checkBoxAttrA.Checked;
                this.m_attrH = main.checkBoxAttrH.Checked;
                this.m_attrR = main.checkBoxAttrR.Checked;
            }

            /// <summary>
            /// プロパティ値フォームセット
            /// </summary>
            /// <param name="main"></param>

            public void setValue(FormMain main)
            {
                // フォルダパスコンボボックス
                main.comboBoxOldFolder.Text = this.m_oldFolderPath;
                // Writes every field that getValue reads back to the same control. A new setting
                // needs matching lines in getValue, setValue, init and load, or it is lost on a
                // save and reload.
                main.comboBoxNewFolder.Text = this.m_newFolderPath;

                // 元ファイル削除チェックボックス
                main.checkBoxDeleteOldFile.Checked = this.m_deleteOldFile;

                main.checkBoxFixNewFolder.Checked = this.m_fixFolder;

                // ワイルドカードコンボボックス
                main.toolStripComboBoxWildCard.Text = this.m_wildCard;

                // フォルダを変更対象にするチェックボックス
                main.toolStripMenuItemSelectFolder.Checked = this.m_selectFolder;

                // ファイルを変更対象にするチェックボックス
                main.toolStripMenuItemSelectFile.Checked = this.m_selectFile;

                //モードラジオボタン
                foreach (RadioButton radio in main.groupBoxMode.Controls)
                {
                    // A button is checked only when its TabIndex equals the stored value. With
                    // AutoCheck on, checking it clears the others in the same group box, and when
                    // nothing matches, the group keeps whatever was checked before.
                    if (this.m_mode == radio.TabIndex)
                    {
                        radio.Checked = true;
                    }
                }

                //基本、詳細
                main.comboBoxFileNameForth.Text = this.m_fileNameForth;
                main.comboBoxFileNameBack.Text = this.m_fileNameBack;
                main.comboBoxExtension.Text = this.m_extension;

                //置き換え
                main.comboBoxOldString.Text = this.m_oldString;
                main.comboBoxNewString.Text = this.m_newString;

                //ファイル名連番
                main.checkBoxUseSubNumber.Checked = this.m_useSubNumber;

                //併用モード連番
                main.comboBoxMark.Text = this.m_mark;
                // Assigning NumericUpDown.Value outside the control's Minimum to Maximum throws
                // ArgumentOutOfRangeException, which stops setValue part way. Controls set before
                // that line show the new values, and the rest keep their old ones.
                main.numericUpDownStartNumber.Value = m_startNumber;
                main.numericUpDownDigitNumber.Value = m_digitNumber;
                main.numericUpDownIncNumber.Value = m_incNumber;
                main.numericUpDownStartSubNumber.Value = m_startSubNumber;
                main.numericUpDownDigitSubNumber.Value = m_digitSubNumber;
                main.numericUpDownIncSubNumber.Value = m_incSubNumber;
                main.numericUpDownMaxSubNumber.Value = m_maxSubNumber;
                // Numbering choice groups use the same TabIndex match as the mode group.
                foreach (RadioButton radio in main.groupBoxInsOldFileName.Controls)
                {
                    if (this.m_insOldFileName == radio.TabIndex)
                    {
                        radio.Checked = true;
                    }
                }
                foreach (RadioButton radio in main.groupBoxAlphabetNumber.Controls)
                {
                    if (this.m_alphabetNumber == radio.TabIndex)
                    {
                        radio.Checked = true;
                    }
                }
                foreach (RadioButton radio in main.groupBoxAlphabetSubNumber.Controls)
                {
                    if (this.m_alphabetSubNumber == radio.TabIndex)
                    {
                        radio.Checked = true;
                    }
                }

                // 置き換え
                main.checkBoxGroupMode.Checked = this.m_groupMode;

                // Each switch is restored before its numbers and text; the numbers go through
                // NumericUpDown.Value and are bound by the same range rule.
                main.checkBoxReplace.Checked = this.m_replace;
                // A replacePos beyond the control's Maximum throws here, after the replace check
                // box has already been set.
                main.numericUpDownReplacePos.Value = m_replacePos;
                main.numericUpDownReplaceSize.Value = m_replaceSize;
                main.comboBoxReplace.Text = this.m_replaceString;

                main.checkBoxInsert.Checked = this.m_insert;
                main.numericUpDownInsertPos.Value = m_insertPos;
                main.comboBoxInsert.Text = this.m_insertString;

                main.checkBoxDelete.Checked = this.m_delete;
                // The delete position and size follow the same range rule as the replace values.
                main.numericUpDownDeletePos.Value = m_deletePos;
                main.numericUpDownDeleteSize.Value = m_deleteSize;


                //詳細情報
                foreach (RadioButton radio in main.groupBoxStringFileName.Controls)
                {
                    // The four string choice groups are restored by matching TabIndex.
                    if (this.m_stringFileName == radio.TabIndex)
                    {
                        radio.Checked = true;
                    }
                }
                foreach (RadioButton radio in main.groupBoxStringExtension.Controls)
                {
                    if (this.m_stringExtension == radio.TabIndex)
                    {
                        radio.Checked = true;
                    }
                }
                foreach (RadioButton radio in main.groupBoxStringSize.Controls)
                {
                    if (this.m_stringSize == radio.TabIndex)
                    {
                        radio.Checked = true;
                    }
                }
                foreach (RadioButton radio in main.groupBoxStringType.Controls)
                {
                    if (this.m_stringType == radio.TabIndex)
                    {
                        radio.Checked = true;
                    }
                }

                foreach (RadioButton radio in main.groupBoxCreateTime.Controls)
                {
                    if (this.m_createTime == radio.TabIndex)
                    {
                        radio.Checked = true;
                    }
                }
                // Shift values are set after their radio group, so a range error here leaves the
                // creation-time group already changed.
                main.numericUpDownCreateShiftTime.Value = m_createShiftTime;
                main.numericUpDownCreateShiftMinutes.Value = m_createShiftMinutes;
                main.numericUpDownCreateShiftSecond.Value = m_createShiftSecond;

                foreach (RadioButton radio in main.groupBoxUpdateTime.Controls)
                {
                    if (this.m_updateTime == radio.TabIndex)
                    {
                        radio.Checked = true;
                    }
                }
                // Update-time shifts, restored the same way as the creation-time ones.
                main.numericUpDownUpdateShiftTime.Value = m_updateShiftTime;
                main.numericUpDownUpdateShiftMinutes.Value = m_updateShiftMinutes;
                main.numericUpDownUpdateShiftSecond.Value = m_updateShiftSecond;

                foreach (RadioButton radio in main.groupBoxTakeTime.Controls)
                {
                    if (this.m_takeTime == radio.TabIndex)
                    {
                        radio.Checked = true;
                    }
                }
                // Take-time shifts, the last numeric values written, so a range error here comes
                // after all earlier controls are updated.
                main.numericUpDownTakeShiftTime.Value = m_takeShiftTime;
                main.numericUpDownTakeShiftMinutes.Value = m_takeShiftMinutes;
                main.numericUpDownTakeShiftSecond.Value = m_takeShiftSecond;

                //属性
                main.checkBoxArchive.Checked = this.m_checkArchive;
                // Check box states are plain assignments and cannot fail on range.
                main.checkBoxHidden.Checked = this.m_checkHidden;
                main.checkBoxReadOnly.Checked = this.m_checkReadOnly;

                main.checkBoxAttrA.Checked = this.m_attrA;
                main.checkBoxAttrH.Checked = this.m_attrH;
                main.checkBoxAttrR.Checked = this.m_attrR;
            }

            /// <summary>
            /// ファイル保存
            /// </summary>
            /// <param name="path"></param>

            public void save(String path)
            {
                // ファイル書き出し時 不整合判定用シール
                this.m_checkRecord = Resources.CheckRecordItemFile;

                // The stamp assigned just above is part of the object, so XmlSerializer writes it
                // into the file, and m_checkRecord stays set on this instance after save returns.
                XmlSerializer serializer = new XmlSerializer(typeof(itemValue));
                // FileMode.Create overwrites an existing file or creates a new one. An exception
                // during Serialize leaves the file partly written; the stream is closed all the same.
                using (FileStream fs = new FileStream(
                    path,
                    FileMode.Create))
                {
                    // Writes every public read-write property of this object, so the file holds
                    // the full set of settings, folder paths included.
                    serializer.Serialize(fs, this);
                }
            }

            /// <summary>
            /// ファイル読込み
            /// </summary>
            /// <param name="path"></param>

            public bool load(String path)
            {
                // Reading into a separate itemValue instead of this means that a file failing the
                // stamp check leaves this object unchanged.
                XmlSerializer serializer = new XmlSerializer(typeof(itemValue));

                itemValue item;
                // FileMode.Open throws when the file does not exist, and Deserialize throws on XML
                // it cannot read. load catches neither, so callers get an exception in those cases
                // rather than false.
                using (FileStream fs =
                    new FileStream(path, FileMode.Open))
                {
                    // The cast is needed because Deserialize returns object.
                    item =
                        (itemValue)serializer.Deserialize(fs);
                }

                // ファイルが不整合
                if (item.m_checkRecord != Resources.CheckRecordItemFile)
                {
                    // Reached when the loaded stamp differs from Resources.CheckRecordItemFile.
                    // The warning text is Resources.Code39, and nothing has been copied at this
                    // point.
                    MessageBox.Show(Resources.Code39, Resources.TitleExclamation, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                else
                {
                    // フォルダパスコンボボックス
                    this.m_oldFolderPath = item.oldFolderPath;
                    // Values are copied into this one by one, so the instance that other code
                    // holds, such as g_item, receives the file's settings. m_checkRecord itself is
                    // not copied and keeps whatever this instance had.
                    this.m_newFolderPath = item.newFolderPath;

                    // 元ファイル削除チェックボックス
                    this.m_deleteOldFile = item.deleteOldFile;

                    this.m_fixFolder = item.fixFolder;

                    // ワイルドカードコンボボックス
                    this.m_wildCard = item.wildCard;

                    // フォルダを変更対象にするチェックボックス
                    this.m_selectFolder = item.selectFolder;

                    // ファイルを変更対象にするチェックボックス
                    this.m_selectFile = item.selectFile;

                    // 変更モード
                    this.m_mode = item.mode;

                    //基本、詳細
                    this.m_fileNameForth = item.fileNameForth;
                    this.m_fileNameBack = item.fileNameBack;
                    this.m_extension = item.extension;

                    //置き換え
                    this.m_oldString = item.oldString;
                    this.m_newString = item.newString;

                    //ファイル名連番
                    this.m_useSubNumber = item.useSubNumber;

                    //連番
                    this.m_mark = item.mark;
                    this.m_startNumber = item.startNumber;
                    this.m_digitNumber = item.digitNumber;
                    this.m_incNumber = item.incNumber;
                    // A few values are read from item's private fields, which C# allows inside the
                    // same class. Since each property only returns its field, both forms give the
                    // same value.
                    this.m_startSubNumber = item.m_startSubNumber;
                    this.m_digitSubNumber = item.digitSubNumber;
                    this.m_incSubNumber = item.incSubNumber;
                    this.m_maxSubNumber = item.maxSubNumber;
                    this.m_insOldFileName = item.insOldFileName;
                    this.m_alphabetNumber = item.alphabetNumber;
                    this.m_alphabetSubNumber = item.alphabetSubNumber;

                    // 置き換え
                    this.m_groupMode = item.groupMode;

                    this.m_replace = item.replace;
                    this.m_replacePos = item.replacePos;
                    this.m_replaceSize = item.replaceSize;
                    this.m_replaceString = item.replaceString;

                    this.m_insert = item.insert;
                    this.m_insertPos = item.insertPos;
                    this.m_insertString = item.insertString;

                    this.m_delete = item.delete;
                    this.m_deletePos = item.deletePos;
                    this.m_deleteSize = item.deleteSize;

                    //詳細情報
                    this.m_stringFileName = item.stringFileName;
                    this.m_stringExtension = item.stringExtension;
                    this.m_stringSize = item.stringSize;
                    this.m_stringType = item.stringType;

                    // All twelve time settings are copied straight from item's fields.
                    this.m_createTime = item.m_createTime;
                    this.m_createShiftTime = item.m_createShiftTime;
                    this.m_createShiftMinutes = item.m_createShiftMinutes;
                    this.m_createShiftSecond = item.m_createShiftSecond;

                    this.m_updateTime = item.m_updateTime;
                    this.m_updateShiftTime = item.m_updateShiftTime;
                    this.m_updateShiftMinutes = item.m_updateShiftMinutes;
                    this.m_updateShiftSecond = item.m_updateShiftSecond;

                    this.m_takeTime = item.m_takeTime;
                    this.m_takeShiftTime = item.m_takeShiftTime;
                    this.m_takeShiftMinutes = item.m_takeShiftMinutes;
                    this.m_takeShiftSecond = item.m_takeShiftSecond;

                    //属性
                    this.m_checkArchive = item.checkArchive;
                    this.m_checkHidden = item.checkHidden;
                    this.m_checkReadOnly = item.checkReadOnly;

                    this.m_attrA = item.attrA;
                    this.m_attrH = item.attrH;
                    this.m_attrR = item.attrR;

                }

                // Only reached after a matching stamp and a full copy.
                return true;
            }
            #endregion
        }

        public partial class historyValue
        {
            #region // 変数定義 //
            // ファイル読込時 不整合判定用
            private string m_checkRecord;

            /// <summary>
            /// m_num starts at 0, but m_checkRecord and every array have no initializer and start
            /// null, so code reading them must assign them first or handle null.
            /// </summary>
            private int m_num = 0;
            private string[] m_oldFolder;
            private string[] m_newFolder;
            private string[] m_wildCard;
            private string[] m_fileNameForth;
            private string[] m_fileNameBack;
            private string[] m_extension;

            private string[] m_oldString;
            private string[] m_newString;

            private string[] m_mark;

            private string[] m_replace;
            private string[] m_insert;
            #endregion

            #region // プロパティ //
            /// <summary>
            /// Typed String, the same type as string, so it serializes like the itemValue stamp.
            /// </summary>
            public String checkRecord
            {
                set
                {
                    this.m_checkRecord = value;
                }
                get
                {
                    return this.m_checkRecord;
                }
            }

            /// <summary>
            /// The count is held apart from the arrays, and nothing in this class keeps it equal to
            /// any array's Length.
            /// </summary>
            public int num
            {
                set
                {
                    this.m_num = value;
                }
                get
                {
                    return this.m_num;
                }
            }

            /// <summary>
            /// The array properties hand out and take the array reference itself, so changes made
            /// through a returned array show in this object.
            /// </summary>
            public string[] oldFolder
            {
                set
                {
                    this.m_oldFolder = value;
                }
                get
                {
                    return this.m_oldFolder;
                }
            }

            public string[] newFolder
            {
                set
                {
                    this.m_newFolder = value;
                }
                get
                {
                    return this.m_newFolder;
                }
            }

            public string[] wildCard
            {
                set
                {
                    this.m_wildCard = value;
                }
                get
                {
                    return this.m_wildCard;
                }
            }

            /// <summary>
            /// Same pass-through of the array reference as the folder and wildcard properties.
            /// </summary>
            public string[] fileNameForth
            {
                set
                {
                    this.m_fileNameForth = value;
                }
                get
                {
                    return this.m_fileNameForth;
                }
            }

            #endregion
        }

        /// <summary>
        /// Runs as the main window closes and saves all state. It first stores column widths and
        /// positions in g_option, then saves the option, item, history, user and form files in that
        /// order. Then, depending on g_option.saveMode, it may write the item settings into the
        /// selected named setting's own file.
        /// </summary>
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // 終了時、データ保存
            g_option.getColumnsWidth(this);
            g_option.getColumnsPos(this);
            // Each path is Application.StartupPath, a backslash and a file name from the
            // resources, so all five files sit beside the executable. An exception from any save
            // ends the handler, and the saves after it do not run.
            g_option.save(Application.StartupPath + "\\" +Resources.FileNameOption);   // オプションファイル

            // save stamps the item with the check string, so the main file written here passes the
            // check in load.
            g_item.getValue(this);
            g_item.save(Application.StartupPath + "\\" + Resources.FileNameItem);       // メインファイル

            g_history.getValue(this);
            g_history.save(Application.StartupPath + "\\" + Resources.FileNameHistory);    // 履歴ファイル

            // The name shown in the setting list is stored in g_user before saving, so the user
            // file records which setting was selected at close.
            g_user.selectKey = this.toolStripComboBoxSettingList.Text;
            g_user.save(Application.StartupPath + "\\" + Resources.FileNameSettingFile);    // ユーザファイル

            // Each object reads from the form before saving, so the files reflect the controls as
            // they are at close.
            g_form.getValue(this);
            g_form.save(Application.StartupPath + "\\" + Resources.FileNameForm);      // フォームサイズ等ファイル


            // 保存モード
            switch (g_option.saveMode)
            {
                // saveMode 0 asks with a Yes/No box. After Yes, it reads the form again, writes
                // the item over the file that g_user.dict gives for the selected name and shows an
                // information box. Mode 1 does the same without asking, and any other value saves
                // nothing more. Both cases skip this step while the list shows
                // Resources.DefaultSettingName.
                case 0:

                    // デフォルト設定以外のとき
                    if (this.toolStripComboBoxSettingList.Text != Resources.DefaultSettingName)
                    {
                        // 問い合わせ
                        DialogResult result = MessageBox.Show(
                            Resources.Code43, 
                            Resources.TitleQuestion, 
                            MessageBoxButtons.YesNo, 
                            MessageBoxIcon.Question
                            );
                        // Yesの場合
                        if (result == DialogResult.Yes)
                        {
                            // メインファイル
                            g_item.getValue(this);

                            // 同一ファイル名に保存
                            g_item.save(g_user.dict[this.toolStripComboBoxSettingList.Text]);    // ユーザファイル

                            // メッセージ表示
                            MessageBox.Show(
                                Resources.Code23, 
                                Resources.TitleInformation, 
                                MessageBoxButtons.OK, 
                                MessageBoxIcon.Information
                                );
                        }
                    }
                    break;
                // ２番目とデフォルト以外は現在開いているファイルに保存
                case 1:
                    // デフォルト設定以外のとき
                    if (this.toolStripComboBoxSettingList.Text != Resources.DefaultSettingName)
                    {
                        // The same write as the Yes branch of case 0, without asking: the form is
                        // read again, the selected name is looked up in g_user.dict for its path,
                        // save overwrites that file, and an information box confirms it.
                        g_item.getValue(this);

                        // 同一ファイル名に保存
                        g_item.save(g_user.dict[this.toolStripComboBoxSettingList.Text]);    // ユーザファイル

                        // 同一ファイル名に保存時は、メッセージ表示
                        MessageBox.Show(
                            Resources.Code23, 
                            Resources.TitleInformation,
                            MessageBoxButtons.OK, 
                            MessageBoxIcon.Information
                            );
                    }
                    break;
            }
        }
        #endregion
    }
}
