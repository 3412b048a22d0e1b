/*
 * Pairs subtitle files with video file names by list position and renames each subtitle to the
 * matching video's base name plus a chosen suffix. Both list views hold rows of file name (column
 * 0) and full path (column 1); shared helpers take the target list as a parameter, and the
 * per-list event handlers at the end only forward to them with lvSub or lvMov. Load reads two
 * option flags from a binary file under the user's application data folder, and each checkbox
 * change rewrites that file. A batch run walks both lists by index, asks through frmIsReplace
 * before overwriting unless allReplace is set, counts renames in the count field, then clears the
 * subtitle list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace SubNameBatchEdit {
    public partial class frmSubNameBatchEdit : Form {
        /// <summary>
        /// Renames done in the current batch; reset at the start of btnBatchEdit_Click and raised
        /// only by rename. The move helpers declare a local count that hides this field.
        /// </summary>
        private int count;
        /// <summary>
        /// Reset to false before each batch; while true, existing target files are overwritten
        /// without asking. It is public, so code outside this class can set it.
        /// </summary>
        public bool allReplace;
        private bool isSort;
        private bool isTop;
        /// <summary>
        /// Set to null before the manual name dialog opens and read after it returns Yes; if it is
        /// still null the movie list is left empty.
        /// </summary>
        public string[] inputFilenameArr;
        /// <summary>
        /// Built in Load before the checkboxes are assigned, so writeOptionFile always has a path
        /// when their handlers run.
        /// </summary>
        private string ConfFile;

        public frmSubNameBatchEdit() {
            InitializeComponent();
        }

        private void frmSubNameBatchEdit_Load(object sender, EventArgs e) {
            string tmpstr = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            lblCopyright.Text = "作者:braralia  程序版本:" + tmpstr.Substring(0, tmpstr.LastIndexOf("."));

            isSort = true;
            isTop = false;
            ConfFile = Application.UserAppDataPath + "\\SubNameBatchEditConf.ini";
            if (File.Exists(ConfFile)) {
                try {
                    // The two flags are read in the order writeOptionFile writes them, sort first
                    // and topmost second. A file too short to hold both throws
                    // EndOfStreamException, an IOException, so the defaults are restored.
                    using (var stream = new FileStream(ConfFile, FileMode.Open, FileAccess.Read))
                    using (var reader = new BinaryReader(stream)) {
                        isSort = reader.ReadBoolean();
                        isTop = reader.ReadBoolean();
                    }
                }
                catch (IOException) {
                    isSort = true;
                    isTop = false;
                }
            }
            else {
                // No file yet, so the defaults are saved at once.
                writeOptionFile();
            }

            // Assigning a value that differs from the designer default raises CheckedChanged,
            // which also applies TopMost and rewrites the option file.
            cbIsSort.Checked = isSort;
            cbFront.Checked = isTop;
        }

        /// <summary>
        /// Writes one byte per flag, isSort then isTop; FileMode.Create truncates any older file,
        /// and Load depends on this order.
        /// </summary>
        private void writeOptionFile() {
            try {
                var stream = new FileStream(ConfFile, FileMode.Create, FileAccess.Write);
                var writer = new BinaryWriter(stream);
                writer.Write(isSort);
                writer.Write(isTop);
                writer.Close();
                stream.Close();
            }
            catch (IOException) {
                MessageBox.Show("写入配置文件出错!", "写入出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sorting, when enabled, orders only the incoming batch, never the rows already in the
        /// list. A path is skipped when the same string, compared case-sensitively, is already in
        /// column 1, which also drops repeats inside the batch because the list grows as it goes.
        /// </summary>
        private void listView_AddFiles(Array paths, ListView lvtmp) {
            if (isSort) {
                Array.Sort(paths);
            }
            foreach (string filePath in paths) {
                bool isExist = false;
                for (int i = 0; i < lvtmp.Items.Count; i++) {
                    if (filePath == lvtmp.Items[i].SubItems[1].Text) {
                        isExist = true;
                        break;
                    }
                }
                if (!isExist) {
                    // The name is the text after the last separator, e.g. "C:\s\ep1.ass" gives
                    // "ep1.ass"; with no separator LastIndexOf is -1 and the whole path is kept.
                    lvtmp.Items.Add(new ListViewItem(new[] {filePath.Substring(filePath.LastIndexOf(Path.DirectorySeparatorChar) + 1), filePath}));
                }
            }
            changeFileCount(lvtmp);
        }

        private void listView_DragDrop(ListView lvtmp, object sender, DragEventArgs e) {
            // File drop data is an array of full paths.
            listView_AddFiles((Array) e.Data.GetData(DataFormats.FileDrop), lvtmp);
        }

        /// <summary>
        /// Only file drops are accepted; anything else shows the no-drop cursor.
        /// </summary>
        private void listView_DragEnter(object sender, DragEventArgs e) {
            if (e.Data.GetDataPresent(DataFormats.FileDrop)) {
                e.Effect = DragDropEffects.Link;
            }
            else {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// SelectedIndices is ascending. Each selected row is copied to position index, which
        /// pushes the original one down to sel+1 where it is removed. Rows above sel are only
        /// reordered, so later indices stay valid: A B C D with B,D selected becomes B D A C. The
        /// copies keep only the two texts and are no longer selected.
        /// </summary>
        private void btnTop_Click(ListView lvtmp, object sender, EventArgs e) {
            int count = lvtmp.SelectedIndices.Count;
            if (count == 0) {
                return;
            }
            var selIndices = new int[count];
            lvtmp.SelectedIndices.CopyTo(selIndices, 0);
            for (int index = 0; index < count; index++) {
                lvtmp.Items.Insert(index, new ListViewItem(new[] {
                    lvtmp.Items[selIndices[index]].SubItems[0].Text, lvtmp.Items[selIndices[index]].SubItems[1].Text
                }));
                lvtmp.Items.RemoveAt(selIndices[index] + 1);
            }
        }

        /// <summary>
        /// Does nothing when the first selected row is already at the top. Each copy goes to sel-1
        /// and the original, now at sel+1, is removed: A B C with B,C selected becomes B C A.
        /// </summary>
        private void btnUp_Click(ListView lvtmp, object sender, EventArgs e) {
            int count = lvtmp.SelectedIndices.Count;
            if (count == 0) {
                return;
            }
            var selIndices = new int[count];
            lvtmp.SelectedIndices.CopyTo(selIndices, 0);
            if (selIndices[0] != 0) {
                for (int index = 0; index < count; index++) {
                    lvtmp.Items.Insert(selIndices[index] - 1, new ListViewItem(new[] {
                        lvtmp.Items[selIndices[index]].SubItems[0].Text, lvtmp.Items[selIndices[index]].SubItems[1].Text
                    }));
                    lvtmp.Items.RemoveAt(selIndices[index] + 1);
                }
            }
        }

        /// <summary>
        /// Does nothing when the last selected row is already at the bottom. Walking backward keeps
        /// lower indices valid; the copy goes to sel+2, after the next row, then the original at
        /// sel is removed: A B C with A selected becomes B A C.
        /// </summary>
        private void btnDown_Click(ListView lvtmp, object sender, EventArgs e) {
            int count = lvtmp.SelectedIndices.Count; //获取选择个数
            if (count == 0) {
                return;
            }
            var selIndices = new int[count];
            lvtmp.SelectedIndices.CopyTo(selIndices, 0);
            if (selIndices[count - 1] != lvtmp.Items.Count - 1) {
                for (int index = count - 1; index >= 0; index--) {

                    lvtmp.Items.Insert(selIndices[index] + 2, new ListViewItem(new[] {
                        lvtmp.Items[selIndices[index]].SubItems[0].Text, lvtmp.Items[selIndices[index]].SubItems[1].Text
                    }));
                    lvtmp.Items.RemoveAt(selIndices[index]);
                }
            }
        }

        /// <summary>
        /// Walks backward so the last selected row lands at the very end and each earlier one just
        /// before those already moved. A B C D with A,C selected: C goes to position 4 giving A B D
        /// C, then A goes to 4-1=3 giving B D A C.
        /// </summary>
        private void btnBottom_Click(ListView lvtmp, object sender, EventArgs e) {
            int count = lvtmp.SelectedIndices.Count;
            if (count == 0) {
                return;
            }
            var selIndices = new int[count];
            lvtmp.SelectedIndices.CopyTo(selIndices, 0);
            for (int index = count - 1; index >= 0; index--) {
                lvtmp.Items.Insert(lvtmp.Items.Count - (count - index - 1), new ListViewItem(new[] {
                    lvtmp.Items[selIndices[index]].SubItems[0].Text, lvtmp.Items[selIndices[index]].SubItems[1].Text
                }));
                lvtmp.Items.RemoveAt(selIndices[index]);
            }
        }

        private void btnRemove_Click(ListView lvtmp, object sender, EventArgs e) {
            int count = lvtmp.SelectedIndices.Count;
            if (count == 0) {
                return;
            }
            var selIndices = new int[count];
            lvtmp.SelectedIndices.CopyTo(selIndices, 0);
            // Removing from the highest index down keeps the remaining indices valid.
            for (int index = count - 1; index >= 0; index--) {
                lvtmp.Items.RemoveAt(selIndices[index]);
            }
            changeFileCount(lvtmp);
        }

        private void btnClear_Click(ListView lvtmp, object sender, EventArgs e) {
            lvtmp.Items.Clear();
            changeFileCount(lvtmp);
        }

        private void btnBrowse_Click(ListView lvtmp, object sender, EventArgs e) {
            if (ofdFileNames.ShowDialog() == DialogResult.OK) {
                listView_AddFiles(ofdFileNames.FileNames, lvtmp);
            }
        }

        /// <summary>
        /// Keeps only rows whose name contains the filter, ignoring case; walking backward keeps
        /// indices valid. An empty filter matches every name, since IndexOf of "" is 0, so nothing
        /// is removed.
        /// </summary>
        private void btnFilter_Click(ListView lvtmp, string filter, object sender, EventArgs e) {
            for (int i = lvtmp.Items.Count - 1; i >= 0; i--) {
                if (lvtmp.Items[i].SubItems[0].Text.IndexOf(filter, StringComparison.CurrentCultureIgnoreCase) == -1) {
                    lvtmp.Items.RemoveAt(i);
                }
            }
            changeFileCount(lvtmp);

        }

        private void btnBatchEdit_Click(object sender, EventArgs e) {
            count = 0;
            allReplace = false;
            if (lvSub.Items.Count == 0 || lvMov.Items.Count == 0) {
                MessageBox.Show("字幕文件或影片文件个数为0,无法改名!", "无法改名", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (lvSub.Items.Count != lvMov.Items.Count) {
                MessageBox.Show("字幕文件与影片文件的个数不匹配,无法改名!", "无法改名", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (MessageBox.Show("确定要改名吗?", "确认", MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question) == DialogResult.Yes) {
                // Trailing spaces are trimmed and characters not allowed in file names are removed
                // before the suffix is used.
                string suffix = replaceStr(tbSubSuffix.Text.TrimEnd());
                string orifilename;
                string desfilename;
                for (int i = 0; i < lvSub.Items.Count; i++) {
                    orifilename = lvSub.Items[i].SubItems[1].Text;
                    // Only the movie name is used, never its path, so names typed in by hand work;
                    // a blank name skips that pair.
                    desfilename = lvMov.Items[i].SubItems[0].Text.TrimStart();
                    if (desfilename == "") continue;
                    // Keeps the subtitle's folder and swaps in the movie name without its last
                    // extension: "D:\s\x.srt", "Ep01.mkv" and ".ass" give "D:\s\Ep01.ass";
                    // "a.b.mkv" gives "a.b", and a name with no dot is kept whole.
                    desfilename = orifilename.Substring(0, orifilename.LastIndexOf(Path.DirectorySeparatorChar) + 1) + desfilename.Substring(0, desfilename.LastIndexOf('.') != -1 ? desfilename.LastIndexOf('.') : desfilename.Length) + suffix;
                    // A subtitle that no longer exists on disk is skipped and not counted.
                    if (File.Exists(orifilename)) {
                        if (!allReplace) {
                            if (File.Exists(desfilename)) {
                                frmIsReplace frmIsReplace = new frmIsReplace(desfilename.Substring(desfilename.LastIndexOf(Path.DirectorySeparatorChar) + 1));
                                frmIsReplace.Owner = this;
                                if (frmIsReplace.ShowDialog() == DialogResult.Yes) {
                                    rename(orifilename,desfilename);
                                }
                            }
                            else {
                                rename(orifilename, desfilename);
                            }
                        }
                        else {
                            rename(orifilename, desfilename);
                        }
                    }
                }
                // The total includes files whose name was already correct and excludes failed
                // renames; only the subtitle list is cleared afterward, the movie list stays.
                MessageBox.Show("批量改名成功!共有" + count + "个字幕文件改名!", "改名成功",
                                MessageBoxButtons.OK, MessageBoxIcon.Question);
                lvSub.Items.Clear();
                changeFileCount(lvSub);
            }
        }

        /// <summary>
        /// Delete removes the first selected row once per selected row, because the selection
        /// shrinks after each removal. Ctrl+A selects every row.
        /// </summary>
        private void keyDelete(ListView lvtmp, object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
                case Keys.Delete:
                    int selCount = lvtmp.SelectedItems.Count; //获取选择个数
                    for (int i = 0; i < selCount; i++) {
                        lvtmp.Items[lvtmp.SelectedIndices[0]].Remove();
                    }
                    changeFileCount(lvtmp);
                    break;
                case Keys.A:
                    if (e.Control) {
                        for (int i = 0; i < lvtmp.Items.Count; i++) {
                            lvtmp.Items[i].Selected = true;
                        }
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Updates the count label of whichever of the two lists was passed; any other list view
        /// changes nothing.
        /// </summary>
        private void changeFileCount(ListView lvtmp) {
            Label lbl = null;
            if (lvtmp == lvSub) {
                lbl = lblSubFileCount;
            } else if (lvtmp == lvMov) {
                lbl = lblMovFileCount;
            }
            if (lbl != null) {
                lbl.Text = "文件数：" + lvtmp.Items.Count;
            }
        }

        /// <summary>
        /// A path equal to the target counts as done without touching the disk. Any exception shows
        /// a message, leaves count unchanged and lets the batch go on to the next pair.
        /// </summary>
        private void rename(string orifilename,string desfilename) {
            try {
                if (orifilename != desfilename) {
                    // File.Move throws if the target exists, so any file already there is deleted
                    // first. File.Delete does nothing when there is no such file. A target that
                    // differs only in letter case is the subtitle itself on a case-insensitive file
                    // system, and is deleted only when the folder lists it under its own name.
                    if (!string.Equals(orifilename, desfilename, StringComparison.OrdinalIgnoreCase)
                        || Array.IndexOf(Directory.GetFiles(Path.GetDirectoryName(desfilename)), desfilename) != -1) {
                        File.Delete(desfilename);
                    }
                    File.Move(orifilename, desfilename);
                }
                count++;
            }
            catch (Exception) {
                MessageBox.Show("文件改名发生错误!", "发生错误",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// Removes the characters Windows forbids in file names, e.g. ".a?ss" becomes ".ass".
        /// </summary>
        private string replaceStr(string str) {
            str = str.Replace("\\", "");
            str = str.Replace("/", "");
            str = str.Replace(":", "");
            str = str.Replace("*", "");
            str = str.Replace("?", "");
            str = str.Replace("\"", "");
            str = str.Replace("<", "");
            str = str.Replace(">", "");
            str = str.Replace("|", "");
            return str;
        }

        /// <summary>
        /// The handlers from here on forward to the shared helpers above, passing their own list
        /// view and, for filters, their own filter text box.
        /// </summary>
        private void btnSubTop_Click(object sender, EventArgs e) {
            btnTop_Click(lvSub, sender, e);
        }

        private void btnSubUp_Click(object sender, EventArgs e) {
            btnUp_Click(lvSub, sender, e);
        }

        private void btnSubDown_Click(object sender, EventArgs e) {
            btnDown_Click(lvSub, sender, e);
        }

        private void btnSubBottom_Click(object sender, EventArgs e) {
            btnBottom_Click(lvSub, sender, e);
        }

        private void btnSubRemove_Click(object sender, EventArgs e) {
            btnRemove_Click(lvSub, sender, e);
        }

        private void btnSubClear_Click(object sender, EventArgs e) {
            btnClear_Click(lvSub, sender, e);
        }

        private void btnSubBrowse_Click(object sender, EventArgs e) {
            btnBrowse_Click(lvSub, sender, e);
        }

        private void lvSub_DragDrop(object sender, DragEventArgs e) {
            listView_DragDrop(lvSub, sender, e);
        }

        private void btnMovTop_Click(object sender, EventArgs e) {
            btnTop_Click(lvMov, sender, e);
        }

        private void btnMovUp_Click(object sender, EventArgs e) {
            btnUp_Click(lvMov, sender, e);
        }

        private void btnMovDown_Click(object sender, EventArgs e) {
            btnDown_Click(lvMov, sender, e);
        }

        private void btnMovBottom_Click(object sender, EventArgs e) {
            btnBottom_Click(lvMov, sender, e);
        }

        private void btnMovRemove_Click(object sender, EventArgs e) {
            btnRemove_Click(lvMov, sender, e);
        }

        private void btnMovClear_Click(object sender, EventArgs e) {
            btnClear_Click(lvMov, sender, e);
        }

        private void btnMovBrowse_Click(object sender, EventArgs e) {
            btnBrowse_Click(lvMov, sender, e);
        }

        private void lvMov_DragDrop(object sender, DragEventArgs e) {
            listView_DragDrop(lvMov, sender, e);
        }

        private void cbFront_CheckedChanged(object sender, EventArgs e) {
            // Applies the topmost state to the window right away and keeps it in isTop so it can
            // be saved.
            TopMost = isTop = cbFront.Checked;
            writeOptionFile();
        }

        private void btnSubFilter_Click(object sender, EventArgs e) {
            btnFilter_Click(lvSub, tbSubFilter.Text, sender, e);
        }

        private void btnMovFilter_Click(object sender, EventArgs e) {
            btnFilter_Click(lvMov, tbMovFilter.Text, sender, e);
        }

        private void lvSub_KeyDown(object sender, KeyEventArgs e) {
            keyDelete(lvSub, sender, e);
        }

        private void lvMov_KeyDown(object sender, KeyEventArgs e) {
            keyDelete(lvMov, sender, e);
        }

        /// <summary>
        /// The dialog receives the current movie names. On Yes the list is replaced by rows with an
        /// empty path column, so a later add never treats such a row as a duplicate of a real file.
        /// </summary>
        private void btnInputFilename_Click(object sender, EventArgs e) {
            inputFilenameArr = null;
            var items = new string[lvMov.Items.Count];
            for (int index = 0; index < lvMov.Items.Count; index++) {
                items[index] = lvMov.Items[index].SubItems[0].Text;
            }
            frmInputFilename frmInputFilename = new frmInputFilename(items);
            frmInputFilename.Owner = this;
            if (frmInputFilename.ShowDialog() == DialogResult.Yes) {
                lvMov.Items.Clear();
                if (inputFilenameArr != null) {
                    for (int index = 0; index < inputFilenameArr.Length; index++) {
                        lvMov.Items.Add(new ListViewItem(new[] {inputFilenameArr[index], ""}));
                    }
                }
                changeFileCount(lvMov);
            }
        }

        private void cbIsSort_CheckedChanged(object sender, EventArgs e) {
            // Affects only later additions; rows already in the list are not re-sorted.
            isSort = cbIsSort.Checked;
            writeOptionFile();
        }
    }
}
