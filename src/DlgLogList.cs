/*
 * Shows a rename log in a read-only grid and writes it to a CSV file on request. Both constructors
 * merge the caller's DataSetLog into the form's own dataset, which the grid reads through its
 * binding source. They also store the save folder and finish time that buttonSaveLog_Click later
 * uses for the file name and first record. The first constructor fills the count labels and the
 * second blanks them. If the stored folder is missing when saving, a folder beside the executable
 * is used instead and replaces the stored path.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace fRename
{
    /// <summary>
    /// 変換ログ一覧
    /// </summary>
    public partial class DlgLogList : Form
    {
        /////////////////////////////////////////////////////////////////////
        #region "コンストラクタ"

        public DlgLogList(DataSetLog dslog, FormMain.counter count, string path, DateTime finishTime)
        {
            // InitializeComponent has to run first because it creates dataSetLog and the labels
            // that the lines below fill.
            InitializeComponent();

            //  ログリストセット
            this.dataSetLog.Merge(dslog);

            //  件数表示セット
            this.labelSuccess.Text = String.Format("{0:#,0}", count.success);                   //  変換成功件数
            this.labelPartial.Text = String.Format("{0:#,0}", count.partial);                   //  変換一部件数
            // Skipped and failed items share one label; for example 2 failures and 3 skips show
            // "5", and "#,0" groups thousands, so 12345 shows as "12,345".
            this.labelFailure.Text = String.Format("{0:#,0}", count.failure + count.skip);      //  変換未実施＋変換失敗件数

            //  保存先とログ名
            this.g_logFolderPath = path;
            this.g_finishTime = finishTime;
            // The finish time shown in the title is the same value that names the saved CSV file.
            this.Text = Properties.Resources.DlgTitleLogList + " " + this.g_finishTime.ToString(Properties.Resources.TimeFormat);
        }


        /// <summary>
        /// 操作ログから呼び出されたとき
        /// </summary>
        /// <param name="dslog">ログ情報</param>
        /// <param name="path">保存先フォルダ</param>
        /// <param name="finishTime">編集日時</param>
        /// <remarks>件数表示は隠す</remarks>
        public DlgLogList(DataSetLog dslog, string path, DateTime finishTime)
        {
            InitializeComponent();

            //  ログリストセット
            this.dataSetLog.Merge(dslog);

            //  件数を隠す
            this.label1.Text = "";
            // The captions are cleared as well as the counts, so the bottom panel shows only its
            // buttons.
            this.label2.Text = "";
            this.label3.Text = "";
            this.labelSuccess.Text = "";
            this.labelPartial.Text = "";
            this.labelFailure.Text = "";

            //  保存先とログ名
            this.g_logFolderPath = path;
            this.g_finishTime = finishTime;
            this.Text = Properties.Resources.DlgTitleLogList + " " + this.g_finishTime.ToString(Properties.Resources.TimeFormat);
        }
        #endregion

        #region "ボタン"

        /// <summary>
        /// OKボタン
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it is shown modally and returns OK to the
            // caller.
            this.DialogResult = DialogResult.OK;
        }


        /// <summary>
        /// ログ保存ボタン
        /// </summary>
        private void buttonSaveLog_Click(object sender, EventArgs e)
        {
            string strBuf = "";
            // i numbers the records from 0 and is written as the first field in place of the row's
            // NO value.
            int i = 0;

            //  フォルダがなければ警告
            if (Directory.Exists(this.g_logFolderPath) == false)
            {
                MessageBox.Show(Properties.Resources.Code11, Properties.Resources.TitleError, MessageBoxButtons.OK, MessageBoxIcon.Error);    //  エラー

                //  実行ファイルと同じ階層にログファイルを作成
                this.g_logFolderPath = Application.StartupPath + "\\" + Properties.Resources.DefaultLogFolder;
                // The fallback folder is created only when it is missing; an existing one is
                // reused without the second message.
                if (Directory.Exists(this.g_logFolderPath) == false)
                {
                    MessageBox.Show(Properties.Resources.Code31, Properties.Resources.TitleExclamation, MessageBoxButtons.OK, MessageBoxIcon.Warning);  //  警告
                    // g_logFolderPath keeps the fallback path from here on, so later saves from
                    // this dialog go there without the first error.
                    Directory.CreateDirectory(this.g_logFolderPath);                       //  実行ファイルと同じ階層にフォルダ作成
                }
            }
            //  ファイル名
            string fileBuf = Properties.Resources.FileNameLog + this.g_finishTime.ToString(Properties.Resources.TimeFormatLog) + ".csv";

            //  ログファイル作成
            StreamWriter writer = null;
            try
            {
                // append is false, so an existing file is overwritten; because the name comes only
                // from g_finishTime, saving twice replaces the same file.
                writer = new StreamWriter(this.g_logFolderPath + "\\" + fileBuf, false, Encoding.Default);

                //  ヘッダー
                writer.WriteLine(Properties.Resources.CheckRecordLogFile);

                //  レコード（ログの初め）
                writer.WriteLine(this.g_finishTime.ToString(Properties.Resources.TimeFormat));

                //  データセットのデータ数分ループ
                foreach (DataSetLog.DataTableLogRow row in this.dataSetLog.DataTableLog)
                {
                    //  1行文字列作成
                    strBuf = i + ",";
                    // Fields are joined with commas. A path that holds a comma or a quote is quoted
                    // (csvField), so it is read back as one field.
                    strBuf = strBuf + row.Type + ",";
                    strBuf = strBuf + row.Result + ",";
                    strBuf = strBuf + row.Code + ",";
                    strBuf = strBuf + row.CName + ",";
                    strBuf = strBuf + row.FFile + ",";
                    strBuf = strBuf + row.FCTime + ",";
                    strBuf = strBuf + row.FUTime + ",";
                    strBuf = strBuf + row.FTTime + ",";
                    strBuf = strBuf + row.FA + ",";
                    strBuf = strBuf + row.FH + ",";
                    strBuf = strBuf + row.FR + ",";
                    strBuf = strBuf + csvField(row.OldPath) + ",";
                    strBuf = strBuf + row.OldCTime + ",";
                    strBuf = strBuf + row.OldUTime + ",";
                    strBuf = strBuf + row.OldTTime + ",";
                    strBuf = strBuf + row.OldA + ",";
                    strBuf = strBuf + row.OldH + ",";
                    strBuf = strBuf + row.OldR + ",";
                    strBuf = strBuf + csvField(row.NewPath) + ",";
                    strBuf = strBuf + row.NewCTime + ",";
                    strBuf = strBuf + row.NewUTime + ",";
                    strBuf = strBuf + row.NewTTime + ",";
                    strBuf = strBuf + row.NewA + ",";
                    strBuf = strBuf + row.NewH + ",";
                    // The last field has no trailing comma, so each record has 26 fields: the
                    // index plus the 25 row values.
                    strBuf = strBuf + row.NewR;

                    //  レコード
                    writer.WriteLine(strBuf);

                    i += 1;
                }
                // Close flushes the buffered text inside the try, so a failure during the final
                // write still reaches the catch.
                writer.Close();
            }
            catch (Exception)
            {
                // The file is held open by another program or the folder cannot be written. The
                // file is closed, the user is told, and the log is not reported as saved.
                if (writer != null) writer.Close();
                MessageBox.Show(Properties.Resources.Code01, Properties.Resources.TitleError, MessageBoxButtons.OK, MessageBoxIcon.Error);    //  エラー
                // The early return skips the completion message below.
                return;
            }

            //  終了のお知らせ
            MessageBox.Show(Properties.Resources.Code06, Properties.Resources.TitleInformation, MessageBoxButtons.OK, MessageBoxIcon.Information);         //  情報

        }
        #endregion

        /// <summary>
        /// CSV の1項目（カンマか引用符を含むときは引用符で囲み、引用符は二重にする）
        /// </summary>
        private static string csvField(string s)
        {
            // A value with neither a comma nor a quote is returned as is; a,b"c becomes "a,b""c".
            return (s.IndexOf(',') < 0 && s.IndexOf('"') < 0) ? s : "\"" + s.Replace("\"", "\"\"") + "\"";
        }

    }
}
