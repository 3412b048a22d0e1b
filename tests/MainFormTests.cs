/*
 * Exercises the main form end to end through FormHarness: each test runs inside Run, feeds the
 * form dropped paths, typed movie names, clicks and key presses, answers its dialogs in order,
 * then checks list rows, count labels, the option file and the files left in temporary folders.
 * Create writes each file's own path into it, so CameFrom can still tell which original a renamed
 * file is.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static SubNameBatchEdit.Tests.FormHarness;

namespace SubNameBatchEdit.Tests {
    public class MainFormTests {
        const string Confirm = "确定要改名吗?";

        static string Done(int count) {
            return "批量改名成功!共有" + count + "个字幕文件改名!";
        }

        /// <summary>
        /// Only builds paths; nothing is created, so list tests can name files that do not exist.
        /// </summary>
        static string[] Paths(string folder, params string[] names) {
            return names.Select(n => Path.Combine(folder, n)).ToArray();
        }

        /// <summary>Creates the files, each holding its own path, and returns their paths.</summary>
        static string[] Create(string folder, params string[] names) {
            string[] paths = Paths(folder, names);
            foreach (string path in paths) {
                File.WriteAllText(path, path);
            }
            return paths;
        }

        /// <summary>The name that the file had when Create made it.</summary>
        static string CameFrom(string folder, string name) {
            // Reads what Create wrote; for example a.ass renamed to Ep01.ass still holds a path
            // ending in a.ass, so this returns a.ass.
            return Path.GetFileName(File.ReadAllText(Path.Combine(folder, name)));
        }

        static string[] Files(string folder) {
            // Ordinal order puts upper case first, so Ep01.ass sorts before a.ass.
            return Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal).ToArray();
        }

        /// <summary>
        /// The dialog's OK hands the typed lines to the main form, which replaces its movie list
        /// with them.
        /// </summary>
        static void TypeMovies(Form form, string text) {
            Answering(() => Click(form, "btnInputFilename"), dialog => {
                Find<TextBox>(dialog, "tbFilenames").Text = text;
                Click(dialog, "btnOK");
            });
        }

        [Fact]
        public void StartShowsVersionAndWritesDefaultOptions() {
            Run(() => {
                // Deleted inside Run, which restores it afterwards, so opening the form has to
                // write the defaults.
                File.Delete(OptionFile);
                var form = Open();
                Assert.Equal("作者:braralia  程序版本:1.0.0", Find<Label>(form, "lblCopyright").Text);
                Assert.True(Find<CheckBox>(form, "cbIsSort").Checked);
                Assert.False(Find<CheckBox>(form, "cbFront").Checked);
                // One byte per option: the first follows cbIsSort, the second cbFront, as the next
                // test's bytes 0, 1 confirm.
                Assert.Equal(new byte[] {1, 0}, File.ReadAllBytes(OptionFile));
            });
        }

        [Fact]
        public void OptionsAreWrittenAndReadBackByANewWindow() {
            Run(() => {
                var form = Open();
                Find<CheckBox>(form, "cbIsSort").Checked = false;
                Find<CheckBox>(form, "cbFront").Checked = true;
                Assert.True(form.TopMost);
                // Each change is written at once; the file is checked while the form is still
                // open.
                Assert.Equal(new byte[] {0, 1}, File.ReadAllBytes(OptionFile));

                var again = Open();
                Assert.False(Find<CheckBox>(again, "cbIsSort").Checked);
                Assert.True(Find<CheckBox>(again, "cbFront").Checked);
                Assert.True(again.TopMost);
            });
        }

        [Fact]
        public void DroppedFilesAreSortedPerBatchAndRepeatsSkipped() {
            Run(() => {
                var form = Open();
                // This folder is never created; dropping reads only the paths.
                string folder = Path.Combine(Path.GetTempPath(), "subs");
                Drop(form, "lvSub", Paths(folder, "b.ass", "a.ass"));
                // The second drop repeats a.ass, which is skipped, so four rows remain, in name
                // order: a, b, c, d.
                Drop(form, "lvSub", Paths(folder, "d.ass", "a.ass", "c.ass"));
                Assert.Equal(new[] {"a.ass", "b.ass", "c.ass", "d.ass"}, Names(form, "lvSub"));
                Assert.Equal(Path.Combine(folder, "a.ass"), Find<ListView>(form, "lvSub").Items[0].SubItems[1].Text);
                Assert.Equal("文件数：4", Find<Label>(form, "lblSubFileCount").Text);

                Find<CheckBox>(form, "cbIsSort").Checked = false;
                // With sorting off, rows keep drop order, and f.mkv repeated within one drop is
                // still added once, giving f, e.
                Drop(form, "lvMov", Paths(folder, "f.mkv", "e.mkv", "f.mkv"));
                Assert.Equal(new[] {"f.mkv", "e.mkv"}, Names(form, "lvMov"));
                Assert.Equal("文件数：2", Find<Label>(form, "lblMovFileCount").Text);
            });
        }

        [Fact]
        public void MoveButtonsGiveTheOrdersOfTheirComments() {
            Run(() => {
                var form = Open();
                string folder = TempFolder();
                foreach (string list in new[] {"Sub", "Mov"}) {
                    // Clears the list, drops files named 0 to rows-1, selects the given rows and
                    // presses the button, then checks the order and that each path moved with its
                    // name.
                    Action<int, int[], string, string> move = (rows, selected, button, expected) => {
                        Click(form, "btn" + list + "Clear");
                        Drop(form, "lv" + list, Paths(folder, Enumerable.Range(0, rows).Select(i => i.ToString()).ToArray()));
                        Select(form, "lv" + list, selected);
                        Click(form, "btn" + list + button);
                        Assert.Equal(expected, string.Join(",", Names(form, "lv" + list)));
                        foreach (ListViewItem item in Find<ListView>(form, "lv" + list).Items) {
                            Assert.Equal(Path.Combine(folder, item.Text), item.SubItems[1].Text);
                        }
                    };
                    // Top moves 2 and 5 to the front in their existing order; the rest follow
                    // unchanged.
                    move(7, new[] {2, 5}, "Top", "2,5,0,1,3,4,6");
                    // Up moves the block 3, 4 one place above 2; a block already at the top, as
                    // the next call shows, stays put.
                    move(6, new[] {3, 4}, "Up", "0,1,3,4,2,5");
                    move(6, new[] {0, 1}, "Up", "0,1,2,3,4,5");
                    // Down moves 1, 2 below 3; a block already at the bottom, as the next call
                    // shows, stays put.
                    move(6, new[] {1, 2}, "Down", "0,3,1,2,4,5");
                    move(6, new[] {4, 5}, "Down", "0,1,2,3,4,5");
                    // Bottom moves 1 and 3 to the end in their order: 0, 2, 4, 1, 3.
                    move(5, new[] {1, 3}, "Bottom", "0,2,4,1,3");
                }
            });
        }

        [Fact]
        public void RemoveDeleteKeySelectAllAndClearEmptyTheList() {
            Run(() => {
                var form = Open();
                string folder = TempFolder();
                foreach (string list in new[] {"Sub", "Mov"}) {
                    var count = Find<Label>(form, "lbl" + list + "FileCount");
                    Drop(form, "lv" + list, Paths(folder, "0", "1", "2", "3", "4"));
                    // Rows 1 and 3 hold names 1 and 3; removing them leaves 0, 2, 4, and the label
                    // counts 3.
                    Select(form, "lv" + list, 1, 3);
                    Click(form, "btn" + list + "Remove");
                    Assert.Equal(new[] {"0", "2", "4"}, Names(form, "lv" + list));
                    Assert.Equal("文件数：3", count.Text);

                    Select(form, "lv" + list, 0);
                    Key(form, "lv" + list, Keys.Delete);
                    Assert.Equal(new[] {"2", "4"}, Names(form, "lv" + list));
                    // Control+A selects every row, so the next Delete empties the list and the
                    // count reads 0.
                    Key(form, "lv" + list, Keys.Control | Keys.A);
                    Key(form, "lv" + list, Keys.Delete);
                    Assert.Empty(Names(form, "lv" + list));
                    Assert.Equal("文件数：0", count.Text);

                    Drop(form, "lv" + list, Paths(folder, "5", "6"));
                    Click(form, "btn" + list + "Clear");
                    Assert.Empty(Names(form, "lv" + list));
                    Assert.Equal("文件数：0", count.Text);
                }
            });
        }

        [Fact]
        public void FilterKeepsNamesHoldingTheTextInAnyCase() {
            Run(() => {
                var form = Open();
                string folder = TempFolder();
                foreach (string list in new[] {"Sub", "Mov"}) {
                    Drop(form, "lv" + list, Paths(folder, "Ep01.MKV", "ep02.mkv", "Ep03.avi"));
                    // With the filter box as the form starts it, all three rows stay.
                    Click(form, "btn" + list + "Filter");
                    Assert.Equal(3, Names(form, "lv" + list).Length);
                    // The match ignores case: mkv keeps Ep01.MKV and ep02.mkv and drops Ep03.avi.
                    Find<TextBox>(form, "tb" + list + "Filter").Text = "mkv";
                    Click(form, "btn" + list + "Filter");
                    Assert.Equal(new[] {"Ep01.MKV", "ep02.mkv"}, Names(form, "lv" + list));
                    Assert.Equal("文件数：2", Find<Label>(form, "lbl" + list + "FileCount").Text);
                }
            });
        }

        [Fact]
        public void TypedMovieNamesReplaceTheListAndCancelKeepsIt() {
            Run(() => {
                var form = Open();
                Drop(form, "lvMov", Paths(TempFolder(), "old.mkv"));
                string[] given = null;
                // given captures the lines the dialog opened with, which are the current movie
                // names.
                Answering(() => Click(form, "btnInputFilename"), dialog => {
                    given = Find<TextBox>(dialog, "tbFilenames").Lines;
                    Find<TextBox>(dialog, "tbFilenames").Text = "Ep01.mkv" + Environment.NewLine + "Ep02.mkv";
                    Click(dialog, "btnOK");
                });
                Assert.Equal(new[] {"old.mkv"}, given);
                Assert.Equal(new[] {"Ep01.mkv", "Ep02.mkv"}, Names(form, "lvMov"));
                // Typed names carry no path, so their second column is empty.
                Assert.All(Find<ListView>(form, "lvMov").Items.Cast<ListViewItem>(), i => Assert.Equal("", i.SubItems[1].Text));
                Assert.Equal("文件数：2", Find<Label>(form, "lblMovFileCount").Text);

                // Cancel closes the dialog without passing the lines back, so the list keeps Ep01
                // and Ep02.
                Answering(() => Click(form, "btnInputFilename"), dialog => {
                    Find<TextBox>(dialog, "tbFilenames").Text = "other.mkv";
                    Click(dialog, "btnCancel");
                });
                Assert.Equal(new[] {"Ep01.mkv", "Ep02.mkv"}, Names(form, "lvMov"));
            });
        }

        [Fact]
        public void BatchRenameTakesEachMovieNameInTheSubtitlesFolder() {
            Run(() => {
                var form = Open();
                string subs = TempFolder(), movies = TempFolder();
                Create(subs, "a.ass", "b.ass");
                Create(movies, "Ep01.mkv", "Ep02.mkv");
                // Dropped in reverse but sorted to a, b, so row order, not drop order, pairs a.ass
                // with Ep01.mkv.
                Drop(form, "lvSub", Paths(subs, "b.ass", "a.ass"));
                Drop(form, "lvMov", Paths(movies, "Ep01.mkv", "Ep02.mkv"));
                Assert.Equal(new[] {"a.ass", "b.ass"}, Names(form, "lvSub"));

                var said = Answering(() => Click(form, "btnBatchEdit"), Answer(DialogResult.Yes), Answer(DialogResult.OK));
                Assert.Equal(new[] {Confirm, Done(2)}, said);
                // Each subtitle takes its movie's name with its own extension, in its own folder:
                // a.ass becomes Ep01.ass, and the movie files stay untouched.
                Assert.Equal(new[] {"Ep01.ass", "Ep02.ass"}, Files(subs));
                Assert.Equal("a.ass", CameFrom(subs, "Ep01.ass"));
                Assert.Equal(new[] {"Ep01.mkv", "Ep02.mkv"}, Files(movies));
                Assert.Empty(Names(form, "lvSub"));
                Assert.Equal("文件数：0", Find<Label>(form, "lblSubFileCount").Text);
            });
        }

        [Fact]
        public void BatchRenameCutsAtTheLastDotStripsTheSuffixAndSkipsBlankOrMissing() {
            Run(() => {
                var form = Open();
                string subs = TempFolder();
                Create(subs, "a.srt", "b.srt", "c.srt");
                // d.srt is listed but never created, so its row is skipped as missing.
                Drop(form, "lvSub", Paths(subs, "a.srt", "b.srt", "c.srt", "d.srt"));
                // Row 1 cuts Ep01.x.mkv at its last dot, giving Ep01.x; row 2 is only spaces and
                // is skipped; row 3, Ep03, has no dot and is kept whole.
                TypeMovies(form, string.Join(Environment.NewLine, "Ep01.x.mkv", "   ", "Ep03", "Ep04.mkv"));
                // This suffix text, made of characters not allowed in file names plus trailing
                // spaces, adds nothing to the new names, as the expected names show.
                Find<TextBox>(form, "tbSubSuffix").Text = ".s:r*t  ";

                var said = Answering(() => Click(form, "btnBatchEdit"), Answer(DialogResult.Yes), Answer(DialogResult.OK));
                Assert.Equal(new[] {Confirm, Done(2)}, said);
                Assert.Equal(new[] {"Ep01.x.srt", "Ep03.srt", "b.srt"}, Files(subs));
            });
        }

        [Fact]
        public void ExistingTargetsAskFirstAndAllYesReplacesTheRestWithoutAsking() {
            Run(() => {
                Func<string, string> ask = name => "文件\"" + name + "\"已存在,是否替换?";
                // Each call opens a new form, lists a, b and c, creates Ep01.ass and Ep03.ass as
                // clashes, types three movie names and runs the batch with the given answers.
                Func<string, Action<Form>[], List<string>> batch = (subs, answers) => {
                    var form = Open();
                    Drop(form, "lvSub", Create(subs, "a.ass", "b.ass", "c.ass"));
                    Create(subs, "Ep01.ass", "Ep03.ass");
                    TypeMovies(form, string.Join(Environment.NewLine, "Ep01.mkv", "Ep02.mkv", "Ep03.mkv"));
                    return Answering(() => Click(form, "btnBatchEdit"), answers);
                };

                string kept = TempFolder();
                // No keeps the existing Ep01.ass and leaves a.ass; Ep02 has no clash, so b.ass is
                // renamed without asking; Yes lets c.ass replace Ep03.ass. Done(2) counts those
                // two.
                var said = batch(kept, new[] {Answer(DialogResult.Yes), Press("btnNo"), Press("btnYes"), Answer(DialogResult.OK)});
                Assert.Equal(new[] {Confirm, ask("Ep01.ass"), ask("Ep03.ass"), Done(2)}, said);
                Assert.Equal(new[] {"Ep01.ass", "Ep02.ass", "Ep03.ass", "a.ass"}, Files(kept));
                Assert.Equal("a.ass", CameFrom(kept, "a.ass"));
                Assert.Equal("Ep01.ass", CameFrom(kept, "Ep01.ass"));
                Assert.Equal("c.ass", CameFrom(kept, "Ep03.ass"));

                string replaced = TempFolder();
                // All-yes at the first clash replaces Ep01.ass and lets c.ass replace Ep03.ass
                // without a second question, so all three are renamed.
                said = batch(replaced, new[] {Answer(DialogResult.Yes), Press("btnAllYes"), Answer(DialogResult.OK)});
                Assert.Equal(new[] {Confirm, ask("Ep01.ass"), Done(3)}, said);
                Assert.Equal(new[] {"Ep01.ass", "Ep02.ass", "Ep03.ass"}, Files(replaced));
                Assert.Equal("a.ass", CameFrom(replaced, "Ep01.ass"));
                Assert.Equal("c.ass", CameFrom(replaced, "Ep03.ass"));
            });
        }

        [Fact]
        public void BatchRenameRefusesEmptyOrUnevenListsAndANo() {
            Run(() => {
                var form = Open();
                string subs = TempFolder();
                Create(subs, "a.ass", "b.ass");
                var said = Answering(() => Click(form, "btnBatchEdit"), Answer(DialogResult.OK));
                Assert.Equal(new[] {"字幕文件或影片文件个数为0,无法改名!"}, said);

                Drop(form, "lvSub", Paths(subs, "a.ass", "b.ass"));
                // Two subtitles against one typed movie name is refused as a count mismatch.
                TypeMovies(form, "Ep01.mkv");
                said = Answering(() => Click(form, "btnBatchEdit"), Answer(DialogResult.OK));
                Assert.Equal(new[] {"字幕文件与影片文件的个数不匹配,无法改名!"}, said);

                TypeMovies(form, "Ep01.mkv" + Environment.NewLine + "Ep02.mkv");
                // Answering No to the confirmation leaves both the files and the subtitle list as
                // they were.
                said = Answering(() => Click(form, "btnBatchEdit"), Answer(DialogResult.No));
                Assert.Equal(new[] {Confirm}, said);
                Assert.Equal(new[] {"a.ass", "b.ass"}, Files(subs));
                Assert.Equal(new[] {"a.ass", "b.ass"}, Names(form, "lvSub"));
            });
        }
    }
}
