/*
 * Holds the settings the main form keeps between runs and moves them between its controls and
 * files on disk. The four holders cover the combo box histories, the list of named settings files,
 * options with the column layouts of the two list views, and the window's position and size. Most
 * holders have a getValue or getColumns method that reads from the form and a setValue or
 * setColumns method that writes back to it, plus a save and load pair. The XML files get a marker
 * string from the resources on save. On load the marker is checked, and a mismatch shows a message
 * and leaves the current values untouched. The settings list is instead a plain text file in
 * Shift_JIS whose first line holds its own marker.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using Microsoft.VisualBasic.FileIO;


namespace fRename
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Three-way mode, declared here beside the other shared types; its members are used
        /// outside this file.
        /// </summary>
        public enum wmode { question, write, pass };
        /// <summary>
        /// CharSet.Unicode binds this to the wide-character entry point of kernel32's MoveFile, so
        /// both paths are passed as UTF-16. The Boolean result is true when the move succeeded.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32.dll", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern bool MoveFile(string lpExistingFileName, string lpNewFileName);
        /// <summary>
        /// Outcome of one operation; the counter class below keeps one tally for each of these four
        /// names.
        /// </summary>
        public enum cresult { skip, success, partial, failure };
        /// <summary>
        /// Tally of outcomes, counted by callers as operations finish.
        /// </summary>
        public class counter
        {
            public int success { get; set; }
            public int partial { get; set; }
            public int failure { get; set; }
            public int skip { get; set; }
            /// <summary>
            /// Starts every tally at zero, so a fresh counter describes an empty run.
            /// </summary>
            public counter()
            {
                success = 0;
                partial = 0;
                failure = 0;
                skip = 0;
            }
        }
    }
    #region 変更回数記録
    public partial class FormMain : Form
    {
        public partial class historyValue
        {
            /// <summary>
            /// Each property hands out the backing array itself, not a copy, so XmlSerializer reads
            /// and writes these arrays through them, and a caller holding the array sees later
            /// changes.
            /// </summary>
            public string[] fileNameBack { get { return m_fileNameBack; } set { m_fileNameBack = value; } }
            public string[] extension { get { return m_extension; } set { m_extension = value; } }
            public string[] oldString { get { return m_oldString; } set { m_oldString = value; } }
            public string[] newString { get { return m_newString; } set { m_newString = value; } }
            public string[] mark { get { return m_mark; } set { m_mark = value; } }
            public string[] replace { get { return m_replace; } set { m_replace = value; } }
            public string[] insert { get { return m_insert; } set { m_insert = value; } }

            /// <summary>
            /// Default size of ten slots per history. XmlSerializer also uses this constructor when
            /// it builds the temporary object in load.
            /// </summary>
            public historyValue()
            {
                m_checkRecord = "";
                m_num = 10;
                m_oldFolder = new string[m_num];
                m_newFolder = new string[m_num];
                m_wildCard = new string[m_num];
                m_fileNameForth = new string[m_num];
                m_fileNameBack = new string[m_num];
                m_extension = new string[m_num];
                m_oldString = new string[m_num];
                m_newString = new string[m_num];
                m_mark = new string[m_num];
                m_replace = new string[m_num];
                m_insert = new string[m_num];
                clearValue();
            }
            /// <summary>
            /// Same layout as the default constructor with num slots per history. A num of zero
            /// gives empty arrays and every history stays empty; a negative num throws
            /// OverflowException when the first array is created.
            /// </summary>
            public historyValue(int num)
            {
                m_checkRecord = "";
                m_num = num;
                m_oldFolder = new string[m_num];
                m_newFolder = new string[m_num];
                m_wildCard = new string[m_num];
                m_fileNameForth = new string[m_num];
                m_fileNameBack = new string[m_num];
                m_extension = new string[m_num];
                m_oldString = new string[m_num];
                m_newString = new string[m_num];
                m_mark = new string[m_num];
                m_replace = new string[m_num];
                m_insert = new string[m_num];
                clearValue();
            }
            /// <summary>
            /// Resets every history combo box to no items and puts back the default texts of the
            /// wildcard and mark boxes, then clears the stored arrays so that the form and this
            /// object agree.
            /// </summary>
            public void init(FormMain main)
            {
                main.comboBoxOldFolder.Items.Clear();
                main.comboBoxNewFolder.Items.Clear();
                main.toolStripComboBoxWildCard.Items.Clear();
                main.toolStripComboBoxWildCard.Text = "*.*";
                main.comboBoxFileNameForth.Items.Clear();
                main.comboBoxFileNameBack.Items.Clear();
                main.comboBoxExtension.Items.Clear();
                main.comboBoxOldString.Items.Clear();
                main.comboBoxNewString.Items.Clear();
                main.comboBoxMark.Items.Clear();
                main.comboBoxMark.Text = "-";
                main.comboBoxReplace.Items.Clear();
                main.comboBoxInsert.Items.Clear();
                clearValue();
            }
            /// <summary>
            /// Sets every slot of every history to null. setValue treats null as "no entry", so
            /// after this call setValue empties all the combo boxes.
            /// </summary>
            public void clearValue()
            {
                for (int i = 0; i < m_num; i++)
                {
                    m_oldFolder[i] = null;
                    m_newFolder[i] = null;
                    m_wildCard[i] = null;
                    m_fileNameForth[i] = null;
                    m_fileNameBack[i] = null;
                    m_extension[i] = null;
                    m_oldString[i] = null;
                    m_newString[i] = null;
                    m_mark[i] = null;
                    m_replace[i] = null;
                    m_insert[i] = null;
                }

            }
            /// <summary>
            /// Copies each combo box's items, in list order, into the matching array as strings.
            /// Clearing first makes every slot past the current item count null. For example, 3
            /// items give slots 0 to 2 filled and 3 to 9 null. Each combo box must hold no more
            /// than m_num items, or the index runs past the array and throws.
            /// </summary>
            public void getValue(FormMain main)
            {
                clearValue();
                int i = 0;
                foreach (var item in main.comboBoxOldFolder.Items)
                {
                    m_oldFolder[i++] = item.ToString();
                }
                i = 0;
                foreach (var item in main.comboBoxNewFolder.Items)
                {
                    m_newFolder[i++] = item.ToString();
                }
                i = 0;
                foreach (var item in main.toolStripComboBoxWildCard.Items)
                {
                    m_wildCard[i++] = item.ToString();
                }
                i = 0;
                foreach (var item in main.comboBoxFileNameForth.Items)
                {
                    m_fileNameForth[i++] = item.ToString();
                }
                i = 0;
                foreach (var item in main.comboBoxFileNameBack.Items)
                {
                    m_fileNameBack[i++] = item.ToString();
                }
                i = 0;
                foreach (var item in main.comboBoxExtension.Items)
                {
                    m_extension[i++] = item.ToString();
                }
                i = 0;
                foreach (var item in main.comboBoxOldString.Items)
                {
                    m_oldString[i++] = item.ToString();
                }
                i = 0;
                foreach (var item in main.comboBoxNewString.Items)
                {
                    m_newString[i++] = item.ToString();
                }
                i = 0;
                foreach (var item in main.comboBoxMark.Items)
                {
                    m_mark[i++] = item.ToString();
                }
                i = 0;
                foreach (var item in main.comboBoxReplace.Items)
                {
                    m_replace[i++] = item.ToString();
                }
                i = 0;
                foreach (var item in main.comboBoxInsert.Items)
                {
                    m_insert[i++] = item.ToString();
                }
            }
            /// <summary>
            /// Rebuilds each combo box from its array in slot order, skipping null slots so unused
            /// capacity adds no blank items. Each array must have at least m_num slots.
            /// </summary>
            public void setValue(FormMain main)
            {
                main.comboBoxOldFolder.Items.Clear();
                for (int i = 0; i < m_num; i++)
                {
                    if (m_oldFolder[i] != null)
                    {
                        main.comboBoxOldFolder.Items.Add(m_oldFolder[i]);
                    }
                }
                main.comboBoxNewFolder.Items.Clear();
                for (int i = 0; i < m_num; i++)
                {
                    if (m_newFolder[i] != null)
                    {
                        main.comboBoxNewFolder.Items.Add(m_newFolder[i]);
                    }
                }
                main.toolStripComboBoxWildCard.Items.Clear();
                for (int i = 0; i < m_num; i++)
                {
                    if (m_wildCard[i] != null)
                    {
                        main.toolStripComboBoxWildCard.Items.Add(m_wildCard[i]);
                    }
                }
                main.comboBoxFileNameForth.Items.Clear();
                for (int i = 0; i < m_num; i++)
                {
                    if (m_fileNameForth[i] != null)
                    {
                        main.comboBoxFileNameForth.Items.Add(m_fileNameForth[i]);
                    }
                }
                main.comboBoxFileNameBack.Items.Clear();
                for (int i = 0; i < m_num; i++)
                {
                    if (m_fileNameBack[i] != null)
                    {
                        main.comboBoxFileNameBack.Items.Add(m_fileNameBack[i]);
                    }
                }
                main.comboBoxExtension.Items.Clear();
                for (int i = 0; i < m_num; i++)
                {
                    if (m_extension[i] != null)
                    {
                        main.comboBoxExtension.Items.Add(m_extension[i]);
                    }
                }
                main.comboBoxOldString.Items.Clear();
                for (int i = 0; i < m_num; i++)
                {
                    if (m_oldString[i] != null)
                    {
                        main.comboBoxOldString.Items.Add(m_oldString[i]);
                    }
                }
                main.comboBoxNewString.Items.Clear();
                for (int i = 0; i < m_num; i++)
                {
                    if (m_newString[i] != null)
                    {
                        main.comboBoxNewString.Items.Add(m_newString[i]);
                    }
                }
                main.comboBoxMark.Items.Clear();
                for (int i = 0; i < m_num; i++)
                {
                    if (m_mark[i] != null)
                    {
                        main.comboBoxMark.Items.Add(m_mark[i]);
                    }
                }
                main.comboBoxReplace.Items.Clear();
                for (int i = 0; i < m_num; i++)
                {
                    if (m_replace[i] != null)
                    {
                        main.comboBoxReplace.Items.Add(m_replace[i]);
                    }
                }
                main.comboBoxInsert.Items.Clear();
                for (int i = 0; i < m_num; i++)
                {
                    if (m_insert[i] != null)
                    {
                        main.comboBoxInsert.Items.Add(m_insert[i]);
                    }
                }
            }
            /// <summary>
            /// The marker is written into the object just before serializing, so every saved file
            /// carries it. FileMode.Create replaces any existing file at path.
            /// </summary>
            public void save(string path)
            {
                m_checkRecord = Properties.Resources.CheckRecordHistoryFile;
                XmlSerializer serializer = new XmlSerializer(typeof(historyValue));
                using (FileStream fs = new FileStream(path, System.IO.FileMode.Create))
                {
                    serializer.Serialize(fs, this);
                }
            }
            /// <summary>
            /// Reads the whole file into a separate object first, so a file with the wrong marker
            /// changes nothing here. A missing file makes FileMode.Open throw.
            /// </summary>
            public void load(string path)
            {
                XmlSerializer serializer = new XmlSerializer(typeof(historyValue));
                historyValue history;
                using (FileStream fs = new FileStream(path, System.IO.FileMode.Open))
                {
                    history = (historyValue)serializer.Deserialize(fs);
                }
                // A missing or different marker shows a warning and returns with all current
                // histories kept.
                if (history.m_checkRecord != Properties.Resources.CheckRecordHistoryFile)
                {
                    MessageBox.Show(Properties.Resources.Code38, Properties.Resources.TitleExclamation, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // The loaded arrays replace the current ones by reference. m_num is not taken from
                // the file, so arrays shorter than m_num make setValue and clearValue throw.
                m_oldFolder = history.m_oldFolder;
                m_newFolder = history.m_newFolder;
                m_wildCard = history.m_wildCard;
                m_fileNameForth = history.m_fileNameForth;
                m_fileNameBack = history.m_fileNameBack;
                m_extension = history.m_extension;
                m_oldString = history.m_oldString;
                m_newString = history.m_newString;
                m_mark = history.m_mark;
                m_replace = history.m_replace;
                m_insert = history.m_insert;
            }
        }
    }
    #endregion

    #region ユーザー設定リスト
    public partial class FormMain : Form
    {
        /// <summary>
        /// Map from a setting name to the path of its settings file, plus the name currently
        /// chosen.
        /// </summary>
        public class UserSettingList
        {
            /// <summary>
            /// The default name is present after construction or init. load only adds or overwrites
            /// entries and never removes any.
            /// </summary>
            Dictionary<string, string> m_dict = new Dictionary<string, string>();
            string m_selectKey;
            /// <summary>
            /// The setter swaps in a whole dictionary, which need not contain the default entry.
            /// </summary>
            public Dictionary<string, string> dict { get { return m_dict; } set { m_dict = value; } }
            public string selectKey { get { return m_selectKey; } set { m_selectKey = value; } }

            /// <summary>
            /// Runs init, so every new list starts with only the default entry selected.
            /// </summary>
            public UserSettingList()
            {
                init();
            }
            /// <summary>
            /// Clears all entries, then adds the default name pointing at the item file in the
            /// program's startup folder and selects it.
            /// </summary>
            public void init()
            {
                m_dict.Clear();
                m_dict[Properties.Resources.DefaultSettingName] = Application.StartupPath + "\\" + Properties.Resources.FileNameItem;
                m_selectKey = Properties.Resources.DefaultSettingName;
            }
            /// <summary>
            /// File layout: the marker line, the selected name, then one "name,path" line per
            /// entry, in the dictionary's enumeration order, written as Shift_JIS. false means an
            /// existing file is overwritten, not appended to.
            /// </summary>
            public void save(string path)
            {
                string buf = "";
                StreamWriter sw = new StreamWriter(path, false, System.Text.Encoding.GetEncoding("shift_jis"));
                sw.WriteLine(Properties.Resources.CheckRecordSettingFile);
                sw.WriteLine(m_selectKey);
                foreach (KeyValuePair<string, string> item in m_dict)
                {
                    // The default entry is always written with the current startup path, not the
                    // value stored for it, so the file always points the default at this program's
                    // folder.
                    if (item.Key == Properties.Resources.DefaultSettingName)
                        buf = item.Key + "," + Application.StartupPath + "\\" + Properties.Resources.FileNameItem;
                    else
                        buf = item.Key + "," + item.Value;
                    sw.WriteLine(buf);
                }
                sw.Close();
            }
            /// <summary>
            /// Reads the layout written by save. A wrong first line shows an error, falls back to
            /// the default selection and keeps the dictionary as it is.
            /// </summary>
            public void load(string path)
            {
                string line = "";
                StreamReader sr = new StreamReader(path, System.Text.Encoding.GetEncoding("shift_jis"));
                string header = sr.ReadLine();
                if (header != Properties.Resources.CheckRecordSettingFile)
                {
                    sr.Close();
                    MessageBox.Show(Properties.Resources.Code42, Properties.Resources.TitleError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    m_selectKey = Properties.Resources.DefaultSettingName;
                    return;
                }
                // The selected name is taken as read and not checked against the dictionary. If
                // the file ends after the marker, ReadLine returns null here.
                m_selectKey = sr.ReadLine();

                // Peek returns -1 at end of stream, so this reads every remaining line.
                while (sr.Peek() >= 0)
                {
                    //csvの1行を配列に代入する
                    line = sr.ReadLine();
                    // Only the first two fields are used: a path containing a comma is cut at that
                    // comma, and a line without a comma has no second field and throws.
                    string[] splitBuf = line.Split(',');
                    // The default entry is rebuilt from the startup folder whatever path the file
                    // gives. Any other entry is kept only when its file exists. For example,
                    // "Work,D:\set\a.xml" is added only if that file is present, and a duplicate
                    // name keeps the last valid line.
                    if (splitBuf[0] == Properties.Resources.DefaultSettingName)
                    {
                        m_dict[splitBuf[0]] = Application.StartupPath + "\\" + Properties.Resources.FileNameItem;
                    }
                    else if (File.Exists(splitBuf[1]))
                    {
                        m_dict[splitBuf[0]] = splitBuf[1];
                    }
                }

                sr.Close();
            }
        }
    }
    #endregion

    #region オプション
    public partial class FormMain : Form
    {
        /// <summary>
        /// One list view column: its name, whether it is shown, and a default and a user value for
        /// its display position and width.
        /// </summary>
        public class columnsValue
        {
            string m_name;
            bool m_view;
            int m_defPos;
            int m_usrPos;
            int m_defWidth;
            int m_usrWidth;
            public string name { get { return m_name; } set { m_name = value; } }
            public bool view { get { return m_view; } set { m_view = value; } }
            public int defPos { get { return m_defPos; } set { m_defPos = value; } }
            public int usrPos { get { return m_usrPos; } set { m_usrPos = value; } }
            public int defWidth { get { return m_defWidth; } set { m_defWidth = value; } }
            public int usrWidth { get { return m_usrWidth; } set { m_usrWidth = value; } }
            /// <summary>
            /// Both positions start at pos. A hidden column gets a user width of 0 while keeping
            /// its default width. For example, init(n, false, 1, 100) leaves defWidth 100 and
            /// usrWidth 0, and setColumnsWidth then shows it at width 0.
            /// </summary>
            public void init(string name, bool view, int pos, int width)
            {
                m_name = name;
                m_view = view;
                m_defPos = pos;
                m_usrPos = pos;
                m_defWidth = width;
                if (view) m_usrWidth = m_defWidth;
                else m_usrWidth = 0;
            }
        }
        /// <summary>
        /// Option settings plus the column layout of both list views. XmlSerializer saves it
        /// through the public properties.
        /// </summary>
        public class optionValue
        {
            private string m_checkRecord;
            private int m_formatMode;
            private string m_formatFilePath;
            private bool m_includeFolderPath;
            private bool m_oldFolder;
            private string m_oldFolderPath;
            private bool m_newFolder;
            private string m_newFolderPath;
            private bool m_logFolder;
            private string m_logFolderPath;
            private bool m_selectFolder;
            private bool m_selectFile;
            private bool m_groupSelect;
            private bool m_groupColor;
            private bool m_setForm;
            private int m_saveMode;
            /// <summary>
            /// Fourteen entries, one per file list column, filled by initColumnsFile at indexes 0
            /// to 13.
            /// </summary>
            columnsValue[] m_columnsFile = { new columnsValue(), new columnsValue(),new columnsValue(),new columnsValue(),
                                           new columnsValue(),new columnsValue(),new columnsValue(),new columnsValue(),
                                           new columnsValue(),new columnsValue(),new columnsValue(),new columnsValue(),
                                           new columnsValue(),new columnsValue() };
            /// <summary>
            /// Twenty-three entries, one per edit list column, filled by initColumnsEdit at indexes
            /// 0 to 22.
            /// </summary>
            columnsValue[] m_columnsEdit = { new columnsValue(), new columnsValue(),new columnsValue(),new columnsValue(),
                                           new columnsValue(),new columnsValue(),new columnsValue(),new columnsValue(),
                                           new columnsValue(),new columnsValue(),new columnsValue(),new columnsValue(),
                                           new columnsValue(),new columnsValue(),new columnsValue(),new columnsValue(),
                                           new columnsValue(),new columnsValue(),new columnsValue(),new columnsValue(),
                                           new columnsValue(),new columnsValue(),new columnsValue()  };
            int m_viewerWidth;
            int m_viewerHeight;
            int m_setTakeTime;
            bool m_flgTakeTime;
            bool m_setAttrS;
            bool m_setAttrH;
            public string checkRecord { get { return m_checkRecord; } set { m_checkRecord = value; } }
            public int formatMode { get { return m_formatMode; } set { m_formatMode = value; } }
            public string formatFilePath { get { return m_formatFilePath; } set { m_formatFilePath = value; } }
            public bool includeFolderPath { get { return m_includeFolderPath; } set { m_includeFolderPath = value; } }
            public bool oldFolder { get { return m_oldFolder; } set { m_oldFolder = value; } }
            public string oldFolderPath { get { return m_oldFolderPath; } set { m_oldFolderPath = value; } }
            public bool newFolder { get { return m_newFolder; } set { m_newFolder = value; } }
            public string newFolderPath { get { return m_newFolderPath; } set { m_newFolderPath = value; } }
            public bool logFolder { get { return m_logFolder; } set { m_logFolder = value; } }
            public string logFolderPath { get { return m_logFolderPath; } set { m_logFolderPath = value; } }
            public bool selectFolder { get { return m_selectFolder; } set { m_selectFolder = value; } }
            public bool selectFile { get { return m_selectFile; } set { m_selectFile = value; } }
            public bool groupSelect { get { return m_groupSelect; } set { m_groupSelect = value; } }
            public bool groupColor { get { return m_groupColor; } set { m_groupColor = value; } }
            public bool setForm { get { return m_setForm; } set { m_setForm = value; } }
            public int saveMode { get { return m_saveMode; } set { m_saveMode = value; } }
            public columnsValue[] columnsFile { get { return m_columnsFile; } set { m_columnsFile = value; } }
            public columnsValue[] columnsEdit { get { return m_columnsEdit; } set { m_columnsEdit = value; } }
            public int viewerWidth { get { return m_viewerWidth; } set { m_viewerWidth = value; } }
            public int viewerHeight { get { return m_viewerHeight; } set { m_viewerHeight = value; } }
            public int setTakeTime { get { return m_setTakeTime; } set { m_setTakeTime = value; } }
            public bool flgTakeTime { get { return m_flgTakeTime; } set { m_flgTakeTime = value; } }
            public bool setAttrS { get { return m_setAttrS; } set { m_setAttrS = value; } }
            public bool setAttrH { get { return m_setAttrH; } set { m_setAttrH = value; } }

            /// <summary>
            /// After the defaults are set, the log folder check runs with messages on. With no user
            /// folder set, it creates the default log folder under the startup path if that folder
            /// is missing. It also runs for the temporary object that XmlSerializer builds in load.
            /// </summary>
            public optionValue()
            {
                init();
                checkLogFolderPath(true);
            }
            /// <summary>
            /// Sets every field to its default, including both column tables. The viewer and timing
            /// defaults come from def.
            /// </summary>
            public void init()
            {
                m_checkRecord = "";
                m_formatMode = 0;
                m_formatFilePath = "";
                m_includeFolderPath = false;
                m_oldFolder = false;
                m_oldFolderPath = "";
                m_newFolder = false;
                m_newFolderPath = "";
                m_logFolder = false;
                m_logFolderPath = "";
                m_selectFolder = false;
                m_selectFile = true;
                m_groupSelect = false;
                m_groupColor = true;
                m_setForm = false;
                m_saveMode = 2;
                initColumnsFile();
                initColumnsEdit();
                m_viewerWidth = def.viewerWidth;
                m_viewerHeight = def.viewerHeight;
                m_setTakeTime = def.imgNot;
                m_flgTakeTime = false;
                m_setAttrS = false;
                m_setAttrH = false;
            }
            /// <summary>
            /// Column defaults for the file list: the resource name, visibility, a default position
            /// equal to the index, and the default width.
            /// </summary>
            public void initColumnsFile()
            {
                m_columnsFile[0].init(Properties.Resources.ColumnFile00, true, 0, 180);
                m_columnsFile[1].init(Properties.Resources.ColumnFile01, false, 1, 100);
                m_columnsFile[2].init(Properties.Resources.ColumnFile02, true, 2, 80);
                m_columnsFile[3].init(Properties.Resources.ColumnFile03, true, 3, 60);
                m_columnsFile[4].init(Properties.Resources.ColumnFile04, true, 4, 140);
                m_columnsFile[5].init(Properties.Resources.ColumnFile05, true, 5, 140);
                m_columnsFile[6].init(Properties.Resources.ColumnFile06, true, 6, 140);
                m_columnsFile[7].init(Properties.Resources.ColumnFile07, true, 7, 20);
                m_columnsFile[8].init(Properties.Resources.ColumnFile08, false, 8, 20);
                m_columnsFile[9].init(Properties.Resources.ColumnFile09, true, 9, 20);
                m_columnsFile[10].init(Properties.Resources.ColumnFile10, true, 10, 20);
                m_columnsFile[11].init(Properties.Resources.ColumnFile11, false, 11, 20);
                m_columnsFile[12].init(Properties.Resources.ColumnFile12, true, 12, 20);
                m_columnsFile[13].init(Properties.Resources.ColumnFile13, false, 13, 20);
            }
            /// <summary>
            /// Column defaults for the edit list, laid out the same way as initColumnsFile.
            /// </summary>
            public void initColumnsEdit()
            {
                m_columnsEdit[0].init(Properties.Resources.ColumnEdit00, true, 0, 180);
                m_columnsEdit[1].init(Properties.Resources.ColumnEdit01, false, 1, 100);
                m_columnsEdit[2].init(Properties.Resources.ColumnEdit02, false, 2, 80);
                m_columnsEdit[3].init(Properties.Resources.ColumnEdit03, false, 3, 60);
                m_columnsEdit[4].init(Properties.Resources.ColumnEdit04, true, 4, 180);
                m_columnsEdit[5].init(Properties.Resources.ColumnEdit05, false, 5, 100);
                m_columnsEdit[6].init(Properties.Resources.ColumnEdit06, true, 6, 140);
                m_columnsEdit[7].init(Properties.Resources.ColumnEdit07, true, 7, 140);
                m_columnsEdit[8].init(Properties.Resources.ColumnEdit08, true, 8, 140);
                m_columnsEdit[9].init(Properties.Resources.ColumnEdit09, true, 9, 140);
                m_columnsEdit[10].init(Properties.Resources.ColumnEdit10, true, 10, 140);
                m_columnsEdit[11].init(Properties.Resources.ColumnEdit11, true, 11, 140);
                m_columnsEdit[12].init(Properties.Resources.ColumnEdit12, true, 12, 20);
                m_columnsEdit[13].init(Properties.Resources.ColumnEdit13, false, 13, 20);
                m_columnsEdit[14].init(Properties.Resources.ColumnEdit14, true, 14, 20);
                m_columnsEdit[15].init(Properties.Resources.ColumnEdit15, true, 15, 20);
                m_columnsEdit[16].init(Properties.Resources.ColumnEdit16, false, 16, 20);
                m_columnsEdit[17].init(Properties.Resources.ColumnEdit17, true, 17, 20);
                m_columnsEdit[18].init(Properties.Resources.ColumnEdit18, false, 18, 20);
                m_columnsEdit[19].init(Properties.Resources.ColumnEdit19, true, 19, 30);
                m_columnsEdit[20].init(Properties.Resources.ColumnEdit20, true, 20, 30);
                m_columnsEdit[21].init(Properties.Resources.ColumnEdit21, true, 21, 30);
                m_columnsEdit[22].init(Properties.Resources.ColumnEdit22, true, 22, 30);
            }

            //２つのリストの表示順序を読み込みんで適用する
            public void setColumnsPos(FormMain main)
            {
                // The updates are paused on both lists so that the whole reorder is drawn once, at
                // the matching EndUpdate calls.
                main.listViewFile.BeginUpdate();
                main.listViewEdit.BeginUpdate();
                // lvfMax and lveMax must stay equal to the lengths of m_columnsFile and m_columnsEdit and
                // to the column counts of the two lists. A mismatch throws on either the array or
                // the Columns collection.
                for (int c = 0; c < def.lvfMax; c++)
                {
                    main.listViewFile.Columns[c].DisplayIndex = m_columnsFile[c].usrPos;
                }
                for (int c = 0; c < def.lveMax; c++)
                {
                    main.listViewEdit.Columns[c].DisplayIndex = m_columnsEdit[c].usrPos;
                }
                main.listViewFile.EndUpdate();
                main.listViewEdit.EndUpdate();
            }

            //２つのリストの表示順序を取得して格納
            public void getColumnsPos(FormMain main)
            {
                // Reads back the display order the user left, for example after dragging column
                // headers, so that save keeps it and setColumnsPos can restore it.
                for (int c = 0; c < def.lvfMax; c++)
                {
                    m_columnsFile[c].usrPos = main.listViewFile.Columns[c].DisplayIndex;
                }
                for (int c = 0; c < def.lveMax; c++)
                {
                    m_columnsEdit[c].usrPos = main.listViewEdit.Columns[c].DisplayIndex;
                }
            }

            //２つのリストの表示サイズを読み込んで適用する
            public void setColumnsWidth(FormMain main)
            {
                // Applies the stored user widths. A width of 0 leaves a column present but not
                // visible, which is how view set to false shows up from init.
                main.listViewFile.BeginUpdate();
                main.listViewEdit.BeginUpdate();
                for (int c = 0; c < def.lvfMax; c++)
                {
                    main.listViewFile.Columns[c].Width = m_columnsFile[c].usrWidth;
                }
                for (int c = 0; c < def.lveMax; c++)
                {
                    main.listViewEdit.Columns[c].Width = m_columnsEdit[c].usrWidth;
                }
                main.listViewFile.EndUpdate();
                main.listViewEdit.EndUpdate();
            }
            //２つのリストの表示サイズを取得して格納
            public void getColumnsWidth(FormMain main)
            {
                // Stores the current width of every column, so a column the user narrowed to 0 is
                // saved as 0.
                for (int c = 0; c < def.lvfMax; c++)
                {
                    m_columnsFile[c].usrWidth = main.listViewFile.Columns[c].Width;
                }
                for (int c = 0; c < def.lveMax; c++)
                {
                    m_columnsEdit[c].usrWidth = main.listViewEdit.Columns[c].Width;
                }
            }
            /// <summary>
            /// Returns the log folder to use. When showMessage is true it warns about each fallback. It
            /// always returns an existing folder, creating the default one under the startup path
            /// if needed.
            /// </summary>
            public string checkLogFolderPath(bool showMessage) //ログが保存されるフォルダのパスを返す
            {
                // The user's folder is used only when m_logFolder is set. Otherwise the default
                // folder under the startup path is used.
                string path;
                if (m_logFolder) path = m_logFolderPath;//ユーザがログフォルダを指定した場合
                else
                {
                    path = Application.StartupPath + "\\" + Properties.Resources.DefaultLogFolder;
                }
                // A user folder that has vanished falls back to the default folder, with an error
                // message when showMessage is true.
                if (!Directory.Exists(path))
                {
                    // When no user folder is set and the default folder is missing, this error and
                    // then the warning below both appear before the folder is created.
                    if (showMessage) MessageBox.Show(Properties.Resources.Code11, Properties.Resources.TitleError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    path = Application.StartupPath + "\\" + Properties.Resources.DefaultLogFolder;
                    //ログフォルダが存在しない場合
                    if (!Directory.Exists(path))
                    {
                        if (showMessage) MessageBox.Show(Properties.Resources.Code31, Properties.Resources.TitleExclamation, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        Directory.CreateDirectory(path);
                    }
                }
                return path;
            }
            /// <summary>
            /// Stamps the option marker and then writes the file. FileMode.Create replaces any
            /// existing file.
            /// </summary>
            public void save(string path)
            {
                m_checkRecord = Properties.Resources.CheckRecordOptionFile;
                XmlSerializer serializer = new XmlSerializer(typeof(optionValue));
                using (FileStream fs = new FileStream(path, System.IO.FileMode.Create))
                {
                    serializer.Serialize(fs, this);
                }
            }
            /// <summary>
            /// Deserializes into a separate object and copies values over only once its marker has
            /// been checked, so a foreign file leaves every option unchanged.
            /// </summary>
            public void load(string path)
            {
                XmlSerializer serializer = new XmlSerializer(typeof(optionValue));
                optionValue option;
                using (FileStream fs = new FileStream(path, System.IO.FileMode.Open))
                {
                    option = (optionValue)serializer.Deserialize(fs);
                }
                if (option.m_checkRecord != Properties.Resources.CheckRecordOptionFile)
                {
                    MessageBox.Show(Properties.Resources.Code41, Properties.Resources.TitleExclamation, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // m_checkRecord is not copied, so this object keeps the marker it already had.
                m_formatMode = option.m_formatMode;
                m_formatFilePath = option.formatFilePath;
                m_includeFolderPath = option.includeFolderPath;
                m_oldFolder = option.oldFolder;
                m_oldFolderPath = option.oldFolderPath;
                m_newFolder = option.newFolder;
                m_newFolderPath = option.newFolderPath;
                m_logFolder = option.m_logFolder;
                m_logFolderPath = option.m_logFolderPath;
                m_selectFolder = option.selectFolder;
                m_selectFile = option.selectFile;
                m_groupSelect = option.m_groupSelect;
                m_groupColor = option.m_groupColor;
                m_setForm = option.m_setForm;
                m_saveMode = option.m_saveMode;
                // The column entries are taken over from the file one by one. The loaded arrays
                // must hold at least lvfMax and lveMax entries, or this throws.
                for (int i = 0; i < def.lvfMax; i++)
                {
                    // Each entry is taken by reference from the loaded object, so the column
                    // objects built by init are dropped for those indexes.
                    m_columnsFile[i] = option.m_columnsFile[i];
                }
                for (int i = 0; i < def.lveMax; i++)
                {
                    m_columnsEdit[i] = option.m_columnsEdit[i];
                }
                m_viewerWidth = option.m_viewerWidth;
                m_viewerHeight = option.m_viewerHeight;
                m_setTakeTime = option.m_setTakeTime;
                m_flgTakeTime = option.m_flgTakeTime;
                m_setAttrS = option.m_setAttrS;
                m_setAttrH = option.m_setAttrH;
            }
        }
    }
    #endregion



    #region フォーム
    public partial class FormMain : Form
    {
        /// <summary>
        /// Window position, window size and the splitter distance of the main form, saved as XML.
        /// </summary>
        public class formValue
        {
            private string m_checkRecord;
            private Point m_formLocation;
            private Size m_formSize;
            private int m_fileListDistance;
            public string checkRecord { get { return m_checkRecord; } set { m_checkRecord = value; } }
            public Point formLocation { get { return m_formLocation; } set { m_formLocation = value; } }
            public Size formSize { get { return m_formSize; } set { m_formSize = value; } }
            public int fileListDistance { get { return m_fileListDistance; } set { m_fileListDistance = value; } }

            public formValue()
            {
                init();
            }
            /// <summary>
            /// Defaults to a 770 by 750 window centred on the primary screen.
            /// </summary>
            public void init()
            {
                m_checkRecord = "";
                Rectangle screen = Screen.PrimaryScreen.Bounds;
                m_formSize.Width = 770;
                m_formSize.Height = 750;
                m_fileListDistance = 310;
                // For example, a 1920 by 1080 screen gives X = (1920 - 770) / 2 = 575 and Y =
                // (1080 - 750) / 2 = 165.
                m_formLocation.X = (screen.Width - m_formSize.Width) / 2;
                m_formLocation.Y = (screen.Height - m_formSize.Height) / 2;
            }
            /// <summary>
            /// Captures the form's current location, size and splitter position, so that save
            /// stores what the user last saw.
            /// </summary>
            public void getValue(FormMain main)
            {
                m_formLocation = main.Location;
                m_formSize = main.Size;
                m_fileListDistance = main.splitContainer1.SplitterDistance;
            }
            /// <summary>
            /// Applies the location, then the size, then the splitter distance.
            /// </summary>
            public void setValue(FormMain main)
            {
                main.Location = m_formLocation;
                main.Size = m_formSize;
                // Set after the size, because the range a SplitterDistance may take depends on the
                // container's current size.
                main.splitContainer1.SplitterDistance = m_fileListDistance;
            }
            /// <summary>
            /// Stamps the form marker and then writes the file, replacing any existing one.
            /// </summary>
            public void save(string path)
            {
                m_checkRecord = Properties.Resources.CheckRecordFormFile;
                XmlSerializer serializer = new XmlSerializer(typeof(formValue));
                using (FileStream fs = new FileStream(path, System.IO.FileMode.Create))
                {
                    serializer.Serialize(fs, this);
                }
            }
            /// <summary>
            /// Reads into a temporary object and copies its three values only if its marker
            /// matches. m_checkRecord itself is not copied.
            /// </summary>
            public void load(string path)
            {
                XmlSerializer serializer = new XmlSerializer(typeof(formValue));
                formValue form;
                using (FileStream fs = new FileStream(path, System.IO.FileMode.Open))
                {
                    form = (formValue)serializer.Deserialize(fs);
                }
                // A wrong or missing marker shows a warning and keeps the current geometry.
                if (form.m_checkRecord != Properties.Resources.CheckRecordFormFile)
                {
                    MessageBox.Show(Properties.Resources.Code37, Properties.Resources.TitleExclamation, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                m_formLocation = form.m_formLocation;
                m_formSize = form.m_formSize;
                m_fileListDistance = form.m_fileListDistance;
            }
        }
    }
    #endregion
}
