/*
 * Exercises the uninstaller against a random temp game folder and a per-user uninstall registry
 * key that every test rewrites. Entry writes the key, Put lays out files, and Uninstall presses Да
 * in the start dialog, then polls until a second dialog appears, reads its text and closes it.
 * Tree snapshots the folder so results compare as arrays. The static DeleteOK flag, the registry
 * key and Application.OpenForms are shared by all tests, so parallel runs are disabled and the
 * constructor and Dispose reset that state.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using unins000.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace unins000.Tests
{
    /// <summary>
    /// Each test writes the uninstall entry, makes a game folder and runs the program's own windows
    /// on the test thread, pumping its messages so that Main_Unins' async Load goes on.
    /// </summary>
    public class UninstallTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets its own folder.
        /// </summary>
        readonly string game = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public UninstallTests()
        {
            // DeleteOK is static and stays true after a finished run, so it is cleared before each
            // test.
            Main_Unins.DeleteOK = false;
            Directory.CreateDirectory(game);
        }

        public void Dispose()
        {
            // Copied to a list first, because disposing a form removes it from OpenForms while it
            // is being enumerated.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
            // The recursive delete also removes any backup folder a run left behind, as when
            // restore was skipped.
            Directory.Delete(game, true);
        }

        /// <summary>
        /// The values are stored as strings; the theories pass "True", "true", "1", "2" and an
        /// empty string here.
        /// </summary>
        void Entry(string backup = "true", string version = "1")
        {
            // CreateSubKey opens the key if it exists, so each test overwrites the same four
            // values.
            using (RegistryKey rk = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\Install_VO_Rus000_si1"))
            {
                rk.SetValue("DisplayName", "Русская озвучка");
                rk.SetValue("C#: Backup", backup);
                rk.SetValue("VersinGameInstall", version);
                rk.SetValue("InstallLocation", game);
            }
            // Lets awaits in Main_Unins' Load resume on this thread, where Pump's DoEvents runs
            // them.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        }

        /// <summary>
        /// List entries use backslashes, which are converted to this platform's separator.
        /// </summary>
        string PathOf(string relative) => Path.Combine(game, relative.Replace('\\', Path.DirectorySeparatorChar));

        void Put(string relative, string text = "x")
        {
            // Parent folders are created first because WriteAllText does not create them.
            Directory.CreateDirectory(Path.GetDirectoryName(PathOf(relative)));
            File.WriteAllText(PathOf(relative), text);
        }

        /// <summary>The paths a file list holds; the list given with the program ends with a line break.</summary>
        static string[] Listed(string list) => list.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);

        /// <summary>
        /// Sorted, so two snapshots compare with Assert.Equal whatever order the file system
        /// returns.
        /// </summary>
        string[] Tree() => Directory.GetFileSystemEntries(game, "*", SearchOption.AllDirectories).OrderBy(p => p).ToArray();

        /// <summary>
        /// Searches nested controls by name; Single throws when the name is missing or duplicated,
        /// failing the test.
        /// </summary>
        static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        /// <summary>
        /// Runs the message loop until done returns true or the time passes; a timeout does not
        /// throw, so callers assert afterwards, and Pump(() =&gt; false, n) just pumps for n
        /// seconds.
        /// </summary>
        static void Pump(Func<bool> done, double seconds = 20)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.Elapsed.TotalSeconds < seconds)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Answers "Да" in the start dialog and waits for the closing dialog, whose text it returns.
        /// It closes that dialog instead of pressing "ОК", which would end the test process.
        /// </summary>
        string Uninstall(out Main_Unins main)
        {
            Message_Uninstaill start = new Message_Uninstaill();
            start.Show();
            Find<Button>(start, "button_Yes").PerformClick();
            // Pressing Да must have opened exactly one progress window.
            main = Application.OpenForms.OfType<Main_Unins>().Single();
            string closing = null;
            // A WinForms timer ticks on this thread inside Pump's DoEvents, so it can poll
            // OpenForms without another thread.
            System.Windows.Forms.Timer look = new System.Windows.Forms.Timer { Interval = 50 };
            look.Tick += (s, e) =>
            {
                // The closing dialog is another Message_Uninstaill; excluding start and hidden
                // forms keeps the start dialog from being taken for it.
                Message_Uninstaill message = Application.OpenForms.OfType<Message_Uninstaill>().FirstOrDefault(f => f != start && f.Visible);
                if (message == null) return;
                // Stopped first, so a later tick cannot find the same dialog again while it
                // closes.
                look.Stop();
                closing = Find<Label>(message, "labelMessage").Text;
                message.Close();
            };
            look.Start();
            // If the dialog does not appear within 20 seconds, closing stays null and the assert
            // below fails.
            Pump(() => closing != null);
            Assert.NotNull(closing);
            return closing;
        }

        [Fact]
        public void StartDialog_NoLeavesTheGame_YesOpensTheProgressWindow()
        {
            Entry();
            Put("Install_VO_Rus\\BackUp\\Data\\a.pak");
            // A listed file is added so the No branch is shown to leave listed files alone as well
            // as the backup.
            Put(Resources.MyNewFiles1.Split('\n')[0]);
            string[] before = Tree();
            Message_Uninstaill start = new Message_Uninstaill();
            start.Show();
            Assert.Contains("Русская озвучка", Find<Label>(start, "labelMessage").Text);
            Find<Button>(start, "button_No").PerformClick();
            // One second of pumping lets the close finish before checking that nothing opened or
            // changed.
            Pump(() => false, 1);
            Assert.True(start.IsDisposed);
            Assert.Empty(Application.OpenForms.OfType<Main_Unins>());
            Assert.Equal(before, Tree());

            // A fresh start dialog then begins the uninstall, and the progress window's title
            // shows DisplayName.
            Uninstall(out Main_Unins main);
            Assert.Equal("Русская озвучка", Find<Label>(main, "label_TitleText").Text);
        }

        [Fact]
        public void Restore_CopiesTheNestedBackupOverTheGame()
        {
            Entry();
            Put("Data\\a.pak", "modded");
            Put("Install_VO_Rus\\BackUp\\Data\\a.pak", "original a");
            // This file has no counterpart in the game, so the copy has to recurse and create
            // Data\Sub.
            Put("Install_VO_Rus\\BackUp\\Data\\Sub\\b.pak", "original b");
            Uninstall(out Main_Unins main);
            Assert.Equal("original a", File.ReadAllText(PathOf("Data\\a.pak")));
            Assert.Equal("original b", File.ReadAllText(PathOf("Data\\Sub\\b.pak")));
            Assert.Equal("Выполнено: 100%", Find<Label>(main, "labelInfoUninstall_Procent").Text);
        }

        [Fact]
        public void Remove_DeletesListedFilesAndTheFoldersTheyLeaveEmpty()
        {
            Entry();
            Put("game.exe");
            string[] listed = Listed(Resources.MyNewFiles1);
            foreach (string file in listed)
            {
                Put(file);
            }
            // A read-only listed file must still be removed.
            File.SetAttributes(PathOf(listed[0]), FileAttributes.ReadOnly);
            Uninstall(out _);
            // Only game.exe may remain: all listed files and every folder they emptied are gone.
            Assert.Equal(new[] { PathOf("game.exe") }, Tree());
        }

        [Fact]
        public void Finish_RemovesTheBackupAndShowsTheClosingDialog()
        {
            Entry();
            Put("Install_VO_Rus\\BackUp\\Data\\a.pak");
            string closing = Uninstall(out Main_Unins main);
            // The backup is gone, DeleteOK is set, the progress window is hidden and the closing
            // text names DisplayName.
            Assert.False(Directory.Exists(PathOf("Install_VO_Rus\\BackUp")));
            Assert.True(Main_Unins.DeleteOK);
            Assert.False(main.Visible);
            Assert.Equal("Русская озвучка был полностью удален с вашего компьютера.", closing);
        }

        [Fact]
        public void TimeLabel_CountsSeconds()
        {
            Entry();
            using (Main_Unins main = new Main_Unins())
            {
                Label time = Find<Label>(main, "labelInfoUninstall_TimeStart");
                Assert.Equal("Времени прошло: 00:00:00", time.Text);
                // Load starts timer1 and stops it when done, within the first second here; started
                // directly, it ticks as it does during a longer uninstall.
                ((System.Windows.Forms.Timer)typeof(Main_Unins).GetField("timer1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main)).Start();
                // 2.5 seconds allows one or two ticks depending on timing, which the pattern
                // accepts as 00:00:01 or 00:00:02.
                Pump(() => false, 2.5);
                Assert.Matches(@"^Времени прошло: 00:00:0[12]$", time.Text);
            }
        }

        [Fact]
        public void TitleBar_DragsTheWindow()
        {
            Entry();
            using (Main_Unins main = new Main_Unins())
            {
                // From 100,100, pressing at 10,10 and moving to 40,30 shifts the window by 30,20
                // to 130,120; the move to 80,80 after the release must not move it again.
                main.Location = new System.Drawing.Point(100, 100);
                Panel title = Find<Panel>(main, "panel1");
                // The protected On* methods raise the panel's mouse events as real input would.
                void Raise(string handler, int x, int y) =>
                    typeof(Control).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(title, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
                Raise("OnMouseDown", 10, 10);
                Raise("OnMouseMove", 40, 30);
                Raise("OnMouseUp", 40, 30);
                Raise("OnMouseMove", 80, 80);
                Assert.Equal(new System.Drawing.Point(130, 120), main.Location);
            }
        }

        /// <summary>
        /// Entry's default lowercase "true" restores, so "True" with a backup and "true" without
        /// one both leave the modded file.
        /// </summary>
        [Theory]
        [InlineData("True", true)]
        [InlineData("true", false)]
        public void Restore_IsSkippedUnlessTheFlagIsExactlyTrueAndTheBackupExists(string flag, bool backupExists)
        {
            Entry(flag);
            Put("Data\\a.pak", "modded");
            if (backupExists) Put("Install_VO_Rus\\BackUp\\Data\\a.pak", "original");
            Uninstall(out _);
            Assert.Equal("modded", File.ReadAllText(PathOf("Data\\a.pak")));
        }

        /// <summary>
        /// "2" selects MyNewFiles2; "1" and an empty value both select MyNewFiles1.
        /// </summary>
        [Theory]
        [InlineData("2", 2)]
        [InlineData("1", 1)]
        [InlineData("", 1)]
        public void Version_PicksTheList(string version, int list)
        {
            Entry(version: version);
            string[] chosen = Listed(list == 2 ? Resources.MyNewFiles2 : Resources.MyNewFiles1);
            // Paths on both lists are left out of other, since removing the chosen list deletes
            // them.
            string[] other = Listed(list == 2 ? Resources.MyNewFiles1 : Resources.MyNewFiles2).Except(chosen).ToArray();
            foreach (string file in chosen.Concat(other))
            {
                Put(file);
            }
            Uninstall(out _);
            Assert.All(chosen, file => Assert.False(File.Exists(PathOf(file))));
            Assert.All(other, file => Assert.True(File.Exists(PathOf(file))));
        }

        [Fact]
        public void Remove_KeepsFoldersWithOtherFilesAndPassesOverMissingFiles()
        {
            Entry();
            string[] listed = Listed(Resources.MyNewFiles1);
            // At least two folders deep, so its parent is a subfolder and not the game root.
            string nested = listed.First(file => file.Count(c => c == '\\') >= 2);
            string keep = Path.GetDirectoryName(PathOf(nested));
            Put(nested);
            // An unlisted file keeps its folder; the other listed files are never created, so the
            // run must pass over missing files.
            File.WriteAllText(Path.Combine(keep, "keep.dat"), "x");
            Uninstall(out _);
            Assert.False(File.Exists(PathOf(nested)));
            Assert.True(File.Exists(Path.Combine(keep, "keep.dat")));
        }
    }
}
