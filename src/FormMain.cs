/*
 * Startup, listing and status logic for the main rename form. init loads the option file, the form
 * layout, the named setting list and an item file, creating or warning about any that are absent.
 * It then picks item settings by formatMode, resolves folders through setFolder, restores history
 * and column layout, and finally lists the old folder with setFileList. setFileList fills
 * listViewFile and records the folder in g_folderList, a back-navigation stack of lower-cased
 * paths read and trimmed by getPreviousFolder and deleteFolderList. editListViewEdit numbers and
 * colours listViewEdit rows, grouping them by base name in group mode, while editStatus and
 * editCode classify the operation from the two folder boxes and the delete check box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using Microsoft.VisualBasic;
using System.Security.Permissions;
using fRename.Properties;

namespace fRename
{ 
	public partial class FormMain : Form
	{
		/// <summary>
		/// Clears g_folderList first so back-navigation starts empty, then restores settings in a
		/// fixed order: the options must be loaded before formatMode, setForm, folders and columns
		/// are read from them.
		/// </summary>
		private void init(){
			g_folderList.Clear();
			// Every settings path is the start-up folder joined to a resource file name with a
			// backslash.
			if ( File.Exists( Application.StartupPath+"\\"+Resources.FileNameOption ) ){
				g_option.load( Application.StartupPath + "\\" + Resources.FileNameOption );
			} else {
                MessageBox.Show(
                    Resources.Code19,
                    Resources.TitleExclamation,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation
                );
                // With no option file, the current in-memory g_option values are written out so
                // the next start finds a file.
                g_option.save(Application.StartupPath + "\\" + Resources.FileNameOption);
            }

            checkBoxGroupSelect.Checked = g_option.groupSelect;
            // The group-mode handler is called directly with null sender and args, so that handler
            // must not depend on either.
            checkBoxGroupMode_CheckedChanged(null, null);

            // アプリケーション設定
            if ( g_option.setForm ){
                // The layout is restored only when setForm is on; a missing layout file only warns
                // and keeps the designer layout.
                if(File.Exists(Application.StartupPath + "\\" + Resources.FileNameForm)){
                    g_form.load(Application.StartupPath + "\\" + Resources.FileNameForm);
                    g_form.setValue(this);
                } else {
                    MessageBox.Show(
                        Resources.Code21,
                        Resources.TitleExclamation,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation
                    );
                }
            }

            // ユーザ別設定名
            if(File.Exists(Application.StartupPath + "\\" + Resources.FileNameSettingFile)){
                g_user.load(Application.StartupPath + "\\" + Resources.FileNameSettingFile);
                foreach(var item in g_user.dict){
                    toolStripComboBoxSettingList.Items.Add(item.Key);
                }
            } else {
                MessageBox.Show(
                    Resources.Code22,
                    Resources.TitleExclamation,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation
                );

                // Without a setting file nothing is loaded, so the combo box only gets whatever
                // keys g_user.dict already holds.
                foreach (var item in g_user.dict){
                    toolStripComboBoxSettingList.Items.Add(item.Key);
                }
            }

            if(!File.Exists(Application.StartupPath+"\\"+Resources.FileNameItem) ){
                MessageBox.Show(
                    Resources.Code16,
                    Resources.TitleExclamation,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation
                );
                // A missing item file is recreated from the current g_item before the mode switch
                // below reads or writes item files.
                g_item.save(Application.StartupPath+"\\"+Resources.FileNameItem);
            }

			// Mode 0 uses the fixed default set, 1 the named set held in g_user.selectKey, 2 the
			// file at formatFilePath; any other value shows an error and falls back to the default
			// name.
			switch( g_option.formatMode ){
			case 0:// 固定
                // Fixed mode writes the current g_item to the item file and selects the default
                // set name.
                g_item.save(Application.StartupPath + "\\" + Resources.FileNameItem);

                g_user.selectKey = Resources.DefaultSettingName;
                toolStripComboBoxSettingList.Text = Resources.DefaultSettingName;
				break;
			case 1:
				// g_user.load drops a set whose file is gone, so its key may be missing here.
				string itemPath = g_user.dict.ContainsKey(g_user.selectKey) ? g_user.dict[g_user.selectKey] : "";
                // The default set is loaded without an existence check and without setValue here;
                // its values reach the form through the setValue after setFolder.
                if (g_user.selectKey == Resources.DefaultSettingName){
                    g_item.load(itemPath);
                    toolStripComboBoxSettingList.Text = g_user.selectKey;
                } else {
                    if (File.Exists(itemPath)){
                        // If load returns false the set is still applied with setValue and then
                        // saved back to itemPath, so the file is rewritten from g_item.
                        if (g_item.load(itemPath)){
                            g_item.setValue(this);
                        } else {
                            g_item.setValue(this);
                            g_item.save(itemPath);
                        }
                        toolStripComboBoxSettingList.Text = g_user.selectKey;
                    } else {
                        MessageBox.Show(
                            Resources.Code17,
                            Resources.TitleExclamation,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation
                        );
                        g_user.selectKey = Resources.DefaultSettingName;
                        toolStripComboBoxSettingList.Text = Resources.DefaultSettingName;
                    }
                }
					break;
			case 2:
				if( File.Exists( g_option.formatFilePath ) ){
					//format.txtが見つかったし正常に表示できた
					if( g_item.load( g_option.formatFilePath ) ){
						g_item.setValue( this );
					} else {
						//saveでファイルが作成される
						g_item.setValue( this );
						g_item.save( g_option.formatFilePath );
					}
					// The file's base name becomes the selected key and is added or overwritten in
					// g_user.dict; for example C:\fmt\photo.txt gives the key "photo", which
					// makeSettingFileHistory then puts at the top of the list if it is new.
					g_user.selectKey = Path.GetFileNameWithoutExtension(g_option.formatFilePath);
					
					g_user.dict[g_user.selectKey] = g_option.formatFilePath;
                    makeSettingFileHistory(g_user.selectKey);
					toolStripComboBoxSettingList.Text = g_user.selectKey;
				} else {
					//format.txtが見つからない
                    MessageBox.Show(
                        Resources.Code20,
                        Resources.TitleExclamation,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation
                    );
                    g_user.selectKey = Resources.DefaultSettingName;
                    toolStripComboBoxSettingList.Text = Resources.DefaultSettingName;
				}
					break;
			default:
                    MessageBox.Show(
                        Resources.Code25,
                        Resources.TitleError,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error
                    );
                    g_user.selectKey = Resources.DefaultSettingName;
                    toolStripComboBoxSettingList.Text = Resources.DefaultSettingName;
					break;
			}
            // setFolder runs after the item settings are loaded so option folders override those
            // from the item file; in fixed mode the selection flags from the options are copied in
            // before setValue pushes g_item to the form.
            setFolder();
                if (g_option.formatMode == 0) {
                    g_item.selectFolder = g_option.selectFolder;
                    g_item.selectFile = g_option.selectFile;
                }
				g_item.setValue( this );
			// All three date pickers start at the current time whatever the loaded settings hold.
			dateTimePickerCreate.Value = DateTime.Now;
			dateTimePickerUpdate.Value = DateTime.Now;
			dateTimePickerTake.Value = DateTime.Now;

			//履歴情報の取得
			if ( File.Exists(Application.StartupPath+"\\"+Resources.FileNameHistory) ){
				// History is applied only when its file exists; otherwise a warning is shown and
				// the combo boxes keep their current items.
				g_history.load( Application.StartupPath + "\\" + Resources.FileNameHistory);
				g_history.setValue(this);
			} else {
                MessageBox.Show(
                    Resources.Code18,
                    Resources.TitleExclamation,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation
                );
            }

            g_option.setColumnsWidth(this);
            g_option.setColumnsPos(this);

            foreach (ToolStripDropDownItem item in toolStripDropDownButtonColumnsFile.DropDownItems) {
                // Menu item Tags hold 100 plus a file-column index and 200 plus an edit-column
                // index, so Tag "103" maps to columnsFile[3]; a non-numeric Tag makes int.Parse
                // throw.
                int columnPos = int.Parse(item.Tag.ToString()) - 100;
                item.Text = g_option.columnsFile[columnPos].name;
            }
            setColumnsFileView();
            foreach (ToolStripDropDownItem item in toolStripDropDownButtonColumnsEdit.DropDownItems) {
                int columnPos = int.Parse(item.Tag.ToString()) - 200;
                item.Text = g_option.columnsEdit[columnPos].name;
            }
            setColumnsEditView();
            //-------------------------------------------------------
            // ListView更新
            //-------------------------------------------------------
            setFileList(comboBoxOldFolder.Text);
            // Lists whatever folder the old-folder box holds after setValue; a missing folder only
            // shows an error and leaves the lists empty.
            editStatus();
        }
        /// <summary>
        /// When formatMode is 2 and includeFolderPath is set, the folders from the format file are
        /// kept and option folders are ignored.
        /// </summary>
        private void setFolder() {

            if (g_option.formatMode == 2) {
                if (g_option.includeFolderPath) {
                    return;
                }
            }
            //読み込み修正フォルダ
            if (g_option.oldFolder) {
                if (Directory.Exists(g_option.oldFolderPath)) {
                    g_item.oldFolderPath = g_option.oldFolderPath;
                } else {
                    MessageBox.Show(
                        Resources.Code26,
                        Resources.TitleError,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error
                    );
                    // An option read folder that no longer exists falls back to the start-up
                    // folder after an error message.
                    g_item.oldFolderPath = Application.StartupPath;
                }
            }
            //読み込み出力フォルダ
            if (g_item.fixFolder) {
                if (g_option.newFolder) {
                    if (Directory.Exists(g_option.newFolderPath)) {
                        g_item.newFolderPath = g_option.newFolderPath;
                    } else {
                        MessageBox.Show(
                            Resources.Code27,
                            Resources.TitleError,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error
                        );
                        // A missing option output folder falls back to the start-up folder, so
                        // files would be written beside the program.
                        g_item.newFolderPath = Application.StartupPath;
                    }
                }
            } else {
                g_item.newFolderPath = g_item.oldFolderPath;
            }
        }
        /// <summary>
        /// A column counts as shown when its stored usrWidth is non-zero, and the menu check
        /// mirrors that; unlike the edit variant, no widths are set here.
        /// </summary>
        private void setColumnsFileView() {
            foreach (ToolStripDropDownItem item in toolStripDropDownButtonColumnsFile.DropDownItems) {
                // The cast throws InvalidCastException if any drop-down entry is not a
                // ToolStripMenuItem.
                ToolStripMenuItem menuItem = (ToolStripMenuItem)item;
                int columnPos = int.Parse(item.Tag.ToString()) - 100;
                if (g_option.columnsFile[columnPos].usrWidth != 0) {
                    menuItem.Checked = true;
                } else {
                    menuItem.Checked = false;
                }

            }
        }
        private void setColumnsEditView() {
            foreach (ToolStripDropDownItem item in toolStripDropDownButtonColumnsEdit.DropDownItems) {
                ToolStripMenuItem menuItem = (ToolStripMenuItem)item;
                int columnPos = int.Parse(item.Tag.ToString()) - 200;
                if (g_option.columnsEdit[columnPos].usrWidth != 0) {
                    menuItem.Checked = true;
                    // Visible edit columns also get their stored width; columns with zero width
                    // are left at their current width.
                    listViewEdit.Columns[columnPos].Width = g_option.columnsEdit[columnPos].usrWidth;
                } else {
                    menuItem.Checked = false;
                }

            }
        }
        /// <summary>
        /// Returns the entry before the current folder: with [c:\a, c:\b] it gives "c:\a"; with
        /// zero or one entry it gives an empty string.
        /// </summary>
        public string getPreviousFolder(){
			string retText;
			if(g_folderList.Count<=1){
				retText = "";
			} else {
				retText = g_folderList[g_folderList.Count-2].ToString();
			}
			return retText;
		}
		/// <summary>
		/// Paths are lower-cased before comparing and storing, so re-listing the same folder in
		/// another case adds nothing; a trailing backslash is not normalised, so "c:\a" and "c:\a\"
		/// count as different.
		/// </summary>
		public void setFolderList(string path){
			if( g_folderList.Count == 0 ){
				g_folderList.Add( path.ToLower() );
			} else {
				if ( g_folderList[g_folderList.Count - 1].ToString() != path.ToLower() ){
					g_folderList.Add( path.ToLower() );
				}
			}
		}
		/// <summary>
		/// Drops up to two entries but never the last one: [a, b, c] becomes [a]; listing the
		/// folder from getPreviousFolder afterwards re-adds it, giving [a, b].
		/// </summary>
		public void deleteFolderList(){
			if ( g_folderList.Count >= 2 ){
				g_folderList.RemoveAt( g_folderList.Count - 1 );
			}
			if ( g_folderList.Count >= 2 ){
				g_folderList.RemoveAt( g_folderList.Count - 1 );
			}
		}

		/// <summary>
		/// Puts the box text at the top of its items if no item matches it exactly and
		/// case-sensitively; when the list has reached HCount, the entry at HCount-1 is dropped
		/// first, e.g. with HCount 10 index 9 goes.
		/// </summary>
		private void makeItemValueHistory(ExComboBox comboBox){
			bool notFound = true;
			foreach ( var item in comboBox.Items ){
				if ( item.ToString() == comboBox.Text ){
					notFound = false;
				}
			}

			if ( notFound ){
				if ( comboBox.Items.Count < comboBox.HCount ){
					comboBox.Items.Insert( 0, comboBox.Text );
				} else {
					comboBox.Items.RemoveAt( comboBox.HCount-1 );
					comboBox.Items.Insert( 0, comboBox.Text );
				}
			}
		}
		/// <summary>
		/// Same most-recent-first rule as makeItemValueHistory with a fixed cap of 15, so when full
		/// the entry at index 14 is removed before inserting.
		/// </summary>
		private void makeSettingFileHistory( string filename ){
			bool notFound = true;
			foreach ( var item in toolStripComboBoxSettingList.Items ){
				if ( filename == item.ToString() ){
					notFound = false;
				}
			}

			if ( notFound ){
				if ( toolStripComboBoxSettingList.Items.Count < 15 ){
					toolStripComboBoxSettingList.Items.Insert( 0, filename );
				} else {
					toolStripComboBoxSettingList.Items.RemoveAt( 14 );
					toolStripComboBoxSettingList.Items.Insert( 0, filename );
				}
			}
		}

		/// <summary>
		/// Returns false after an error message when the folder is missing, leaving both lists
		/// untouched; otherwise rebuilds them and returns true.
		/// </summary>
		private bool setFileList( String path )
		{
			//表示対象のフォルダが存在しなかった場合
			if( !Directory.Exists( path ) ){
                MessageBox.Show(
                    Resources.Code02,
                    Resources.TitleError,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                );

                return false;
			}
			
			listViewFile.BeginUpdate();
			listViewEdit.BeginUpdate();
			// The sorter is detached while items are added so the list is not re-sorted per
			// insert, and restored afterwards to sort once.
			listViewFile.ListViewItemSorter = null;
			listViewFile.Items.Clear();
			// listViewEdit is cleared too, so every new listing discards the pending edit rows.
			listViewEdit.Items.Clear();
            
			System.IO.DirectoryInfo inFolder = 
				new System.IO.DirectoryInfo( path );
            //最初にディレクトリ一覧
            if (toolStripMenuItemSelectFolder.Checked) {
                // Folders come first, image 2, and files follow, image 3; both use the wildcard
                // box as search pattern and are listed only when their menu item is checked.
                System.IO.DirectoryInfo[] dis = inFolder.GetDirectories(toolStripComboBoxWildCard.Text);
                foreach (System.IO.DirectoryInfo di in dis) {
                    ListViewItem lvItem = new ListViewItem(di.Name);///名前
                    lvItem.ImageIndex = 2;
                    lvItem.SubItems.Add(path);///フォルダ
                    // Sub-item order is name, folder, size, kind, created, updated, taken, then
                    // seven flags A C D H N R S; folders leave size and taken blank.
                    lvItem.SubItems.Add("");///容量(KByte)
                    lvItem.SubItems.Add(Resources.FolderName);///種類
                    lvItem.SubItems.Add(di.CreationTime.ToString(Resources.TimeFormat));///作成日時
                    lvItem.SubItems.Add(di.LastWriteTime.ToString(Resources.TimeFormat));///更新日時
                    lvItem.SubItems.Add("");////撮影日時（写真から取得）
                    FileAttributes attr = File.GetAttributes(di.FullName);
                    if ((attr & FileAttributes.Archive) == FileAttributes.Archive) {
                        lvItem.SubItems.Add("A"); ///Archive
                    } else {
                        lvItem.SubItems.Add("");
                    }
                    if ((attr & FileAttributes.Compressed) == FileAttributes.Compressed) {
                        lvItem.SubItems.Add("C");///Compressed
                    } else {
                        lvItem.SubItems.Add("");
                    }
                    if ((attr & FileAttributes.Directory) == FileAttributes.Directory) {
                        lvItem.SubItems.Add("D");///Directory
                    } else {
                        lvItem.SubItems.Add("");
                    }
                    if ((attr & FileAttributes.Hidden) == FileAttributes.Hidden) {
                        lvItem.SubItems.Add("H");///Hidden
                    } else {
                        lvItem.SubItems.Add("");
                    }
                    if ((attr & FileAttributes.Normal) == FileAttributes.Normal) {
                        lvItem.SubItems.Add("N");///Normal
                    } else {
                        lvItem.SubItems.Add("");
                    }
                    if ((attr & FileAttributes.ReadOnly) == FileAttributes.ReadOnly) {
                        lvItem.SubItems.Add("R");///ReadOnly
                    } else {
                        lvItem.SubItems.Add("");
                    }
                    if ((attr & FileAttributes.System) == FileAttributes.System) {
                        lvItem.SubItems.Add("S");///System
                    } else {
                        lvItem.SubItems.Add("");
                    }
                    // A System entry needs setAttrS and a Hidden entry needs setAttrH; both tests
                    // must pass, so a hidden system entry with only setAttrS on is left out.
                    if ((attr & FileAttributes.System) != FileAttributes.System ||
                        g_option.setAttrS) {
                        if ((attr & FileAttributes.Hidden) != FileAttributes.Hidden ||
                          g_option.setAttrH) {
                            //挿入
                            listViewFile.Items.Add(lvItem);
                        }
                    }
                }
            }
            if (toolStripMenuItemSelectFile.Checked) {
                //次にファイル一覧
                System.IO.FileInfo[] fis = inFolder.GetFiles(toolStripComboBoxWildCard.Text);
                foreach (System.IO.FileInfo fi in fis) {
                    ListViewItem lvItem = new ListViewItem(fi.Name);///名前
                    lvItem.ImageIndex = 3;
                    lvItem.SubItems.Add(path);///フォルダ
                    // File sizes go through toKByte, and the kind column shows the extension
                    // including its dot.
                    lvItem.SubItems.Add(toKByte(fi.Length));///容量(KByte)
                    lvItem.SubItems.Add(fi.Extension);///種類
                    lvItem.SubItems.Add(fi.CreationTime.ToString(Resources.TimeFormat));///作成日時
                    lvItem.SubItems.Add(fi.LastWriteTime.ToString(Resources.TimeFormat));///更新日時
                    // The taken-time column is blank, read as JPEG, or read as CR2 according to
                    // setTakeTime.
                    switch (g_option.setTakeTime) {
                        case def.imgNot:
                            lvItem.SubItems.Add("");////撮影日時（写真から取得）
                            break;
                        case def.imgJpeg:
                            lvItem.SubItems.Add(getTakeTimeJpeg(path + "\\" + fi.Name));////撮影日時（写真から取得）
                            break;
                        case def.imgCR2:
                            lvItem.SubItems.Add(getTakeTimeCR2(path + "\\" + fi.Name));////撮影日時（写真から取得）
                            break;
                    }
                  FileAttributes attr = File.GetAttributes(fi.FullName);
                    if ((attr & FileAttributes.Archive) == FileAttributes.Archive) {
                        lvItem.SubItems.Add("A"); ///Archive
                    } else {
                        lvItem.SubItems.Add("");
                    }
                    if ((attr & FileAttributes.Compressed) == FileAttributes.Compressed) {
                        lvItem.SubItems.Add("C");///Compressed
                    } else {
                        lvItem.SubItems.Add("");
                    }
                    if ((attr & FileAttributes.Directory) == FileAttributes.Directory) {
                        lvItem.SubItems.Add("D");///Directory
                    } else {
                        lvItem.SubItems.Add("");
                    }
                    if ((attr & FileAttributes.Hidden) == FileAttributes.Hidden) {
                        lvItem.SubItems.Add("H");///Hidden
                    } else {
                        lvItem.SubItems.Add("");
                    }
                    if ((attr & FileAttributes.Normal) == FileAttributes.Normal) {
                        lvItem.SubItems.Add("N");///Normal
                    } else {
                        lvItem.SubItems.Add("");
                    }
                    if ((attr & FileAttributes.ReadOnly) == FileAttributes.ReadOnly) {
                        lvItem.SubItems.Add("R");///ReadOnly
                    } else {
                        lvItem.SubItems.Add("");
                    }
                    if ((attr & FileAttributes.System) == FileAttributes.System) {
                        lvItem.SubItems.Add("S");///System
                    } else {
                        lvItem.SubItems.Add("");
                    }

                    if ((attr & FileAttributes.System) != FileAttributes.System ||
                        g_option.setAttrS) {
                        if ((attr & FileAttributes.Hidden) != FileAttributes.Hidden ||
                          g_option.setAttrH) {
                            //挿入
                            listViewFile.Items.Add(lvItem);
                        }
                    }
                }
            }
            listViewFile.ListViewItemSorter = columnSorterFile;
            //ListView更新解除
            listViewFile.EndUpdate();
			listViewEdit.EndUpdate();

			// Counts use the "#,0" pattern, so 1234 shows as 1,234 under a culture whose group
			// separator is a comma.
			toolStripStatusLabelOldItemCount.Text = String.Format( "{0:#,0}", listViewFile.Items.Count );
			toolStripStatusLabelTmpItemCount.Text = String.Format( "{0:#,0}", listViewEdit.Items.Count );
			
			//履歴に使う
			setFolderList( path );
			// The folder has just been pushed to g_folderList, which happens only after a
			// successful listing.
			return true;
		}
	
		/// <summary>
		/// editStatus is refreshed first, even when there are no rows to edit.
		/// </summary>
		private void editListViewEdit()
		{
			editStatus();
			if ( listViewEdit.Items.Count == 0 ){
				return;
			}

			listViewEdit.BeginUpdate();
			// Group mode takes two passes: the first finds each base name's newest or oldest
			// times, the second numbers and colours the rows.
			if ( checkBoxGroupMode.Enabled && checkBoxGroupMode.Checked ){
				int count = 0;
				String groupName = "";
				String rowName = "";
				DateTime tmpCreate = DateTime.MinValue;
				DateTime tmpUpdate = DateTime.MinValue;
				Dictionary<String, DateTime> groupCreateTime = new Dictionary<String, DateTime>();
				Dictionary<String, DateTime> groupUpdateTime = new Dictionary<String, DateTime>();
				if ( radioButtonCreateSetNewTime.Checked || radioButtonCreateSetOldTime.Checked ||
				     radioButtonUpdateSetNewTime.Checked || radioButtonUpdateSetOldTime.Checked ){
					// Times are parsed with the same TimeFormat that setFileList used to write
					// them; text in another format makes ParseExact throw.
					groupName = Path.GetFileNameWithoutExtension( listViewEdit.Items[0].SubItems[def.lveOldName].Text );
					groupCreateTime[groupName] = DateTime.ParseExact( listViewEdit.Items[0].SubItems[def.lveOldCTime].Text,Resources.TimeFormat,null );
					groupUpdateTime[groupName] = DateTime.ParseExact( listViewEdit.Items[0].SubItems[def.lveOldUTime].Text,Resources.TimeFormat,null );

					foreach ( ListViewItem lvItem in listViewEdit.Items ){
						rowName = Path.GetFileNameWithoutExtension( lvItem.SubItems[def.lveOldName].Text );
						tmpCreate = DateTime.ParseExact( lvItem.SubItems[def.lveOldCTime].Text,Resources.TimeFormat,null );
						tmpUpdate = DateTime.ParseExact( lvItem.SubItems[def.lveOldUTime].Text,Resources.TimeFormat,null );
						// Rows with the same base name, such as a.jpg and a.cr2 under "a", share
						// one entry; a name seen again later merges into its existing entry rather
						// than starting fresh.
						if ( rowName == groupName ){
							if ( radioButtonCreateSetNewTime.Checked ){
								if ( groupCreateTime[groupName] < tmpCreate ){ groupCreateTime[groupName] = tmpCreate; }
							}
							if ( radioButtonCreateSetOldTime.Checked ){
								if ( groupCreateTime[groupName] > tmpCreate ){ groupCreateTime[groupName] = tmpCreate; }
							}
							if ( radioButtonUpdateSetNewTime.Checked ){
								if ( groupUpdateTime[groupName] < tmpUpdate ){ groupUpdateTime[groupName] = tmpUpdate; }
							}
							if ( radioButtonUpdateSetOldTime.Checked ){
								if ( groupUpdateTime[groupName] > tmpUpdate ){ groupUpdateTime[groupName] = tmpUpdate; }
							}
						} else {
							groupName = rowName;
							if ( !groupCreateTime.ContainsKey(groupName) ){
								groupCreateTime[groupName] = tmpCreate;
							} else {
								if ( radioButtonCreateSetNewTime.Checked ){
									if ( groupCreateTime[groupName] < tmpCreate ){ groupCreateTime[groupName] = tmpCreate; }
								}
								if ( radioButtonCreateSetOldTime.Checked ){
									if ( groupCreateTime[groupName] > tmpCreate ){ groupCreateTime[groupName] = tmpCreate; }
								}
							}
							if ( !groupUpdateTime.ContainsKey(groupName) ){
								groupUpdateTime[groupName] = tmpUpdate;
							} else {
								if ( radioButtonUpdateSetNewTime.Checked ){
									if ( groupUpdateTime[groupName] < tmpUpdate ){ groupUpdateTime[groupName] = tmpUpdate; }
								}
								if ( radioButtonUpdateSetOldTime.Checked ){
									if ( groupUpdateTime[groupName] > tmpUpdate ){ groupUpdateTime[groupName] = tmpUpdate; }
								}
							}
						}
					}
				}

				groupName = "";
				rowName = "";
				count = 0;
				// Both stay null when no time radio button is checked, and editNewFile receives
				// them as null.
				String setCreate = null;
				String setUpdate = null;
				Color colorMode = listViewEdit.ForeColor;
				groupName = Path.GetFileNameWithoutExtension(listViewEdit.Items[0].SubItems[def.lveOldName].Text);
				foreach ( ListViewItem lvItem in listViewEdit.Items ){
					rowName = Path.GetFileNameWithoutExtension(lvItem.SubItems[def.lveOldName].Text);
					// Every base name got an entry in both dictionaries during the first pass, so
					// these lookups cannot miss.
					if ( radioButtonCreateSetNewTime.Checked || radioButtonCreateSetOldTime.Checked ||
					                 radioButtonUpdateSetNewTime.Checked || radioButtonUpdateSetOldTime.Checked ){
						setCreate = groupCreateTime[rowName].ToString( Resources.TimeFormat );
						setUpdate = groupUpdateTime[rowName].ToString( Resources.TimeFormat );
					}

					// The counter rises only when the base name changes, and for every row named
					// FileNameDummy; a.jpg, a.cr2, b.jpg get 0, 0, 1, coloured default, default,
					// red, since the colour flips on each change.
					if ( groupName == rowName ){
						if ( groupName == Resources.FileNameDummy ){
							count += 1;
						}
					} else {
						groupName = rowName;
						count += 1;
						if ( colorMode == Color.Red ){
							colorMode = listViewEdit.ForeColor;
						} else {
							colorMode = Color.Red;
						}
					}
					//-------------------------------------------------------
					// ListView更新
					//-------------------------------------------------------
					editNewFile( lvItem, count, setCreate, setUpdate, colorMode );
				}
			} else {
                // Without group mode each row is numbered 0, 1, 2 in list order with the default
                // colour and no time override.
                int count = 0;
				foreach ( ListViewItem lvItem in listViewEdit.Items ){
					editNewFile( lvItem, count++, null, null, listViewEdit.ForeColor );
				}
			}
			listViewEdit.EndUpdate();
		}
		private void editStatus()
		{
			// Both folders are lower-cased and given a trailing backslash, so "C:\Photos" and
			// "c:\photos\" count as the same folder.
			string pathCompOldFolder = comboBoxOldFolder.Text.ToLower();
			string pathCompNewFolder = comboBoxNewFolder.Text.ToLower();
			if ( !pathCompOldFolder.EndsWith( "\\" ) ) { pathCompOldFolder += "\\"; }
			if ( !pathCompNewFolder.EndsWith( "\\" ) ) { pathCompNewFolder += "\\"; }
			// Same folder gives Mode_Rename when old files are deleted or Mode_Copy when kept;
			// different folders give Mode_Move or Mode_CopyTo.
			if ( pathCompOldFolder == pathCompNewFolder ) {
				if ( checkBoxDeleteOldFile.Checked ) {
					toolStripStatusLabelMessage.Text = " " + Resources.Mode_Rename;
				} else {
					toolStripStatusLabelMessage.Text = " " + Resources.Mode_Copy;
				}
			} else {
				if ( checkBoxDeleteOldFile.Checked ) {
					toolStripStatusLabelMessage.Text = " " + Resources.Mode_Move;
				} else {
					toolStripStatusLabelMessage.Text = " " + Resources.Mode_CopyTo;
				}
			}
		}

		/// <summary>
		/// Uses the same folder test as editStatus: 0 for same folder with delete, 2 for different
		/// folders with delete, 1 whenever the old file is kept.
		/// </summary>
		private int editCode(string oldfile, string newfile)
		{
			string pathComparisonOldFolder = comboBoxOldFolder.Text.ToLower();
			string pathComparisonNewFolder = comboBoxNewFolder.Text.ToLower();
			if ( !pathComparisonOldFolder.EndsWith( "\\" ) ) { pathComparisonOldFolder += "\\"; }
			if ( !pathComparisonNewFolder.EndsWith( "\\" ) ) { pathComparisonNewFolder += "\\"; }
			if ( pathComparisonOldFolder == pathComparisonNewFolder ) {
				if ( checkBoxDeleteOldFile.Checked ) {
					return 0;
				} else {
					return 1;
				}
			} else {
				if ( checkBoxDeleteOldFile.Checked ) {
					return 2;
				} else {
					return 1;
				}
			}
		}

	}
}
