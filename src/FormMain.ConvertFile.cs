/*
 * Carries out one log row's planned rename, copy, move or copy removal on a file. It then writes
 * the row's new taken time, creation and last-write times and archive, hidden and read-only
 * attributes, storing a success flag for each step in the row and returning a cresult. undoFile
 * swaps every row's old and new values and runs the same conversion again (convertFolder for
 * folders), then shows the log dialog, which can start another pass. A clash at the destination is
 * settled by the shared g_write mode, which a dialog answer can change for later files, and
 * failures are appended to a daily error log. Helpers pad numbers, build letter counters, round
 * byte counts up to thousands, and read or write the taken time in JPEG Exif data or at a fixed
 * offset in CR2 files, keeping a timestamped backup while writing.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Windows.Forms;
using fRename.Properties;

namespace fRename
{
    public partial class FormMain : Form
    {
        //ファイル処理
        private cresult convertFile(DataSetLog.DataTableLogRow drLog)
        {
            // result starts as skip and is returned unchanged when no branch sets it, for example
            // when the overwrite dialog closes with an answer other than OK, Yes, Cancel or No. A
            // skip result also bypasses the timestamp and attribute block, which runs only on
            // success.
            cresult result = cresult.skip;

            //名前変更
            switch (drLog.Code)
            {
                //名称書き換え
                case 0:
                    // An unchanged path moves nothing. The row still counts as a success, so the
                    // timestamp and attribute steps below run, while FFile records that the file
                    // itself was not touched. A change of letter case alone is moved.
                    if (drLog.OldPath == drLog.NewPath)
                    {
                        drLog.FFile = false;
                        result = cresult.success;
                    }
                    else
                    {
                        try
                        {
                            // File.Move does not overwrite, so an existing destination throws and
                            // lands in the catch below, where the cause is worked out from what
                            // exists on disk.
                            File.Move(drLog.OldPath, drLog.NewPath);
                            drLog.FFile = true;
                            result = cresult.success;
                        }
                        catch (Exception ex)
                        {
                            // The destination is already there, so g_write decides: write
                            // overwrites it, pass leaves it, and question asks the user.
                            if (File.Exists(drLog.NewPath))
                            {
                                try
                                {
                                    // Overwrite is a Copy with overwrite followed by Delete of the
                                    // source, because Move cannot replace a file. If Delete throws
                                    // after Copy succeeded, the catch below marks the row failed
                                    // even though the destination already holds the new content.
                                    if (g_write == wmode.write)
                                    {
                                        File.Copy(drLog.OldPath, drLog.NewPath, true);
                                        File.Delete(drLog.OldPath);
                                        drLog.FFile = true;
                                        result = cresult.success;
                                    }
                                    // In pass mode the existing file is kept and the row fails
                                    // without writing to the error log.
                                    if (g_write == wmode.pass)
                                    {
                                        drLog.FFile = false;
                                        result = cresult.failure;
                                    }
                                    if (g_write == wmode.question)
                                    {
                                        // The dialog shows only the destination's file name. OK
                                        // overwrites and switches g_write to write for later
                                        // clashes, Yes overwrites this file only, Cancel skips it
                                        // and switches g_write to pass, and No skips this file
                                        // only.
                                        DlgFileOperation dlg = new DlgFileOperation(Path.GetFileName(drLog.NewPath));
                                        DialogResult dr = dlg.ShowDialog();
                                        if (dr == DialogResult.OK)
                                        {
                                            File.Copy(drLog.OldPath, drLog.NewPath, true);
                                            File.Delete(drLog.OldPath);
                                            // From here on, clashes overwrite without asking until
                                            // something else sets g_write again.
                                            g_write = wmode.write;
                                            drLog.FFile = true;
                                            result = cresult.success;
                                        }
                                        if (dr == DialogResult.Yes)
                                        {
                                            File.Copy(drLog.OldPath, drLog.NewPath, true);
                                            File.Delete(drLog.OldPath);
                                            drLog.FFile = true;
                                            result = cresult.success;
                                        }
                                        if (dr == DialogResult.Cancel)
                                        {
                                            g_write = wmode.pass;
                                            drLog.FFile = false;
                                            result = cresult.failure;
                                        }
                                        if (dr == DialogResult.No)
                                        {
                                            drLog.FFile = false;
                                            result = cresult.failure;
                                        }
                                    }
                                }
                                catch (Exception exx)
                                {
                                    // A failure while overwriting is logged with this inner
                                    // exception rather than the one from Move.
                                    drLog.FFile = false;
                                    result = cresult.failure;
                                    saveErrorLog(exx.ToString());
                                }
                            }
                            else if (File.Exists(drLog.OldPath) == false)
                            {
                                // The source is gone, so the Move exception is logged as the
                                // cause.
                                drLog.FFile = false;
                                result = cresult.failure;
                                saveErrorLog(ex.ToString());
                            }
                            else
                            {
                                // Any other Move error, such as denied access or an invalid path,
                                // is handled the same way as a missing source.
                                drLog.FFile = false;
                                result = cresult.failure;
                                saveErrorLog(ex.ToString());
                            }
                        }
                    }
                    break;

                //複製
                case 1:
                    try
                    {
                        // overwrite is false, so an existing destination throws and reaches the
                        // same clash handling as a rename. The difference is that the source stays
                        // in place, so no Delete follows any Copy in this case.
                        File.Copy(drLog.OldPath, drLog.NewPath, false);
                        drLog.FFile = true;
                        result = cresult.success;
                    }
                    catch (Exception ex)
                    {
                        if (File.Exists(drLog.NewPath))
                        {
                            try
                            {
                                if (g_write == wmode.write)
                                {
                                    File.Copy(drLog.OldPath, drLog.NewPath, true);
                                    drLog.FFile = true;
                                    result = cresult.success;
                                }
                                if (g_write == wmode.pass)
                                {
                                    drLog.FFile = false;
                                    result = cresult.failure;
                                }
                                if (g_write == wmode.question)
                                {
                                    DlgFileOperation dlg = new DlgFileOperation(Path.GetFileName(drLog.NewPath));
                                    DialogResult dr = dlg.ShowDialog();
                                    // Same four answers as for a rename: OK and Cancel also change
                                    // g_write for the files after this one.
                                    if (dr == DialogResult.OK)
                                    {
                                        File.Copy(drLog.OldPath, drLog.NewPath, true);
                                        g_write = wmode.write;
                                        drLog.FFile = true;
                                        result = cresult.success;
                                    }
                                    if (dr == DialogResult.Yes)
                                    {
                                        File.Copy(drLog.OldPath, drLog.NewPath, true);
                                        drLog.FFile = true;
                                        result = cresult.success;
                                    }
                                    if (dr == DialogResult.Cancel)
                                    {
                                        g_write = wmode.pass;
                                        drLog.FFile = false;
                                        result = cresult.failure;
                                    }
                                    if (dr == DialogResult.No)
                                    {
                                        drLog.FFile = false;
                                        result = cresult.failure;
                                    }
                                }
                            }
                            catch (Exception exx)
                            {
                                // Only this inner exception is logged, so the original Copy error
                                // does not reach the log.
                                drLog.FFile = false;
                                result = cresult.failure;
                                saveErrorLog(exx.ToString());
                            }
                        }
                        else if (File.Exists(drLog.OldPath) == false)
                        {
                            drLog.FFile = false;
                            result = cresult.failure;
                            saveErrorLog(ex.ToString());
                        }
                        else
                        {
                            drLog.FFile = false;
                            result = cresult.failure;
                            saveErrorLog(ex.ToString());
                        }
                    }
                    break;

                //移動
                case 2:
                    try
                    {
                        // Works like a rename, except that there is no check for equal paths
                        // before Move.
                        File.Move(drLog.OldPath, drLog.NewPath);
                        drLog.FFile = true;
                        result = cresult.success;
                    }
                    catch (Exception ex)
                    {
                        if (File.Exists(drLog.NewPath))
                        {
                            try
                            {
                                if (g_write == wmode.write)
                                {
                                    // Copy with overwrite, then Delete, gives the effect of a
                                    // replacing move; the source is removed only after the copy
                                    // succeeded.
                                    File.Copy(drLog.OldPath, drLog.NewPath, true);
                                    File.Delete(drLog.OldPath);
                                    drLog.FFile = true;
                                    result = cresult.success;
                                }
                                if (g_write == wmode.pass)
                                {
                                    drLog.FFile = false;
                                    result = cresult.failure;
                                }
                                if (g_write == wmode.question)
                                {
                                    DlgFileOperation dlg = new DlgFileOperation(Path.GetFileName(drLog.NewPath));
                                    DialogResult dr = dlg.ShowDialog();
                                    if (dr == DialogResult.OK)
                                    {
                                        File.Copy(drLog.OldPath, drLog.NewPath, true);
                                        File.Delete(drLog.OldPath);
                                        g_write = wmode.write;
                                        drLog.FFile = true;
                                        result = cresult.success;
                                    }
                                    if (dr == DialogResult.Yes)
                                    {
                                        File.Copy(drLog.OldPath, drLog.NewPath, true);
                                        File.Delete(drLog.OldPath);
                                        drLog.FFile = true;
                                        result = cresult.success;
                                    }
                                    if (dr == DialogResult.Cancel)
                                    {
                                        g_write = wmode.pass;
                                        drLog.FFile = false;
                                        result = cresult.failure;
                                    }
                                    if (dr == DialogResult.No)
                                    {
                                        drLog.FFile = false;
                                        result = cresult.failure;
                                    }
                                }
                            }
                            catch (Exception exx)
                            {
                                drLog.FFile = false;
                                result = cresult.failure;
                                saveErrorLog(exx.ToString());
                            }
                        }
                        else if (File.Exists(drLog.OldPath) == false)
                        {
                            drLog.FFile = false;
                            result = cresult.failure;
                            saveErrorLog(ex.ToString());
                        }
                        else
                        {
                            drLog.FFile = false;
                            result = cresult.failure;
                            saveErrorLog(ex.ToString());
                        }
                    }
                    break;

                //複製の取り消し
                case 3:
                    // Set by undoFile only: the copy at OldPath is removed. The original at NewPath
                    // and its dates and attributes were never changed, so they are left alone.
                    try
                    {
                        // The read-only bit is cleared first, because File.Delete refuses
                        // read-only files.
                        File.SetAttributes(drLog.OldPath, File.GetAttributes(drLog.OldPath) & ~FileAttributes.ReadOnly);
                        File.Delete(drLog.OldPath);
                        drLog.FFile = true;
                        // The method returns here instead of falling through, so the date and
                        // attribute block never runs on the deleted path.
                        return cresult.success;
                    }
                    catch (Exception ex)
                    {
                        drLog.FFile = false;
                        result = cresult.failure;
                        saveErrorLog(ex.ToString());
                    }
                    break;

                //エラー
                default:
                    // Any Code other than 0 to 3 fails without touching the file.
                    result = cresult.failure;
                    break;
            }

            //タイプスタンプ更新
            if (result == cresult.success)
            {
                //撮影日時
                if (drLog.OldTTime != drLog.NewTTime)
                {
                    // An empty OldTTime means no taken time could be read from the file, since
                    // getTakeTimeJpeg and getTakeTimeCR2 return "" when they find no date. In that
                    // case no write is tried, and FTTime is set false under the JPEG and CR2
                    // options.
                    if (drLog.OldTTime != "")
                    {
                        // The writer is picked by the setTakeTime option, not by the file's
                        // extension, and it writes to NewPath, which is the file's location after
                        // the step above. The option imgNot, or any value not listed, leaves
                        // FTTime unchanged.
                        switch (g_option.setTakeTime)
                        {
                            case def.imgNot:
                                break;

                            case def.imgJpeg:
                                drLog.FTTime = setTakeTimeJpeg(drLog.NewPath, drLog.NewTTime);
                                break;

                            case def.imgCR2:
                                drLog.FTTime = setTakeTimeCR2(drLog.NewPath, drLog.NewTTime);
                                break;
                        }
                    }
                    else
                    {
                        switch (g_option.setTakeTime)
                        {
                            case def.imgNot:
                                break;

                            case def.imgJpeg:
                                drLog.FTTime = false;
                                break;

                            case def.imgCR2:
                                drLog.FTTime = false;
                                break;
                        }
                    }
                }

                //作成日時
                if (drLog.OldCTime != drLog.NewCTime)
                {
                    try
                    {
                        // NewCTime is parsed with DateTime.Parse, so it must be in a form the
                        // current culture accepts. Only UnauthorizedAccessException is caught
                        // here.
                        File.SetCreationTime(drLog.NewPath, DateTime.Parse(drLog.NewCTime));
                        drLog.FCTime = true;
                    }
                    catch (UnauthorizedAccessException)
                    {
                        // On denied access the new value is set back to the old one, so the log
                        // shows the time the file still has, and a success becomes partial.
                        drLog.NewCTime = drLog.OldCTime;
                        drLog.FCTime = false;
                        result = cresult.partial;
                    }
                }

                //更新日時
                if (drLog.OldUTime != drLog.NewUTime)
                {
                    try
                    {
                        // Same handling as the creation time: on denied access NewUTime goes back
                        // to OldUTime and the result becomes partial.
                        File.SetLastWriteTime(drLog.NewPath, DateTime.Parse(drLog.NewUTime));
                        drLog.FUTime = true;
                    }
                    catch (UnauthorizedAccessException)
                    {
                        drLog.NewUTime = drLog.OldUTime;
                        drLog.FUTime = false;
                        result = cresult.partial;
                    }
                }
                else if (drLog.FTTime)
                {
                    // The last-write time was not meant to change, but writing the taken time
                    // rewrote the file. The old time is therefore put back.
                    try
                    {
                        File.SetLastWriteTime(drLog.NewPath, DateTime.Parse(drLog.OldUTime));
                    }
                    catch (UnauthorizedAccessException)
                    {
                        // If restoring fails, only NewUTime is aligned with OldUTime; FUTime and
                        // the result stay as they were.
                        drLog.NewUTime = drLog.OldUTime;
                    }
                }

                //ファイル属性
                try
                {
                    // atb is read once and updated in place with |= and &=, so each SetAttributes
                    // below keeps the bits changed by the calls before it.
                    FileAttributes atb = File.GetAttributes(drLog.NewPath);
                    // The attribute columns hold a letter or something else: NewA equal to "A"
                    // sets Archive, and any other value clears it. H and R below follow the same
                    // rule.
                    if (drLog.OldA != drLog.NewA)
                    {
                        if (drLog.NewA == "A")
                        {
                            File.SetAttributes(drLog.NewPath, (atb |= FileAttributes.Archive));
                        }
                        else
                        {
                            File.SetAttributes(drLog.NewPath, (atb &= ~FileAttributes.Archive));
                        }
                        drLog.FA = true;
                    }
                    if (drLog.OldH != drLog.NewH)
                    {
                        if (drLog.NewH == "H")
                        {
                            File.SetAttributes(drLog.NewPath, (atb |= FileAttributes.Hidden));
                        }
                        else
                        {
                            File.SetAttributes(drLog.NewPath, (atb &= ~FileAttributes.Hidden));
                        }
                        drLog.FH = true;
                    }
                    if (drLog.OldR != drLog.NewR)
                    {
                        if (drLog.NewR == "R")
                        {
                            // ReadOnly is handled last, so the Archive and Hidden changes above
                            // are already written before the file may become read-only.
                            File.SetAttributes(drLog.NewPath, (atb |= FileAttributes.ReadOnly));
                        }
                        else
                        {
                            File.SetAttributes(drLog.NewPath, (atb &= ~FileAttributes.ReadOnly));
                        }
                        drLog.FR = true;
                    }
                }
                catch (FileNotFoundException)
                {
                    // A missing file shows Code29 but leaves result and the F flags as they are.
                    // Other exceptions from this block are not caught here.
                    MessageBox.Show(Resources.Code29, Resources.TitleError, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
            return result;
        }


        //ファイル名元に戻す処理
        public void undoFile()
        {
            // Undo runs the same conversion with Old and New swapped, so the file goes back from
            // NewPath to OldPath and gets its old dates and attributes. A copied file is undone by
            // removing the copy.
            counter cnt = new counter();

            //処理数
            toolStripStatusProgressBar.Maximum = g_dsLog.DataTableLog.Count;
            // Every row, skipped or not, advances the bar by one, so Value ends at Maximum after
            // the loop.
            toolStripStatusProgressBar.Value = 0;
            //処理
            foreach (DataSetLog.DataTableLogRow drLog in g_dsLog.DataTableLog)
            {
                // A row that failed is not retried. It is relabelled as skip and counted as a
                // failure, so a further pass started from the log dialog passes over it as well.
                if (drLog.Result == Resources.LogResultFailure)
                {
                    drLog.Result = Resources.LogResultSkip;
                    cnt.failure++;
                    toolStripStatusProgressBar.Value++;
                    continue;
                }
                else if (drLog.Result == Resources.LogResultSkip)
                {
                    // Skipped rows also count as failures in the totals shown by the log dialog.
                    cnt.failure++;
                    toolStripStatusProgressBar.Value++;
                    continue;
                }

                //入れ替え
                string hold;

                // Swapping every Old and New pair turns the row into the reverse operation. A
                // second pass swaps them back and repeats the original conversion.
                hold = drLog.OldPath;
                drLog.OldPath = drLog.NewPath;
                drLog.NewPath = hold;

                hold = drLog.OldCTime;
                drLog.OldCTime = drLog.NewCTime;
                drLog.NewCTime = hold;

                hold = drLog.OldUTime;
                drLog.OldUTime = drLog.NewUTime;
                drLog.NewUTime = hold;

                hold = drLog.OldTTime;
                drLog.OldTTime = drLog.NewTTime;
                drLog.NewTTime = hold;

                hold = drLog.OldA;
                drLog.OldA = drLog.NewA;
                drLog.NewA = hold;

                hold = drLog.OldH;
                drLog.OldH = drLog.NewH;
                drLog.NewH = hold;

                hold = drLog.OldR;
                drLog.OldR = drLog.NewR;
                drLog.NewR = hold;

                //濾過
                cresult cr = cresult.skip;

                // Folder rows go to convertFolder, and the Code swap below applies only to files.
                if (drLog.Type == Resources.LogTypeFolder)
                {
                    cr = convertFolder(drLog);
                }
                else
                {
                    // A copy (code 1) is undone by removing the copy (code 3), and that undo is
                    // undone by copying again.
                    if (drLog.Code == 1 || drLog.Code == 3) drLog.Code = (drLog.Code == 1) ? 3 : 1;
                    // For a rename or move (codes 0 and 2), the swapped paths alone move the file
                    // back.
                    cr = convertFile(drLog);
                }

                //結果ラベル
                switch (cr)
                {
                    case cresult.success:
                        drLog.Result = Resources.LogResultSuccess;
                        cnt.success++;
                        break;

                    case cresult.partial:
                        drLog.Result = Resources.LogResultPartial;
                        cnt.partial++;
                        break;

                    case cresult.failure:
                        drLog.Result = Resources.LogResultFailure;
                        cnt.failure++;
                        break;
                }
                toolStripStatusProgressBar.Value++;
            }

            //ログ保存パス取得
            string pathlogfolder = g_option.checkLogFolderPath(true);

            //更新ログリスト
            DlgLogList dlgLog = new DlgLogList(g_dsLog, cnt, pathlogfolder, g_finishTime);
            // The dialog receives the log data set, the counts, the log folder and g_finishTime.
            // Its answer decides whether another pass runs.
            DialogResult result = dlgLog.ShowDialog();
            dlgLog.Dispose();
            // Yes calls undoFile again on the same rows, which swaps them back and so reapplies
            // the conversion. The progress bar is reset only after that inner call returns.
            if (result == DialogResult.Yes)
            {
                //再開
                undoFile();
            }

            //ステータスバー
            toolStripStatusProgressBar.Value = 0;
        }


        //エラーログファイル書き込み
        public void saveErrorLog(string message)
        {
            //エラーログファイル編集
            string pathlogfolder = g_option.checkLogFolderPath(true);
            // The date in the file name is today's date, so all errors of one day go into one
            // file. The file is opened for appending, not replaced.
            string datetime = DateTime.Today.ToString(Resources.TimeFormatErrorLog);
            string filename = Resources.FilenameErrorLog + datetime + ".log";

            // Each entry is a dashed separator line, the current time and the message, written in
            // Shift_JIS.
            StreamWriter sw = new StreamWriter(pathlogfolder + "\\" + filename, true, Encoding.GetEncoding("shift_jis"));
            sw.Write("--------------------------------------------------" + Environment.NewLine);
            sw.Write(DateTime.Now.ToString(Resources.TimeFormat) + Environment.NewLine);
            sw.Write(message + Environment.NewLine);
            sw.Close();
        }


        //数値の桁数編集
        public string editNumber(int number, int digit)
        {
            string num;

            // The value is zero-padded to the given width: editNumber(7, 3) gives "007". A wider
            // number is not cut, so editNumber(1234, 2) gives "1234". A width outside 1 to 10
            // gives "".
            switch (digit)
            {
                case 1:
                    num = string.Format("{0:D1}", number);
                    break;

                case 2:
                    num = string.Format("{0:D2}", number);
                    break;

                case 3:
                    num = string.Format("{0:D3}", number);
                    break;

                case 4:
                    num = string.Format("{0:D4}", number);
                    break;

                case 5:
                    num = string.Format("{0:D5}", number);
                    break;

                case 6:
                    num = string.Format("{0:D6}", number);
                    break;

                case 7:
                    num = string.Format("{0:D7}", number);
                    break;

                case 8:
                    num = string.Format("{0:D8}", number);
                    break;

                case 9:
                    num = string.Format("{0:D9}", number);
                    break;

                case 10:
                    num = string.Format("{0:D10}", number);
                    break;

                default:
                    num = "";
                    break;
            }
            return num;
        }


        //26進数数値置き換え処理
        public string editAlphabet(int number, int digit, int mode)
        {
            string num;
            // Eight slots hold the letters, lowest digit at index 0. Slots at or above digit stay
            // null and add nothing to the joined string, and a digit above 8 throws in the fill
            // loop below.
            string[] work = new string[8];
            for (int i = 0; i < digit; i++) work[i] = "A";
            int pos = 0;
            int rest = number;
            // The number is written in base 26 with A as 0. For example, 27 with digit 3 gives
            // work[0] "B" (27 % 26 = 1), then rest 1 puts "B" in work[1], and the untouched
            // work[2] "A" leads, so the result is "ABB". A number needing more letters than digit
            // still gets them all.
            while (rest > 25)
            {
                work[pos] = ((char)(rest % 26 + 65)).ToString();
                rest /= 26;
                pos++;
            }
            work[pos] = ((char)(rest + 65)).ToString();
            num = work[7] + work[6] + work[5] + work[4] + work[3] + work[2] + work[1] + work[0];
            // Mode 2 gives lower-case letters; any other mode keeps upper case.
            if (mode == 2) num = num.ToLower();
            return num;
        }


        //小数点切り上げ
        public string toKByte(long num)
        {
            // Rounds up to whole thousands and adds group separators: 1500 gives "2", 2000 gives
            // "2", 0 gives "0", and 1234567890 gives "1,234,568".
            if (num % 1000 == 0)
            {
                num = num / 1000;
            }
            else
            {
                num = num / 1000 + 1;
            }
            return string.Format("{0:#,0}", num);
        }


        //Exif情報取得
        private string getTakeTimeJpeg(string path)
        {
            string taketime = "";
            Bitmap jpeg;

            //対象拡張子かどうか判断
            string fext = Path.GetExtension(path).ToLower();
            // Only the three extensions from the resources are read; the extension is lower-cased
            // first, so matching ignores case.
            if ((fext == Resources.TakeTimeExt1) || (fext == Resources.TakeTimeExt2) || (fext == Resources.TakeTimeExt3))
            {
                try
                {
                    jpeg = new Bitmap(path);
                }
                catch
                {
                    // A file that cannot be opened as an image yields "", which convertFile treats
                    // as having no taken time.
                    return taketime;
                }
            }
            else
            {
                return taketime;
            }

            //Exif情報の取得
            int[] idList = jpeg.PropertyIdList;
            // The position found in PropertyIdList is used to index PropertyItems, so both lists
            // must come in the same order.
            int index = Array.IndexOf(idList, 0x9003);
            if (index != -1)
            {
                PropertyItem propItem = jpeg.PropertyItems[index];
                // Only the first 19 bytes are read, which drops the terminating NUL. A tag that is
                // unset (zeros or blanks) or malformed counts as no taken time.
                string tstr = Encoding.ASCII.GetString(propItem.Value, 0, Math.Min(19, propItem.Value.Length));
                DateTime dt;
                if (DateTime.TryParseExact(tstr, "yyyy:MM:dd HH:mm:ss", null, System.Globalization.DateTimeStyles.None, out dt))
                {
                    // The result is in Resources.TimeFormat, the same format setTakeTimeJpeg and
                    // setTakeTimeCR2 parse with ParseExact.
                    taketime = dt.ToString(Resources.TimeFormat);
                }
            }

            //終了
            jpeg.Dispose();

            return taketime;
        }


        //Exif情報書き込み
        private bool setTakeTimeJpeg(string path, string taketime)
        {
            bool result = false;
            Bitmap jpeg;

            //バックアップファイル
            string pathback = path + ".back-" + DateTime.Now.ToString(Resources.TimeFormatLog) + ".jpg";
            try
            {
                // Copy does not overwrite, so an existing backup of the same name, or any other
                // copy error, returns false before the image is touched.
                File.Copy(path, pathback);
            }
            catch
            {
                return false;
            }

            //Jpegオブジェクト取得
            try
            {
                // The image is loaded from the backup, not from path, because a Bitmap keeps its
                // source file open and path must stay free for Save below. If loading fails, false
                // is returned and the backup stays on disk.
                jpeg = new Bitmap(pathback);
            }
            catch
            {
                return false;
            }

            //Exif情報の取得
            int[] idList = jpeg.PropertyIdList;
            int index = Array.IndexOf(idList, 0x9003);
            // Only an existing taken-time tag is changed. An image without one is not written to;
            // result stays false and the backup is deleted.
            if (index != -1)
            {
                //Exif情報の書き込み
                //[タグ情報]
                PropertyItem propItem = jpeg.PropertyItems[index];
                // taketime must match Resources.TimeFormat exactly, or ParseExact throws out of
                // this method.
                DateTime dt = DateTime.ParseExact(taketime, Resources.TimeFormat, null);
                string tstr = dt.ToString("yyyy:MM:dd HH:mm:ss");
                // The 19 characters plus a closing NUL make a 20-byte value, and Len is set to
                // match.
                propItem.Value = Encoding.ASCII.GetBytes(tstr + "\0");
                propItem.Len = propItem.Value.Length;
                //[書き込み]
                jpeg.SetPropertyItem(propItem);
                // Saving re-encodes the image as JPEG, which rewrites the file and its last-write
                // time. A failed save (a read-only or locked file) releases the Bitmap and returns
                // false; the backup is kept, as the file may have been partly written.
                try
                {
                    jpeg.Save(path, ImageFormat.Jpeg);
                }
                catch
                {
                    jpeg.Dispose();
                    return false;
                }
                result = true;
            }

            //終了
            jpeg.Dispose();

            //バックアップファイル削除
            File.Delete(pathback);

            // true only when the tag existed and Save succeeded.
            return result;
        }


        //Exif情報取得
        private void getExif(string path)
        {
            // The same text goes to the console and to a message box. A missing tag shows as
            // dashes on the console and as an empty value in the box.
            string msg = "";

            //Exif情報を調べる
            //Exif情報取得
            //ビットマップ初期化
            Bitmap bitmap;
            try
            {
                bitmap = new Bitmap(path);
            }
            catch
            {
                // A file that cannot be opened as an image only shows the Code47 warning.
                MessageBox.Show(Resources.Code47, Resources.TitleExclamation, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            //Exif情報の取得
            Console.WriteLine("---------------------------------------------------");
            Console.WriteLine("Exif情報:{0:s}", path);
            Console.WriteLine("");
            msg += "Exif情報:\r\n" + path + "\r\n\r\n";

            int[] idList = bitmap.PropertyIdList;

            //作成日時
            int index = Array.IndexOf(idList, 0x0132);
            if (index != -1)
            {
                PropertyItem propItem = bitmap.PropertyItems[index];
                // Trim('\0') removes NULs at both ends, including the terminator of the stored
                // string.
                string dateTime = Encoding.ASCII.GetString(propItem.Value).Trim('\0');
                Console.WriteLine("[0x0132:作成日時]{0:s}", dateTime);
                msg += "[0x0132:作成日時]" + dateTime + "\r\n";
            }
            else
            {
                Console.WriteLine("[0x0132:作成日時]----------");
                msg += "[0x0132:作成日時]\r\n";
            }

            //作成者
            index = Array.IndexOf(idList, 0x013B);
            if (index != -1)
            {
                PropertyItem propItem = bitmap.PropertyItems[index];
                string artist = Encoding.ASCII.GetString(propItem.Value).Trim('\0');
                Console.WriteLine("[0x013B:作者氏名]{0:s}", artist);
                msg += "[0x013B:作者氏名]" + artist + "\r\n";
            }
            else
            {
                Console.WriteLine("[0x013B:作者氏名]----------");
                msg += "[0x013B:作者氏名]\r\n";
            }

            //撮影日
            index = Array.IndexOf(idList, 0x9003);
            if (index != -1)
            {
                PropertyItem propItem = bitmap.PropertyItems[index];
                string dateTimeOriginal = Encoding.ASCII.GetString(propItem.Value).Trim('\0');
                Console.WriteLine("[0x9003:撮影日時]{0:s}", dateTimeOriginal);
                msg += "[0x9003:撮影日時]" + dateTimeOriginal + "\r\n";
            }
            else
            {
                Console.WriteLine("[0x9003:撮影日時]----------");
                msg += "[0x9003:撮影日時]\r\n";
            }
            Console.WriteLine("---------------------------------------------------");

            //終了
            bitmap.Dispose();

            // The message box appears only after the Bitmap has been released.
            MessageBox.Show(msg, Resources.TitleInformation, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }


        //Exif情報(RAW)取得
        private string getTakeTimeCR2(string path)
        {
            string taketime = "";
            byte[] file;

            //対象拡張子かどうか判断
            string fext = Path.GetExtension(path).ToLower();
            // Only the single extension in TakeTimeExt4 is read, compared in lower case.
            if (fext == Resources.TakeTimeExt4)
            {
                try
                {
                    //ファイル展開
                    file = File.ReadAllBytes(path);
                }
                catch
                {
                    return taketime;
                }
            }
            else
            {
                return taketime;
            }

            //Exif情報の取得
            char getchar;
            string gettext = "";
            // The loop also stops at the end of the file, so a short file gives a string under 19
            // characters that does not parse.
            for (int i = 0; i < 19 && g_def.POS_YEAR2 + i < file.Length; i++)
            {
                // The date is read as 19 ASCII bytes at the fixed offset g_def.POS_YEAR2, in the
                // same format as the JPEG tag. A short file or bytes that are no date give "".
                getchar = (char)file[g_def.POS_YEAR2 + i];
                gettext += getchar.ToString();
            }
            DateTime dt;
            if (DateTime.TryParseExact(gettext, "yyyy:MM:dd HH:mm:ss", null, System.Globalization.DateTimeStyles.None, out dt))
            {
                // Reformatted into Resources.TimeFormat to match the JPEG reader's output.
                taketime = dt.ToString(Resources.TimeFormat);
            }

            return taketime;
        }


        //Exif情報(RAW)書き込み
        private bool setTakeTimeCR2(string path, string taketime)
        {
            //バックアップファイル
            string pathback = path + ".back-" + DateTime.Now.ToString(Resources.TimeFormatLog) + ".cr2";
            try
            {
                // A backup is taken before any change; if it cannot be made, false is returned and
                // nothing is written.
                File.Copy(path, pathback);
            }
            catch
            {
                return false;
            }

            //CR2ファイル展開
            byte[] file;
            try
            {
                //ファイル展開
                file = File.ReadAllBytes(path);
            }
            catch
            {
                return false;
            }

            //Exif情報の書き込み
            DateTime dt = DateTime.ParseExact(taketime, Resources.TimeFormat, null);
            string tstr = dt.ToString("yyyy:MM:dd HH:mm:ss");
            // Digits, colons and the space each encode to one byte, so the 19 characters give
            // exactly 19 bytes.
            byte[] rawdate = Encoding.GetEncoding("SHIFT-JIS").GetBytes(tstr);
            // The bytes at g_def.POS_YEAR2 are overwritten whatever they held, with nothing
            // checked first. A file too short for the offset throws out of this method after the
            // backup was made.
            for (int i = 0; i < 19; i++)
            {
                file[g_def.POS_YEAR2 + i] = rawdate[i];
            }

            //ファイル保存
            // A failed write (a read-only or locked file) returns false and keeps the backup.
            try
            {
                File.WriteAllBytes(path, file);
            }
            catch
            {
                return false;
            }

            //バックアップファイル削除
            File.Delete(pathback);

            // The backup is deleted only after a successful write, so true means the file already
            // holds the new date.
            return true;
        }


        //破棄処理
        protected override void Dispose(bool disposing)
        {
            // Releases the form's designer components only on an explicit dispose, then hands on
            // to the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
