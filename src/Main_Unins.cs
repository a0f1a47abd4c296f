/*
 * Runs the uninstall window: the constructor reads the game's install record from the current
 * user's Uninstall registry key, and the Load handler restores any backed-up files over the game
 * folder with byte-based progress. It then deletes the files named in an embedded list chosen by
 * the recorded game number and removes folders left empty. Finally it deletes the backup folder,
 * sets the static DeleteOK flag, hides the form and shows Message_Uninstaill as a modal dialog. A
 * one-second timer advances sek, min and hours for the elapsed-time label, and the borderless
 * window is dragged by its title bar through DopCode.Mouse.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using unins000.Properties;
using unins000.DopCode;
using System.Threading;

namespace unins000
{
    public partial class Main_Unins : Form
    {
        string MyNewFiles = string.Empty;
        /// <summary>
        /// Holds the registry value "VersinGameInstall"; "2" selects list 2, and any other value,
        /// "1" included, selects list 1.
        /// </summary>
        string NumGame = "0";
        /// <summary>
        /// Holds the registry value "C#: Backup"; the restore step runs only when it is exactly
        /// "true".
        /// </summary>
        static string BackupValue;
        string DirGame;
        public static bool DeleteOK = false;
        /// <summary>
        /// Total bytes of every backup file, summed before any copying so that progress covers the
        /// whole restore rather than each file.
        /// </summary>
        long SizeBackup = 0;
        /// <summary>
        /// Bytes copied so far across all backup files; it is shared by successive CopyFileAsync
        /// calls.
        /// </summary>
        long currentPosition = 0;
        int sek = 0, min = 0, hours = 0;
        public Main_Unins()
        {
            InitializeComponent();

            this.Icon = Properties.Resources.Launcher;
            pictureBox_Icon.BackgroundImage = Properties.Resources.Launcher1;
            button_Close.Enabled = false;

            // The key name joins Message_Uninstaill.NameFile, NumDop and "_si1". The key and all
            // four values read below must exist, since a null key or value makes the next lines
            // throw.
            using (RegistryKey rk = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\" + Message_Uninstaill.NameFile + Message_Uninstaill.NumDop + "_si1"))
            {
                string Title = rk.GetValue("DisplayName").ToString();
                BackupValue = rk.GetValue("C#: Backup").ToString();
                NumGame = rk.GetValue("VersinGameInstall").ToString();
                DirGame = rk.GetValue("InstallLocation").ToString();
                label_TitleText.Text = Title;
                labelInfo1.Text = "Подождите, пока " + Title + " будет удален с вашего компьютера.";
                labelInfoUninstall.Text = "Деинсталляция − " + Title;
                labelInfoUninstall_Procent.Text = "Выполнено: 0%";
                labelInfoUninstall_TimeStart.Text = "Времени прошло: 00:00:00";
            }

        }

        private async void Main_Unins_Load(object sender, EventArgs e)
        {
            // Started before any work, so the elapsed time covers both restore and deletion.
            timer1.Start();
            if (BackupValue == "true")
            {
                if (Directory.Exists(DirGame + "\\Install_VO_Rus\\BackUp"))
                {
                    // The list is gathered once and walked twice: first to total the sizes, then
                    // to copy.
                    string[] FileDir = Directory.GetFiles(DirGame + "\\Install_VO_Rus\\BackUp", "*.*", SearchOption.AllDirectories);
                    foreach (string fileTMP in FileDir)
                    {
                        FileInfo fileSize = new FileInfo(fileTMP);
                        SizeBackup += fileSize.Length;
                    }
                    foreach (string fileTMP in FileDir)
                    {
                        // Removing the backup segment maps each file back to its place, e.g.
                        // DirGame\Install_VO_Rus\BackUp\Data\a.pak becomes DirGame\Data\a.pak.
                        string restorePath = fileTMP.Replace("Install_VO_Rus\\BackUp" + Path.DirectorySeparatorChar, "");
                        string restoreDir = Path.GetDirectoryName(restorePath);
                        if (File.Exists(restoreDir) == false)
                        {
                            // CreateDirectory returns without error when the folder already
                            // exists.
                            System.IO.Directory.CreateDirectory(restoreDir);
                        }
                        // The Progress callback is created on the UI thread and runs there, even
                        // though CopyFileAsync continues with ConfigureAwait(false).
                        await CopyFileAsync(fileTMP, restorePath, new Progress<int>(v => {
                            progressBar_Uninstall.Value = v;
                            labelInfoUninstall_Procent.Text = "Выполнено: " + v + "%";
                        }));
                        // Each backup file is removed once its copy has completed.
                        File.Delete(fileTMP);
                    }
                }
            }
            if (NumGame == "1")
            {
                MyNewFiles = Properties.Resources.MyNewFiles1;
            }else if (NumGame == "2")
            {
                MyNewFiles = Properties.Resources.MyNewFiles2;
            }else
            {
                MyNewFiles = Properties.Resources.MyNewFiles1;
            }

            if (MyNewFiles != string.Empty)
            {
                // The list holds one relative path per line. Removing "\r" lets lists with CRLF
                // line endings match too, and blank lines, such as after the last line, are dropped.
                List<string> lines = new List<string>(MyNewFiles.Replace("\r", "").Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries));
                List<string> DirList = new List<string>();

                DirectoryInfo dirInfo = new DirectoryInfo(DirGame);
                // Read-only is cleared on the game folder and on every entry beneath it, because
                // File.Delete and Directory.Delete fail on read-only items.
                if (dirInfo.Attributes.HasFlag(FileAttributes.ReadOnly))
                {
                    dirInfo.Attributes &= ~FileAttributes.ReadOnly;
                }
                var info = dirInfo.GetFileSystemInfos("*", SearchOption.AllDirectories);
                for (var i = 0; i < info.Count(); i++)
                {
                    if (info[i].Attributes.HasFlag(FileAttributes.ReadOnly))
                    {
                        info[i].Attributes &= ~FileAttributes.ReadOnly;
                    }
                }

                foreach (string FilesIN in lines)
                {
                    // Listed paths that are absent on disk are skipped.
                    if (File.Exists(DirGame + "\\" + FilesIN))
                    {
                        File.Delete(DirGame + "\\" + FilesIN);
                    }
                }

                // Collects each distinct parent folder of the listed paths in first-seen order;
                // files at the top level have an empty parent and add nothing.
                for (int a = 0; a < lines.Count; a++)
                {
                    if (DirList.Contains(Path.GetDirectoryName(lines[a])) == false && Path.GetDirectoryName(lines[a]) != string.Empty)
                    {
                        DirList.Add(Path.GetDirectoryName(lines[a]));
                    }
                }
                // Each collected folder is tried from the innermost level outward, one level per
                // inner pass, and a folder is deleted only when it holds no files or subfolders.
                // Trace for "a\b\c": check a\b\c, trim to "a\b", check it, trim to "a", check it;
                // the length test stops trimming at the last segment. Non-empty folders are kept,
                // but the climb still continues upward.
                for (int a = DirList.Count - 1; a > -1; a--)
                {
                    string dirIN = DirList[a];
                    string[] DirSplit = dirIN.Split(Path.DirectorySeparatorChar);
                    for (int i = DirSplit.Length - 1; i > -1; i--)
                    {
                        if (Directory.Exists(DirGame + "\\" + dirIN) && Directory.GetDirectories(DirGame + "\\" + dirIN).Length == 0 && Directory.GetFiles(DirGame + "\\" + dirIN).Length == 0)
                        {
                            Directory.Delete(DirGame + "\\" + dirIN);
                            if (dirIN.Length - DirSplit[i].Length > 0)
                            {
                                dirIN = Path.GetDirectoryName(dirIN.Remove(dirIN.Length - DirSplit[i].Length, DirSplit[i].Length));
                            }
                        }
                        else
                        {
                            if (dirIN.Length - DirSplit[i].Length > 0)
                            {
                                dirIN = Path.GetDirectoryName(dirIN.Remove(dirIN.Length - DirSplit[i].Length, DirSplit[i].Length));
                            }
                        }
                    }
                }

            }

            await Task.Delay(500);

            if (Directory.Exists(DirGame + "\\Install_VO_Rus\\BackUp"))
            {
                // Deletes recursively whatever is left of the backup folder.
                Directory.Delete(DirGame + "\\Install_VO_Rus\\BackUp", true);
            }

            // This static flag is set before the dialog opens, so other classes can read the
            // outcome.
            DeleteOK = true;
            this.Hide();
            await Task.Delay(200);
            timer1.Stop();
            progressBar_Uninstall.Value = 0;
            await Task.Delay(300);
            Message_Uninstaill Message = new Message_Uninstaill();
            // ShowDialog blocks this handler until the message window closes.
            Message.ShowDialog();
        }

        /// <summary>
        /// Copies in 16 KB chunks, adds each chunk to the shared currentPosition and reports the
        /// running percentage of SizeBackup.
        /// </summary>
        private async Task CopyFileAsync(string srcPath, string dstPath, IProgress<int> status = null)
        {
            using (FileStream src = File.OpenRead(srcPath))
                using (FileStream dst = File.Create(dstPath))
                {
                    // Resets the shared count once it has reached the total, so a later pass
                    // starts again from 0%.
                    if (currentPosition >= SizeBackup) { currentPosition = 0; }
                    int progress = -1;
                    var buffer = new byte[16 * 1024];
                    int bytesReceived;
                    long elapsed = 0;
                    var sw = Stopwatch.StartNew();
                    while ((bytesReceived = await src.ReadAsync(buffer, 0, buffer.Length).ConfigureAwait(false)) > 0)
                    {
                        await dst.WriteAsync(buffer, 0, bytesReceived).ConfigureAwait(false);
                        //actual progress calculating
                        currentPosition += bytesReceived;
                        int oldProgress = progress;
                        // Example: with SizeBackup 200000 and currentPosition 50000 the result is
                        // 25. For a zero-length file the loop never runs, so no division takes
                        // place.
                        progress = (int)(currentPosition * 100 / SizeBackup);
                        //updating only when changed and not too often (just for better timings calculating)
                        if (oldProgress != progress && (progress == 100 || sw.ElapsedMilliseconds - 66 > elapsed))
                        {
                            // Reports come at most about every 66 ms, but 100 is always reported
                            // so the bar finishes full.
                            status?.Report(progress);
                            elapsed = sw.ElapsedMilliseconds;
                        }
                    }
                }
        }

        private void panel1_MouseDown(object sender, MouseEventArgs e)
        {
            // The title label is wired to these same three handlers, so dragging works on it as
            // well.
            DopCode.Mouse.MouseDown(e);
        }

        public void DragMove(MouseEventArgs e)
        {
            if (Mouse.keyDown == false) return;

            // Moves the form by the pointer's offset from the stored press point; a press at X 100
            // followed by a move to X 130 shifts Left by 30.
            this.Left = this.Left + e.X - Mouse.x;
            this.Top = this.Top + e.Y - Mouse.y;
        }

        private void panel1_MouseMove(object sender, MouseEventArgs e)
        {
            DragMove(e);
        }

        private void panel1_MouseUp(object sender, MouseEventArgs e)
        {
            DopCode.Mouse.MouseUp(e);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Join waits for the worker thread, so the counters are already advanced when the
            // label is written on the UI thread.
            Thread ThreadTimeStart = new Thread(Time_Start);
            ThreadTimeStart.Start();
            ThreadTimeStart.Join();
            labelInfoUninstall_TimeStart.Text = "Времени прошло: " + hours.ToString("00") + ":" + min.ToString("00") + ":" + sek.ToString("00");
        }
        /// <summary>
        /// Seconds roll into minutes at 60, and minutes into hours at 60; 00:59:59 becomes 01:00:00
        /// on the next tick.
        /// </summary>
        private void Time_Start()
        {
            sek++;
            if (sek == 60)
            {
                sek = 0;
                min++;
            }
            if (min == 60)
            {
                min = 0;
                hours++;
            }
        }
    }
}
