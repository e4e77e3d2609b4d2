using System;
using System.Windows.Forms;

namespace fRename
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// ログファイル open 処理
        /// </summary>
        private void toolStripButtonLogFileOpen_Click(object sender, EventArgs e)
        {
            // Loading a log clears the current log table, so the user is asked first whenever log
            // rows are already held. Cancel leaves both the table and the files untouched.
            if (g_dsLog.DataTableLog.Count != 0)
            {
                // MessageBox 確認 OK or キャンセル
                if (System.Windows.Forms.MessageBox.Show(Properties.Resources.Code33,
                                                         Properties.Resources.TitleQuestion,
                                                         System.Windows.Forms.MessageBoxButtons.OKCancel,
                                                         System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.OK)
                    return;
            }

            // ログファイル指定ダイアログ
            this.openFileDialogLogFile.Title = Properties.Resources.DlgTitleLogFileOpen;											// ダイアログのタイトル表示
            // The start folder comes from the same option helper the Undo handler uses. This call
            // passes false and the Undo handler passes true.
            this.openFileDialogLogFile.InitialDirectory = this.g_option.checkLogFolderPath(false);	// 初期フォルダの指定
            // This is the default file name offered in the dialog. The user can pick any other
            // file, and the header check below decides whether it is accepted.
            this.openFileDialogLogFile.FileName = "fRename.csv";									// デフォルトのファイル名

            // Nothing is cleared or read unless the user confirms a file. Cancelling the dialog
            // leaves the current log as it was.
            if (this.openFileDialogLogFile.ShowDialog() == DialogResult.OK)
            {
                //--- 読込に失敗したときに戻す、今のログ
                System.Data.DataTable dtOld = g_dsLog.DataTableLog.Copy();
                DateTime oldFinishTime = this.g_finishTime;

                //--- ログデータテーブル クリア
                g_dsLog.DataTableLog.Clear();

                //--- logfile load 処理
                string sLine;
                string[] sArray;

                // The file is decoded with the system ANSI code page (Encoding.Default). The log
                // must be written with the same encoding, or paths with non-ASCII characters will
                // not match the files on disk.
                System.IO.StreamReader reader = new System.IO.StreamReader(this.openFileDialogLogFile.FileName, System.Text.Encoding.Default);

                //--- 先頭行の読込（先頭行は、ログファイルかを識別）
                string header = reader.ReadLine();
                // The first line must equal the resource marker exactly, with no trimming or case
                // folding. The table was already cleared above, so a rejected file leaves no log
                // loaded.
                if (header != Properties.Resources.CheckRecordLogFile)
                {
                    // The reader is closed before the message box, so the file is not held open
                    // while the error is shown.
                    reader.Close();

                    System.Windows.Forms.MessageBox.Show(Properties.Resources.Code40,
                                                         Properties.Resources.TitleError,
                                                         System.Windows.Forms.MessageBoxButtons.OK,
                                                         System.Windows.Forms.MessageBoxIcon.Hand);

                    // This returns without running Undo. g_finishTime also keeps its previous
                    // value, because the second line is never read.
                    return;
                }

                try
                {
                    //--- 2行目の読込（2行目は、変更日時）
                    this.g_finishTime = DateTime.Parse(reader.ReadLine());


                    //--- ３行目以降
                    while (reader.Peek() >= 0)
                    {
                        // From the third line on, each line is one log row. An empty line gives no
                        // fields (null), which fails at the index lookups below.
                        sLine = reader.ReadLine(); //ファイルを1行ずつ読み込む
                        // Fields are split on commas outside quotes, and a quoted field (a path that
                        // holds a comma) is unquoted, so each line must give at least 26 fields in the
                        // order below. Fewer fields throw IndexOutOfRangeException. Text that int.Parse
                        // or bool.Parse cannot read throws a FormatException. Either is caught below
                        // and the whole file is refused.
                        Microsoft.VisualBasic.FileIO.TextFieldParser parser = new Microsoft.VisualBasic.FileIO.TextFieldParser(new System.IO.StringReader(sLine));
                        parser.SetDelimiters(",");
                        parser.TrimWhiteSpace = false;
                        sArray = parser.ReadFields(); //カンマで区切って配列に格納する

                        // The argument order here must match the column order of DataTableLog and the
                        // order in which the log is written. Index 0 and index 3 are integers, indexes
                        // 5 to 11 are the booleans "True"/"False", and the rest are kept as text.
                        this.g_dsLog.DataTableLog.AddDataTableLogRow(int.Parse(sArray[0]),      // NO
                                                                            sArray[1],          // Type
                                                                            sArray[2],          // Result
                                                                            int.Parse(sArray[3]),// Code
                                                                            sArray[4],          // CName
                                                                            bool.Parse(sArray[5]),// FFile
                                                                            bool.Parse(sArray[6]),// FCTime
                                                                            bool.Parse(sArray[7]),// FUTime
                                                                            bool.Parse(sArray[8]),// FTTime
                                                                            bool.Parse(sArray[9]),// FA
                                                                            bool.Parse(sArray[10]),// FH
                                                                            bool.Parse(sArray[11]),// FR
                                                                            sArray[12],         // OldPath
                                                                            sArray[13],         // OldCTime
                                                                            sArray[14],         // OldUTime
                                                                            sArray[15],         // OldTTime
                                                                            sArray[16],         // OldA
                                                                            sArray[17],         // OldH
                                                                            sArray[18],         // OldR
                                                                            sArray[19],         // NewPath
                                                                            sArray[20],         // NewCTime
                                                                            sArray[21],         // NewUTime
                                                                            sArray[22],         // NewTTime
                                                                            sArray[23],         // NewA
                                                                            sArray[24],         // NewH
                                                                            sArray[25]);        // NewR
                    }
                    // All rows are loaded before Undo starts, so the log dialog shows the whole file
                    // at once.
                    reader.Close();
                }
                catch (Exception)
                {
                    // A missing time line, a short line or a field that cannot be read: the file
                    // is closed, the log held before is put back, and the file is refused like one
                    // without the marker.
                    reader.Close();
                    g_dsLog.DataTableLog.Clear();
                    g_dsLog.DataTableLog.Merge(dtOld);
                    this.g_finishTime = oldFinishTime;

                    System.Windows.Forms.MessageBox.Show(Properties.Resources.Code40,
                                                         Properties.Resources.TitleError,
                                                         System.Windows.Forms.MessageBoxButtons.OK,
                                                         System.Windows.Forms.MessageBoxIcon.Hand);
                    return;
                }

                // ファイルの Undo を実行（同時にログ表示・破棄のダイアログ画面）
                this.toolStripButtonUndo_Click(null, null);
            }
        }
        /// <summary>
        ///  Undo ボタン Click : リネーム前の状態に戻す処理
        /// </summary>
        private void toolStripButtonUndo_Click(object sender, EventArgs e)
        {
            //--- ログ件数＞０でログ表示ダイアログ
            if (g_dsLog.DataTableLog.Count == 0)
            {
                // Undo するものがないので処理を抜ける
                System.Windows.Forms.MessageBox.Show(Properties.Resources.Code07,
                                                     Properties.Resources.TitleExclamation,
                                                     System.Windows.Forms.MessageBoxButtons.OK,
                                                     System.Windows.Forms.MessageBoxIcon.Exclamation);
                // With an empty log there is nothing to show or undo. This is also reached when a
                // loaded file had only the header and time lines.
                return;
            }

            //--- ファイル保存フォルダの取得（OpenFileDialog と 共用）
            string savePath = this.g_option.checkLogFolderPath(true);

            // The dialog receives the live dataset, so any rows it changes are the rows undoFile
            // works on. The save path and g_finishTime are passed for saving or showing the log.
            DlgLogList dlgLog = new DlgLogList(this.g_dsLog, savePath, this.g_finishTime);

            //--- ダイアログ画面 表示
            DialogResult result;
            // The dialog is modal, so the files are not touched until it closes.
            result = dlgLog.ShowDialog();
            dlgLog.Dispose();

            // Only Yes runs the undo. Any other result leaves the files as they are, and the log
            // stays in memory.
            if (result == DialogResult.Yes) //--- undo 実行 or csv 保存
            {
                //--- ファイル名の変更処理
                this.undoFile();

                //--- 変更したファイル情報の再取得 & 表示（変更元フォルダ名が見えなくなるので、一応復元する）
                this.setFileList(this.comboBoxOldFolder.Text);

            }

        }
        /// <summary>
        /// radioButtonModeFileName Checked : 変更 [ ファイル名 ] の場合、各オプションの 有効化 / 無効化
        /// </summary>
        private void radioButtonModeFileName_CheckedChanged(object sender, EventArgs e)
        {
            // Checked が[ ON ] のときのみ 以下処理を実施
            if (((RadioButton)sender).Checked == false) return;

            // 他 Radio ボタン Check, UnCheck に連動する処理と、本処理 が 重複実施されることを抑止
            // 重複実施される原因は、複数の変更ボタン で Update Event が Fire するため
            // Check が変更されると、先に Uncheck 側 が Update Event を Fire し、続けて Check 側 が Fire するので、本処理が重複実施される可能性がある
            this.g_editListOn = true; //--- 連動の別中断



            //[ ファイル名 ] の場合、各オプションの 有効化 / 無効化
            // group[ Com ] "ファイル名FWA" の ＦＷＡの編集可能
            this.comboBoxFileNameForth.Enabled = ((RadioButton)sender).Checked;
            // In [ファイル名] mode the front and back text and the number settings are active, while
            // the extension box and the old and new strings are not.
            this.comboBoxFileNameBack.Enabled = ((RadioButton)sender).Checked;
            this.comboBoxExtension.Enabled = !((RadioButton)sender).Checked;
            this.comboBoxOldString.Enabled =  !((RadioButton)sender).Checked;
            this.comboBoxNewString.Enabled =  !((RadioButton)sender).Checked;

            // group[ Number ] "0001番号"  &  group[ Mark ] "番"
            this.numericUpDownStartNumber.Enabled = ((RadioButton)sender).Checked;
            this.numericUpDownDigitNumber.Enabled = ((RadioButton)sender).Checked;
            this.numericUpDownIncNumber.Enabled = ((RadioButton)sender).Checked;
            this.checkBoxUseSubNumber.Enabled = ((RadioButton)sender).Checked;
            // The sub-number controls follow the sub-number checkbox, not the mode. They stay
            // disabled, even in this mode, until that box is ticked.
            this.comboBoxMark.Enabled = this.checkBoxUseSubNumber.Checked;
            this.numericUpDownStartSubNumber.Enabled = this.checkBoxUseSubNumber.Checked;
            this.numericUpDownDigitSubNumber.Enabled = this.checkBoxUseSubNumber.Checked;
            this.numericUpDownIncSubNumber.Enabled = this.checkBoxUseSubNumber.Checked;
            this.numericUpDownMaxSubNumber.Enabled = this.checkBoxUseSubNumber.Checked;

            //--- GroupBox 単位の使用可、不可 [ ファイル名 ] の場合、ALL group の使用可 ( 有効 : 使用可のとき TRUE )
            this.groupBoxInsOldFileName.Enabled = ((RadioButton)sender).Checked;
            this.groupBoxAlphabetNumber.Enabled = ((RadioButton)sender).Checked;
            this.groupBoxAlphabetSubNumber.Enabled = ((RadioButton)sender).Checked;
            this.groupBoxGroupMode.Enabled = ((RadioButton)sender).Checked;

            // In this mode, replace, insert, delete and every time and attribute group are
            // disabled. Only the extension filter group stays active among the string groups.
            this.groupBoxReplace.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxInsert.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxDelete.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxStringFileName.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxStringExtension.Enabled = ((RadioButton)sender).Checked;
            this.groupBoxStringSize.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxStringType.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxCreateTime.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxCreateCalendar.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxCreateShiftTime.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxUpdateTime.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxUpdateCalendar.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxUpdateShiftTime.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxTakeTime.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxTakeCalendar.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxTakeShiftTime.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxAttribute.Enabled = !((RadioButton)sender).Checked;

            // ListView の ファイル名 ビュー変更
            this.editListViewEdit();

            //--- 連動の別中断 解除（以下は連動されるだけ）
            this.g_editListOn = false;

        }

        /// <summary>
        /// radioButtonModeExtension Checked : 変更 [ 拡張子 ] の場合、各オプションの 有効化 / 無効化
        /// </summary>
        /// <remarks>
        /// [ 拡張子 ] remember 
        /// サイズ、更新日時、作成日時、アクセス日時は 拡張子ではないのに、拡張子置換で有効化される
        /// (サイズが 拡張子 と解釈しているのは、[.]がないのが、ファイル拡張子なしと見えて検索するため)
        /// とりあえず注意書き、報告としておく
        /// </remarks>
        private void radioButtonModeExtension_CheckedChanged(object sender, EventArgs e)
        {
            // Checked が[ ON ] のときのみ 以下処理を実施
            if (((RadioButton)sender).Checked == false) return;

            // 他Radioボタン Check, UnCheck に連動する処理と、本処理 が 重複実施されることを抑止
            // 重複実施される原因は、複数の変更ボタン で Update Event が Fire するため
            // Check が変更されると、先に Uncheck 側 が Update Event を Fire し、続けて Check 側 が Fire するので、本処理が重複実施される可能性がある
            this.g_editListOn = true; //--- 連動の別中断


            //[ 拡張子 ] の場合、各オプションの 有効化 / 無効化
            // group[ Com ] "ファイル名FWA" の ＦＷＡの編集可能
            this.comboBoxFileNameForth.Enabled = !((RadioButton)sender).Checked;
            // In [拡張子] mode only the extension box is active among the combo boxes, and every
            // numbering control is disabled.
            this.comboBoxFileNameBack.Enabled = !((RadioButton)sender).Checked;
            this.comboBoxExtension.Enabled = ((RadioButton)sender).Checked;
            this.comboBoxOldString.Enabled = !((RadioButton)sender).Checked;
            this.comboBoxNewString.Enabled = !((RadioButton)sender).Checked;

            // group[ Number ] "0001番号"  &  group[ Mark ] "番"
            this.numericUpDownStartNumber.Enabled = !((RadioButton)sender).Checked;
            this.numericUpDownDigitNumber.Enabled = !((RadioButton)sender).Checked;
            this.numericUpDownIncNumber.Enabled = !((RadioButton)sender).Checked;
            this.checkBoxUseSubNumber.Enabled = !((RadioButton)sender).Checked;
            this.comboBoxMark.Enabled = !((RadioButton)sender).Checked;
            this.numericUpDownStartSubNumber.Enabled = !((RadioButton)sender).Checked;
            this.numericUpDownDigitSubNumber.Enabled = !((RadioButton)sender).Checked;
            this.numericUpDownIncSubNumber.Enabled = !((RadioButton)sender).Checked;
            this.numericUpDownMaxSubNumber.Enabled = !((RadioButton)sender).Checked;

            //--- GroupBox 単位の使用可、不可 [ 拡張子 ] の場合、ALL group の使用可 ( 有効 : 使用可のとき TRUE )
            this.groupBoxInsOldFileName.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxAlphabetNumber.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxAlphabetSubNumber.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxGroupMode.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxReplace.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxInsert.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxDelete.Enabled = !((RadioButton)sender).Checked;
            // The file name, size and type filter groups are enabled for extension mode, while the
            // extension filter group is disabled.
            this.groupBoxStringFileName.Enabled = ((RadioButton)sender).Checked;
            this.groupBoxStringExtension.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxStringSize.Enabled = ((RadioButton)sender).Checked;
            this.groupBoxStringType.Enabled = ((RadioButton)sender).Checked;
            this.groupBoxCreateTime.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxCreateCalendar.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxCreateShiftTime.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxUpdateTime.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxUpdateCalendar.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxUpdateShiftTime.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxTakeTime.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxTakeCalendar.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxTakeShiftTime.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxAttribute.Enabled = !((RadioButton)sender).Checked;

            // ListView の ファイル名 ビュー変更
            this.editListViewEdit();

            //--- 連動の別中断 解除（以下は連動されるだけ）
            this.g_editListOn = false;

        }

        /// <summary>
        /// radioButtonModeAll Checked : 変更 [ すべて ] の場合、各オプションの 有効化 / 無効化
        /// </summary>
        private void radioButtonModeAll_CheckedChanged(object sender, EventArgs e)
        {
            // Checked が[ ON ] のときのみ 以下処理を実施
            if (((RadioButton)sender).Checked == false) return;

            // 他Radioボタン Check, UnCheck に連動する処理と、本処理 が 重複実施されることを抑止
            // 重複実施される原因は、複数の変更ボタン で Update Event が Fire するため
            // Check が変更されると、先に Uncheck 側 が Update Event を Fire し、続けて Check 側 が Fire するので、本処理が重複実施される可能性がある
            this.g_editListOn = true; //--- 連動の別中断


            //[ すべて ] の場合、各オプションの 有効化 / 無効化
            // group[ Com ] "ファイル名FWA" の ＦＷＡの編集可能
            this.comboBoxFileNameForth.Enabled = ((RadioButton)sender).Checked;
            // In [すべて] mode the front text, back text and extension boxes are all active, with
            // numbering as in file name mode.
            this.comboBoxFileNameBack.Enabled = ((RadioButton)sender).Checked;
            this.comboBoxExtension.Enabled = ((RadioButton)sender).Checked;
            this.comboBoxOldString.Enabled = !((RadioButton)sender).Checked;
            this.comboBoxNewString.Enabled = !((RadioButton)sender).Checked;

            // group[ Number ] "0001番号"  &  group[ Mark ] "番"
            this.numericUpDownStartNumber.Enabled = ((RadioButton)sender).Checked;
            this.numericUpDownDigitNumber.Enabled = ((RadioButton)sender).Checked;
            this.numericUpDownIncNumber.Enabled = ((RadioButton)sender).Checked;
            this.checkBoxUseSubNumber.Enabled = ((RadioButton)sender).Checked;
            // As in file name mode, the sub-number controls depend on the sub-number checkbox.
            this.comboBoxMark.Enabled = this.checkBoxUseSubNumber.Checked;
            this.numericUpDownStartSubNumber.Enabled = this.checkBoxUseSubNumber.Checked;
            this.numericUpDownDigitSubNumber.Enabled = this.checkBoxUseSubNumber.Checked;
            this.numericUpDownIncSubNumber.Enabled = this.checkBoxUseSubNumber.Checked;
            this.numericUpDownMaxSubNumber.Enabled = this.checkBoxUseSubNumber.Checked;

            //--- GroupBox 単位の使用可、不可 [ すべて ] の場合、ALL group の使用可 ( 有効 : 使用可のとき TRUE )
            this.groupBoxInsOldFileName.Enabled = ((RadioButton)sender).Checked;
            this.groupBoxAlphabetNumber.Enabled = ((RadioButton)sender).Checked;
            this.groupBoxAlphabetSubNumber.Enabled = ((RadioButton)sender).Checked;
            // All mode enables the rename-by-number groups but not group mode, replace, insert,
            // delete, the filters or the time groups.
            this.groupBoxGroupMode.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxReplace.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxInsert.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxDelete.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxStringFileName.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxStringExtension.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxStringSize.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxStringType.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxCreateTime.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxCreateCalendar.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxCreateShiftTime.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxUpdateTime.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxUpdateCalendar.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxUpdateShiftTime.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxTakeTime.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxTakeCalendar.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxTakeShiftTime.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxAttribute.Enabled = !((RadioButton)sender).Checked;

            // ListView の ファイル名 ビュー変更
            this.editListViewEdit();

            //--- 連動の別中断 解除（以下は連動されるだけ）
            this.g_editListOn = false;

        }

        /// <summary>
        /// radioButtonModeReplace Checked : 変更 [ 置換 ] の場合、各オプションの 有効化 / 無効化
        /// </summary>
        private void radioButtonModeReplace_CheckedChanged(object sender, EventArgs e)
        {
            // Checked が[ ON ] のときのみ 以下処理を実施
            if (((RadioButton)sender).Checked == false) return;

            // 他Radioボタン Check, UnCheck に連動する処理と、本処理 が 重複実施されることを抑止
            // 重複実施される原因は、複数の変更ボタン で Update Event が Fire するため
            // Check が変更されると、先に Uncheck 側 が Update Event を Fire し、続けて Check 側 が Fire するので、本処理が重複実施される可能性がある
            this.g_editListOn = true; //--- 連動の別中断


            //[ 置換 ] の場合、各オプションの 有効化 / 無効化
            // group[ Com ] "ファイル名FWA" の ＦＷＡの編集可能
            this.comboBoxFileNameForth.Enabled = !((RadioButton)sender).Checked;
            // In [置換] mode only the old and new string boxes are active among the combo boxes.
            this.comboBoxFileNameBack.Enabled = !((RadioButton)sender).Checked;
            this.comboBoxExtension.Enabled = !((RadioButton)sender).Checked;
            this.comboBoxOldString.Enabled = ((RadioButton)sender).Checked;
            this.comboBoxNewString.Enabled = ((RadioButton)sender).Checked;

            // group[ Number ] "0001番号"  &  group[ Mark ] "番"
            this.numericUpDownStartNumber.Enabled = !((RadioButton)sender).Checked;
            this.numericUpDownDigitNumber.Enabled = !((RadioButton)sender).Checked;
            this.numericUpDownIncNumber.Enabled = !((RadioButton)sender).Checked;
            this.checkBoxUseSubNumber.Enabled = !((RadioButton)sender).Checked;
            this.comboBoxMark.Enabled = !((RadioButton)sender).Checked;
            this.numericUpDownStartSubNumber.Enabled = !((RadioButton)sender).Checked;
            this.numericUpDownDigitSubNumber.Enabled = !((RadioButton)sender).Checked;
            this.numericUpDownIncSubNumber.Enabled = !((RadioButton)sender).Checked;
            this.numericUpDownMaxSubNumber.Enabled = !((RadioButton)sender).Checked;

            //--- GroupBox 単位の使用可、不可 [ 置換 ] の場合、ALL group の使用可 ( 有効 : 使用可のとき TRUE )
            this.groupBoxInsOldFileName.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxAlphabetNumber.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxAlphabetSubNumber.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxGroupMode.Enabled = !((RadioButton)sender).Checked;
            // Replace, insert and delete are enabled together in this mode. Among the filter
            // groups, only the extension filter applies.
            this.groupBoxReplace.Enabled = ((RadioButton)sender).Checked;
            this.groupBoxInsert.Enabled = ((RadioButton)sender).Checked;
            this.groupBoxDelete.Enabled = ((RadioButton)sender).Checked;
            this.groupBoxStringFileName.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxStringExtension.Enabled = ((RadioButton)sender).Checked;
            this.groupBoxStringSize.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxStringType.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxCreateTime.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxCreateCalendar.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxCreateShiftTime.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxUpdateTime.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxUpdateCalendar.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxUpdateShiftTime.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxTakeTime.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxTakeCalendar.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxTakeShiftTime.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxAttribute.Enabled = !((RadioButton)sender).Checked;

            // ListView の ファイル名 ビュー変更
            this.editListViewEdit();

            //--- 連動の別中断 解除（以下は連動されるだけ）
            this.g_editListOn = false;

        }

        /// <summary>
        /// radioButtonModeAdd Checked : 変更 [ 増加 ] の場合、各オプションの 有効化 / 無効化
        /// </summary>
        private void radioButtonModeAdd_CheckedChanged(object sender, EventArgs e)
        {
            // The label changes to show that the original name sits between the front and back
            // text in this mode.
            if (((RadioButton)sender).Checked == true)
                this.label2.Text = "+元の名前+";
            else
                this.label2.Text = "+ 連番 +";

            // Checked が[ ON ] のときのみ 以下処理を実施
            if (((RadioButton)sender).Checked == false) return;

            // 他Radioボタン Check, UnCheck に連動する処理と、本処理 が 重複実施されることを抑止
            // 重複実施される原因は、複数の変更ボタン で Update Event が Fire するため
            // Check が変更されると、先に Uncheck 側 が Update Event を Fire し、続けて Check 側 が Fire するので、本処理が重複実施される可能性がある
            this.g_editListOn = true; //--- 連動の別中断


            //[ 増加 ] の場合、各オプションの 有効化 / 無効化
            // group[ Com ] "ファイル名FWA" の ＦＷＡの編集可能
            this.comboBoxFileNameForth.Enabled = true;
            // In [増加] mode the front and back boxes are set to true directly rather than from
            // Checked. Because of the early return above, this always means enabled.
            this.comboBoxFileNameBack.Enabled = true;
            this.comboBoxExtension.Enabled = !((RadioButton)sender).Checked;
            this.comboBoxOldString.Enabled = !((RadioButton)sender).Checked;
            this.comboBoxNewString.Enabled = !((RadioButton)sender).Checked;

            // group[ Number ] "0001番号"  &  group[ Mark ] "番"
            this.numericUpDownStartNumber.Enabled = !((RadioButton)sender).Checked;
            this.numericUpDownDigitNumber.Enabled = !((RadioButton)sender).Checked;
            this.numericUpDownIncNumber.Enabled = !((RadioButton)sender).Checked;
            this.checkBoxUseSubNumber.Enabled = !((RadioButton)sender).Checked;
            this.comboBoxMark.Enabled = !((RadioButton)sender).Checked;
            this.numericUpDownStartSubNumber.Enabled = !((RadioButton)sender).Checked;
            this.numericUpDownDigitSubNumber.Enabled = !((RadioButton)sender).Checked;
            this.numericUpDownIncSubNumber.Enabled = !((RadioButton)sender).Checked;
            this.numericUpDownMaxSubNumber.Enabled = !((RadioButton)sender).Checked;

            //--- GroupBox 単位の使用可、不可 [ 増加 ] の場合、ALL group の使用可 ( 有効 : 使用可のとき TRUE )
            this.groupBoxInsOldFileName.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxAlphabetNumber.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxAlphabetSubNumber.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxGroupMode.Enabled = !((RadioButton)sender).Checked;
            // This mode shares the replace, insert and delete groups with replace mode, but the
            // old and new string boxes stay disabled.
            this.groupBoxReplace.Enabled = ((RadioButton)sender).Checked;
            this.groupBoxInsert.Enabled = ((RadioButton)sender).Checked;
            this.groupBoxDelete.Enabled = ((RadioButton)sender).Checked;
            this.groupBoxStringFileName.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxStringExtension.Enabled = ((RadioButton)sender).Checked;
            this.groupBoxStringSize.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxStringType.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxCreateTime.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxCreateCalendar.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxCreateShiftTime.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxUpdateTime.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxUpdateCalendar.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxUpdateShiftTime.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxTakeTime.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxTakeCalendar.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxTakeShiftTime.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxAttribute.Enabled = !((RadioButton)sender).Checked;

            // ListView の ファイル名 ビュー変更
            this.editListViewEdit();

            //--- 連動の別中断 解除（以下は連動されるだけ）
            this.g_editListOn = false;


        }

        /// <summary>
        /// radioButtonModeString Checked : 変更 [ 文字列 ] の場合、各オプションの 有効化 / 無効化
        /// </summary>
        private void radioButtonModeString_CheckedChanged(object sender, EventArgs e)
        {
            // Checked が[ ON ] のときのみ 以下処理を実施
            if (((RadioButton)sender).Checked == false) return;

            // 他Radioボタン Check, UnCheck に連動する処理と、本処理 が 重複実施されることを抑止
            // 重複実施される原因は、複数の変更ボタン で Update Event が Fire するため
            // Check が変更されると、先に Uncheck 側 が Update Event を Fire し、続けて Check 側 が Fire するので、本処理が重複実施される可能性がある
            this.g_editListOn = true; //--- 連動の別中断


            //[ 文字列 ] の場合、各オプションの 有効化 / 無効化
            // group[ Com ] "ファイル名FWA" の ＦＷＡの編集可能
            this.comboBoxFileNameForth.Enabled = !((RadioButton)sender).Checked;
            // In [文字列] mode every combo box and every numbering control is disabled.
            this.comboBoxFileNameBack.Enabled = !((RadioButton)sender).Checked;
            this.comboBoxExtension.Enabled = !((RadioButton)sender).Checked;
            this.comboBoxOldString.Enabled = !((RadioButton)sender).Checked;
            this.comboBoxNewString.Enabled = !((RadioButton)sender).Checked;

            // group[ Number ] "0001番号"  &  group[ Mark ] "番"
            this.numericUpDownStartNumber.Enabled = !((RadioButton)sender).Checked;
            this.numericUpDownDigitNumber.Enabled = !((RadioButton)sender).Checked;
            this.numericUpDownIncNumber.Enabled = !((RadioButton)sender).Checked;
            this.checkBoxUseSubNumber.Enabled = !((RadioButton)sender).Checked;
            this.comboBoxMark.Enabled = !((RadioButton)sender).Checked;
            this.numericUpDownStartSubNumber.Enabled = !((RadioButton)sender).Checked;
            this.numericUpDownDigitSubNumber.Enabled = !((RadioButton)sender).Checked;
            this.numericUpDownIncSubNumber.Enabled = !((RadioButton)sender).Checked;
            this.numericUpDownMaxSubNumber.Enabled = !((RadioButton)sender).Checked;

            //--- GroupBox 単位の使用可、不可 [ 文字列 ] の場合、ALL group の使用可 ( 有効 : 使用可のとき TRUE )
            this.groupBoxInsOldFileName.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxAlphabetNumber.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxAlphabetSubNumber.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxGroupMode.Enabled = !((RadioButton)sender).Checked;
            // This mode enables the replace, insert and delete groups together with all four
            // filter groups.
            this.groupBoxReplace.Enabled = ((RadioButton)sender).Checked;
            this.groupBoxInsert.Enabled = ((RadioButton)sender).Checked;
            this.groupBoxDelete.Enabled = ((RadioButton)sender).Checked;
            this.groupBoxStringFileName.Enabled = ((RadioButton)sender).Checked;
            this.groupBoxStringExtension.Enabled = ((RadioButton)sender).Checked;
            this.groupBoxStringSize.Enabled = ((RadioButton)sender).Checked;
            this.groupBoxStringType.Enabled = ((RadioButton)sender).Checked;
            this.groupBoxCreateTime.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxCreateCalendar.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxCreateShiftTime.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxUpdateTime.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxUpdateCalendar.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxUpdateShiftTime.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxTakeTime.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxTakeCalendar.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxTakeShiftTime.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxAttribute.Enabled = !((RadioButton)sender).Checked;

            // ListView の ファイル名 ビュー変更
            this.editListViewEdit();

            //--- 連動の別中断 解除（以下は連動されるだけ）
            this.g_editListOn = false;


        }

        /// <summary>
        /// radioButtonModeTime Checked : 変更 [ 日時 ] の場合、各オプションの 有効化 / 無効化
        /// </summary>
        /// <remarks>
        /// 更新日は タイムスタンプの 日「Day」ではなく、適用日「apply」のこと
        /// </remarks>
        private void radioButtonModeTime_CheckedChanged(object sender, EventArgs e)
        {
            // Checked が[ ON ] のときのみ 以下処理を実施
            if (((RadioButton)sender).Checked == false) return;

            // 他Radioボタン Check, UnCheck に連動する処理と、本処理 が 重複実施されることを抑止
            // 重複実施される原因は、複数の変更ボタン で Update Event が Fire するため
            // Check が変更されると、先に Uncheck 側 が Update Event を Fire し、続けて Check 側 が Fire するので、本処理が重複実施される可能性がある
            this.g_editListOn = true; //--- 連動の別中断


            //[ 日時 ] の場合、各オプションの 有効化 / 無効化
            // group[ Com ] "ファイル名FWA" の ＦWA の編集不可
            this.comboBoxFileNameForth.Enabled = !((RadioButton)sender).Checked;
            // In [日時] mode every name-editing control is disabled. Only group mode and the time
            // and attribute groups are enabled.
            this.comboBoxFileNameBack.Enabled = !((RadioButton)sender).Checked;
            this.comboBoxExtension.Enabled = !((RadioButton)sender).Checked;
            this.comboBoxOldString.Enabled = !((RadioButton)sender).Checked;
            this.comboBoxNewString.Enabled = !((RadioButton)sender).Checked;

            // group[ Number ] "0001番号"  &  group[ Mark ] "番"
            this.numericUpDownStartNumber.Enabled = !((RadioButton)sender).Checked;
            this.numericUpDownDigitNumber.Enabled = !((RadioButton)sender).Checked;
            this.numericUpDownIncNumber.Enabled = !((RadioButton)sender).Checked;
            this.checkBoxUseSubNumber.Enabled = !((RadioButton)sender).Checked;
            this.comboBoxMark.Enabled = !((RadioButton)sender).Checked;
            this.numericUpDownStartSubNumber.Enabled = !((RadioButton)sender).Checked;
            this.numericUpDownDigitSubNumber.Enabled = !((RadioButton)sender).Checked;
            this.numericUpDownIncSubNumber.Enabled = !((RadioButton)sender).Checked;
            this.numericUpDownMaxSubNumber.Enabled = !((RadioButton)sender).Checked;

            //--- GroupBox 単位の使用可、不可 [ 日時 ] の場合、ALL group の使用可 ( 有効 : 使用可のとき TRUE )
            this.groupBoxInsOldFileName.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxAlphabetNumber.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxAlphabetSubNumber.Enabled = !((RadioButton)sender).Checked;
            // Group mode is enabled only here among the modes that disable it. Its checkbox
            // enables the old and new time choices.
            this.groupBoxGroupMode.Enabled = ((RadioButton)sender).Checked;
            this.groupBoxReplace.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxInsert.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxDelete.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxStringFileName.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxStringExtension.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxStringSize.Enabled = !((RadioButton)sender).Checked;
            this.groupBoxStringType.Enabled = !((RadioButton)sender).Checked;

            // 変更日時の編集可能不可は、初期設定における個別機能使用可能不可によって制御する
            this.groupBoxCreateTime.Enabled = ((RadioButton)sender).Checked;
            // The settings handlers are called with null arguments, so they must not depend on
            // sender or e. Each one applies the option settings for its group and refreshes the
            // ListView.
            this.settingCreateTime_update(null, null); // 初期設定の create の 使用状態 と ListView update
            this.groupBoxUpdateTime.Enabled = ((RadioButton)sender).Checked;
            this.settingUpdateTime_update(null, null); // 初期設定の update の 使用状態 と ListView update
            // The take-time group is enabled only when the take-time option is not IMGNOT.
            // Otherwise it stays disabled and its settings handler is not called.
            if (this.g_option.setTakeTime != this.g_def.IMGNOT)
            {
                this.groupBoxTakeTime.Enabled = ((RadioButton)sender).Checked;
                this.settingTakeTime_update(null, null); // 初期設定の take の 使用状態 と ListView update
            }
            else
            {
                // The group's Enabled is set from the negated Checked value; because of the early
                // return above, this is always false here.
                this.groupBoxTakeTime.Enabled = !((RadioButton)sender).Checked;
            }
            // Attribute changes are available only in this mode.
            this.groupBoxAttribute.Enabled = ((RadioButton)sender).Checked;

            // ListView の ファイル名 ビュー変更
            this.editListViewEdit();

            //--- 連動の別中断 解除（以下は連動されるだけ）
            this.g_editListOn = false;
        }

        #region Group [ Number ] イベント
        /// <summary>
        /// checkBoxUseSubNumber CheckedChanged : 連番_その他 使用・不使用
        /// </summary>
        private void checkBoxUseSubNumber_CheckedChanged(object sender, EventArgs e)
        {
            // These are the same sub-number controls that the mode handlers set from this
            // checkbox. They are updated here so that ticking the box takes effect without
            // switching the mode.
            this.comboBoxMark.Enabled = this.checkBoxUseSubNumber.Checked;
            this.numericUpDownStartSubNumber.Enabled = this.checkBoxUseSubNumber.Checked;
            this.numericUpDownDigitSubNumber.Enabled = this.checkBoxUseSubNumber.Checked;
            this.numericUpDownIncSubNumber.Enabled = this.checkBoxUseSubNumber.Checked;
            this.numericUpDownMaxSubNumber.Enabled = this.checkBoxUseSubNumber.Checked;
            // The preview is rebuilt so that the sub-number change shows at once.
            this.editListViewEdit();
        }
        #endregion

        #region Group [ GroupMode ] イベント
        /// <summary>
        /// checkBoxGroupMode CheckedChanged
        /// </summary>
        /// <remarks> まとめて変更 の 日時変更時 の 変更日 選択対応</remarks>
        private void checkBoxGroupMode_CheckedChanged(object sender, EventArgs e)
        {
            // まとめて変更 の 日時変更時 の 変更日 選択
            this.radioButtonCreateSetNewTime.Enabled = this.checkBoxGroupMode.Checked;
            this.radioButtonCreateSetOldTime.Enabled = this.checkBoxGroupMode.Checked;
            this.radioButtonUpdateSetNewTime.Enabled = this.checkBoxGroupMode.Checked;
            this.radioButtonUpdateSetOldTime.Enabled = this.checkBoxGroupMode.Checked;
            // Unchecking group mode moves both create and update back to the "no change" choice,
            // so a disabled button cannot stay selected.
            if (this.checkBoxGroupMode.Checked == false)
            {
                this.radioButtonCreateNon.Checked = true;
                this.radioButtonUpdateNon.Checked = true;
            }

            // The ListView is refreshed after the radio resets, so the preview reflects the final
            // state.
            this.editListViewEdit();
        }
        #endregion

        #region Group [ Replace ] イベント
        /// <summary>
        /// checkBoxReplace CheckedChanged
        /// </summary>
        private void checkBoxReplace_CheckedChanged(object sender, EventArgs e)
        {
            // The replace position, size and text are editable only while the replace box is
            // ticked.
            this.numericUpDownReplacePos.Enabled = this.checkBoxReplace.Checked;
            this.numericUpDownReplaceSize.Enabled = this.checkBoxReplace.Checked;
            this.comboBoxReplace.Enabled = this.checkBoxReplace.Checked;
            // The preview is rebuilt so that turning replace on or off shows at once.
            this.editListViewEdit();
        }
        #endregion
    }
}
