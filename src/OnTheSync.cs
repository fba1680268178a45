/*
 * Synchronises files between two folders: the form gathers the locations, file-type filter and
 * direction, then runs the comparison and copy on a worker thread while the UI thread waits.
 * btnOK_Click snapshots the controls and Settings into fields through ReadSettings, starts
 * SyncFiles, and pumps messages until blnRunning or blnCancelled ends the wait. SyncFiles
 * validates the locations, gets listings from FileUtilities, pairs each listed file with its
 * counterpart under the other root, and compares them by date and/or size. It may warn and show
 * the list, then copies or moves each pair. The worker reaches controls only through the
 * Invoke/BeginInvoke wrappers, which check Disposing first and swallow failures.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using au.com.daldalio.OnTheSync.Properties;

namespace au.com.daldalio.OnTheSync
{
    public partial class OnTheSync : Form
    {
        /// <summary>
        /// Null means all files. Otherwise it is a "*.EXT" pattern built by ReadSettings and
        /// checked by CheckSettings.
        /// </summary>
        private string strFilter = null;

        /// <summary>
        /// When this and bln1To2 are both true ("Use newest"), SyncFiles compares in both
        /// directions and keeps the newer or larger copy.
        /// </summary>
        private bool bln2To1 = false;
        /// <summary>
        /// When true, each source file is deleted after it has been copied.
        /// </summary>
        private bool blnMoveFiles = false;

        /// <summary>
        /// These attribute bits are applied to copied files only when blnPreserveAttr is false.
        /// </summary>
        private bool blnSetArchive = false;
        private bool blnSetHidden = false;
        private bool blnSetSystem = false;
        /// <summary>
        /// The count above which the user is asked before copying. It only applies when
        /// blnWarnNumFiles is true.
        /// </summary>
        private int intWarnNumFiles = 0;

        /// <summary>
        /// Restricts copying to files whose write time is at or after the value from GetCutoffDate.
        /// </summary>
        private bool blnRecentFilesOnly = false;
        private bool blnCompareBySize = false;

        /// <summary>
        /// These decide which folders are opened with the shell after a run that reached the copy
        /// stage.
        /// </summary>
        private bool blnOpenLocn1Folder = false;
        private bool blnOpenLocn2Folder = false;
        /// <summary>
        /// Selects the fixed date dteCopyFilesSince as the cutoff instead of a period counted back
        /// from now.
        /// </summary>
        private bool blnUseFilesSinceDate = false;

        /// <summary>
        /// Graphics for the progress bar. UpdateProgressHandler creates it on first use and then
        /// reuses it for every later update.
        /// </summary>
        private Graphics canvas = null;
        /// <summary>
        /// Set true by btnOK_Click. Set false by FinishFileSync at the end of a run, or by
        /// btnClose_Click on cancel. btnOK_Click polls it to know when to re-enable the UI.
        /// </summary>
        private bool blnRunning = false;
        /// <summary>
        /// Written on the UI thread and read by the worker's loops, which stop at their next check.
        /// </summary>
        private bool blnCancelled = false;
        /// <summary>
        /// Kept so that a new run can wait for the previous worker to die before resetting the
        /// flags.
        /// </summary>
        private Thread thrWorker = null;

        /// <summary>
        /// These fallback folders are used by the browse buttons when a combo is empty or invalid.
        /// ReadSettings replaces them with the combo text on each run.
        /// </summary>
        private string strLocn1 = @"C:\";
        private string strLocn2 = @"D:\";

        /// <summary>
        /// Created by GetFileTypeList. LoadSettings adds a stored extension to it when the combo
        /// does not already hold that extension.
        /// </summary>
        private FileTypeList ftl = null;

        private bool blnRecurse = true;

        private bool bln1To2 = true;

        private bool blnPreserveAttr = true;

        private bool blnSetReadOnly = true;

        private bool blnWarnNumFiles = true;

        /// <summary>
        /// The number of units counted back from now. GetCutoffDate negates this field in place,
        /// and ReadSettings reloads it before each run.
        /// </summary>
        private int intNumTimePeriods = 1;

        /// <summary>
        /// The unit code read by GetCutoffDate: 6 years, 5 months, 4 weeks, 3 days, 2 hours, 1
        /// minutes, and any other value seconds.
        /// </summary>
        private int intTimePeriod = 3;

        private bool blnCompareByDate = true;

        private bool blnCopyIfDestFileExists = true;

        private bool blnCopyIfDestFileNotExists = true;

        /// <summary>
        /// The control focused after a run. btnOK_Click sets it to btnClose, and CheckSettings
        /// replaces it with the first control that failed validation.
        /// </summary>
        private Control ctlFocus = null;

        /// <summary>
        /// SyncFiles sets a new GUID here at the start of each run. It passes a copy by ref to each
        /// listing call and stops if the copy no longer matches.
        /// </summary>
        private string listingID = string.Empty;

        /// <summary>
        /// The fixed cutoff used when blnUseFilesSinceDate is true.
        /// </summary>
        private DateTime dteCopyFilesSince = DateTime.Now.AddDays(-1);

        private ThreadPriority threadPriority = ThreadPriority.Normal;

        /// <summary>
        /// Used as a set of local drive roots; the values are always null. Keys come from
        /// DriveInfo.Name and are filled by SetLocalDriveList.
        /// </summary>
        private SortedList<string, string> lstLocalDrives =
            new SortedList<string, string>();

        /// <summary>
        /// The largest estimated character count of the file list that may still be shown as a
        /// list. Above it, only the total size is reported. The constructor picks the value by OS.
        /// </summary>
        private long maxTextLengthForFileList = 0xFFFF;

        /// <summary>
        /// The form's window handle, captured on the UI thread. BringWindowToFront can then pass it
        /// to SetForegroundWindow without reading Handle again.
        /// </summary>
        private IntPtr objHandle = IntPtr.Zero;

        #region Constructors

        /// <summary>
        /// Opens the form without starting a run.
        /// </summary>
        public OnTheSync()
            :
            this(false)
        {
        }

        /// <summary>
        /// With runNow true, the whole sync runs inside the constructor. btnOK_Click pumps messages
        /// until it finishes, so the constructor returns only after the run ends.
        /// </summary>
        public OnTheSync(bool runNow)
        {
            InitializeComponent();

            // Must follow InitializeComponent because it fills and sets the designer's controls.
            Initialise();

            // Reading Handle forces the window handle to be created. Invoke and BeginInvoke from
            // the worker need that handle even if the form has not been shown yet.
            objHandle = this.Handle;

            OperatingSystem os = Environment.OSVersion;
            // NT versions below 5, Windows 98 and Windows CE get the 65535 limit; every other
            // system gets 0xFFFFFFFF.
            maxTextLengthForFileList =
                (os.Version.Major < 5 ||
                (os.ToString().IndexOf("Windows 98") > -1) ||
                (os.ToString().IndexOf("Windows CE") > -1)) ? 0xFFFF : 0xFFFFFFFF;

            if (runNow)
                this.btnOK_Click(null, null);
        }

        #endregion Constructors

        #region Private methods

        private void Initialise()
        {
            // The order matters. GetFileTypeList must run before LoadSettings, which uses ftl and
            // the combo items. The form bounds are applied before the control values.
            SetLocalDriveList();
            GetFileTypeList();
            this.SetFormSizeAndLocationFromSettings();
            LoadSettings();

            Version version = Assembly.GetExecutingAssembly().GetName().Version;
            this.Text =
                Program.strAppName + " " +
                version.Major.ToString() + "." + version.Minor.ToString();
        }

        /// <summary>
        /// Restores the saved window bounds and state. If reading the stored size throws, the
        /// current bounds are saved as new defaults, reloaded and applied.
        /// </summary>
        private void SetFormSizeAndLocationFromSettings()
        {
            try
            {
                this.Size = new Size(Settings.Default.FormSize.Width, Settings.Default.FormSize.Height);
            }
            catch
            {
                // Writes the form's current values so that the retried read below, and the
                // location and state reads after it, find usable settings.
                Settings.Default.FormSize = this.Size;
                Settings.Default.FormLocation = this.Location;
                Settings.Default.WindowState = this.WindowState;
                Settings.Default.Save();
                Settings.Default.Reload();
                this.Size = new Size(Settings.Default.FormSize.Width, Settings.Default.FormSize.Height);
            }

            // This sits outside the try, so only a failure reading the size triggers the re-save.
            this.Location = new Point(Settings.Default.FormLocation.X, Settings.Default.FormLocation.Y);
            this.WindowState = Settings.Default.WindowState;
        }

        /// <summary>
        /// Puts the stored choices into the controls. The file-type and direction codes 1, 2 and 3
        /// match SaveSettings and the radio buttons' Tag values. Any other stored number falls back
        /// to the first option (MP3 only, Location 1 to 2).
        /// </summary>
        private void LoadSettings()
        {
            this.cmbLocation1.Text = Settings.Default.Location1;
            this.cmbLocation2.Text = Settings.Default.Location2;

            this.chkCopySubfolders.Checked = Settings.Default.CopySubFolders;
            int intFileTypes = Settings.Default.FileTypes;
            if (intFileTypes == 2)
                this.rbAll.Checked = true;
            else if (intFileTypes == 3)
                this.rbEntered.Checked = true;
            else
                this.rbMP3.Checked = true;

            intFileTypes = Settings.Default.Direction;
            if (intFileTypes == 2)
                this.rb2To1.Checked = true;
            else if (intFileTypes == 3)
                this.rbNewest.Checked = true;
            else
                this.rb1To2.Checked = true;

            // The stored extension is normalised to trimmed upper case, as cmbFileType_Validating
            // and SaveSettings do. An empty or whitespace value leaves the current selection
            // unchanged.
            string strFT = Settings.Default.FileTypeSelected;
            if (strFT != null)
            {
                strFT = strFT.Trim().ToUpper();
                if (strFT.Length > 0)
                {
                    if (this.cmbFileType.Items.Contains(strFT))
                    {
                        this.cmbFileType.SelectedItem = strFT;
                    }
                    else
                    {
                        // An extension not yet in the list is added to ftl and to the combo so
                        // that it can be selected. The combo is sorted, so the new item lands in
                        // order.
                        this.ftl.AppendFileType(strFT);
                        this.cmbFileType.Items.Add(strFT);
                        this.cmbFileType.SelectedItem = strFT;
                    }
                }
            }
        }

        /// <summary>
        /// Copies the UI state and Settings into fields on the UI thread before the worker starts.
        /// SyncFiles then reads only these fields and never the controls.
        /// </summary>
        private void ReadSettings()
        {
            strLocn1 = cmbLocation1.Text.Trim();
            strLocn2 = cmbLocation2.Text.Trim();
            blnRecurse = chkCopySubfolders.Checked;

            // For example, "All files" gives null and "MP3 only" gives "*.MP3". An entered " jpg"
            // gives "*.JPG". An empty entry gives "*.", which CheckSettings reports as missing.
            strFilter = (rbAll.Checked) ? null : ((rbMP3.Checked) ? "*.MP3" : "*." + cmbFileType.Text.ToUpper().Trim());
            // "Use newest" sets both directions, which SyncFiles treats as two-way.
            bln1To2 = rb1To2.Checked || rbNewest.Checked;
            bln2To1 = rb2To1.Checked || rbNewest.Checked;
            blnMoveFiles = Settings.Default.MoveFiles;

            // Any FileAttributes setting other than PreserveAttributes makes SyncFiles apply the
            // chosen bits through SetFileAttributes.
            blnPreserveAttr = Settings.Default.FileAttributes == (int)FileAttributeOption.PreserveAttributes;
            blnSetArchive = Settings.Default.ArchiveBit;
            blnSetHidden = Settings.Default.HiddenBit;
            blnSetReadOnly = Settings.Default.ReadOnlyBit;
            blnSetSystem = Settings.Default.SystemBit;

            blnWarnNumFiles = Settings.Default.WarningPrompt;
            intWarnNumFiles = Settings.Default.NumFiles;
            blnRecentFilesOnly = Settings.Default.OnlyRecentFiles;
            intNumTimePeriods = Settings.Default.NumTimePeriods;
            intTimePeriod = Settings.Default.TimePeriod;

            int i = Settings.Default.CopyRecentFilesOption;
            // Any other option value uses the relative period (intNumTimePeriods of
            // intTimePeriod).
            blnUseFilesSinceDate = (i == (int)RecentFilesOptionSetting.Date);

            dteCopyFilesSince = Settings.Default.CopyFilesSince;

            i = Settings.Default.ComparisonType;
            // Any other value turns both comparisons off.
            blnCompareByDate = (i == (int)ComparisonSetting.Date || i == (int)ComparisonSetting.BothDateAndSize);
            blnCompareBySize = (i == (int)ComparisonSetting.Size || i == (int)ComparisonSetting.BothDateAndSize);

            i = Settings.Default.CopyOption;
            // CopyRegardless turns on both flags. A value matching neither option leaves both off,
            // so nothing would be copied.
            blnCopyIfDestFileNotExists = (i == (int)CopyOptionSetting.CopyIfDestinationDoesNotExist || i == (int)CopyOptionSetting.CopyRegardless);
            blnCopyIfDestFileExists = (i == (int)CopyOptionSetting.CopyIfDestinationAlreadyExists || i == (int)CopyOptionSetting.CopyRegardless);

            i = Settings.Default.OpenFolders;
            // Any other value opens neither.
            blnOpenLocn1Folder = (i == (int)OpenFolderSetting.FirstFolder || i == (int)OpenFolderSetting.BothFolders);
            blnOpenLocn2Folder = (i == (int)OpenFolderSetting.SecondFolder || i == (int)OpenFolderSetting.BothFolders);

            i = Settings.Default.ThreadPriority;
            // Every other value, including 0 or anything out of range, gives Lowest.
            threadPriority =
                (i == (int)ThreadPriorityOption.Highest) ? ThreadPriority.Highest :
                (i == (int)ThreadPriorityOption.AboveNormal) ? ThreadPriority.AboveNormal :
                (i == (int)ThreadPriorityOption.Normal) ? ThreadPriority.Normal :
                (i == (int)ThreadPriorityOption.BelowNormal) ? ThreadPriority.BelowNormal : ThreadPriority.Lowest;
        }

        /// <summary>
        /// Stores the window bounds and the user's choices. It is called from FormClosing.
        /// </summary>
        private void SaveSettings()
        {
            Settings.Default.WindowState = this.WindowState;
            // When the form is maximised or minimised, RestoreBounds is stored so that the next
            // start gets the normal-state size and position.
            if (this.WindowState == FormWindowState.Normal)
            {
                Settings.Default.FormSize = this.Size;
                Settings.Default.FormLocation = this.Location;
            }
            else
            {
                Settings.Default.FormSize = this.RestoreBounds.Size;
                Settings.Default.FormLocation = this.RestoreBounds.Location;
            }

            Settings.Default.Location1 = this.cmbLocation1.Text;
            Settings.Default.Location2 = this.cmbLocation2.Text;
            Settings.Default.CopySubFolders = this.chkCopySubfolders.Checked;

            // Encodes the radio choice as 1 MP3, 2 All or 3 Entered, the codes LoadSettings
            // expects.
            int i = 1;
            if (this.rbAll.Checked)
                i = 2;
            else if (this.rbEntered.Checked)
                i = 3;

            Settings.Default.FileTypes = i;

            i = 1;
            if (this.rb2To1.Checked)
                i = 2;
            else if (this.rbNewest.Checked)
                i = 3;

            Settings.Default.Direction = i;

            // Stores the combo text even when "Entered" is not selected, so the last typed
            // extension comes back.
            Settings.Default.FileTypeSelected = this.cmbFileType.Text.Trim().ToUpper();
            Settings.Default.Save();
        }

        /// <summary>
        /// Fills the extension combo from a new FileTypeList and selects the first entry, if there
        /// is one.
        /// </summary>
        private void GetFileTypeList()
        {
            this.ftl = new FileTypeList();
            string[] arrFileTypes = ftl.GetFileTypeList();
            cmbFileType.Items.Clear();
            cmbFileType.Items.AddRange(arrFileTypes);
            if (cmbFileType.Items.Count > 0)
                cmbFileType.SelectedIndex = 0;
        }

        /// <summary>
        /// Disables or enables every control recursively. It then re-enables the results box, the
        /// Close/Cancel button and the panels containing them, so that a running job can still be
        /// cancelled and its output scrolled.
        /// </summary>
        private void SetUIEnabled(bool blnEnabled)
        {
            foreach (Control ctl in this.Controls)
                this.SetEnabled(ctl, blnEnabled);

            // Re-applies the rule that the extension combo is enabled only with "Entered" checked.
            // Without this, the recursive enable would leave it enabled.
            if (blnEnabled)
                this.rbEntered_CheckedChanged(null, null);

            // btnOK_Click sets blnRunning before disabling the UI, so the button reads "Cancel"
            // during a run and "Done" after it.
            btnClose.Text = blnRunning ? "Cancel" : "Done";

            txtResults.Enabled = true;
            btnClose.Enabled = true;
            // A child stays unusable while its container is disabled, so the containers of the
            // results box and button must be enabled too.
            panel6.Enabled = true;
            panel7.Enabled = true;
            panel11.Enabled = true;
            btnClose.Focus();
        }

        /// <summary>
        /// Depth-first: the children are set before their parent.
        /// </summary>
        private void SetEnabled(Control c, bool blnEnabled)
        {
            foreach (Control ctl in c.Controls)
                this.SetEnabled(ctl, blnEnabled);

            c.Enabled = blnEnabled;
        }

        /// <summary>
        /// Opens the folder dialog at the combo's folder. If the combo is empty or the folder does
        /// not exist, it opens at strDefaultLocn instead. It returns true only when the user picks
        /// OK. On cancel the combo keeps the substituted default text.
        /// </summary>
        private bool GetFolder(ComboBox cmb, string strDefaultLocn)
        {
            cmb.Text = cmb.Text.Trim();
            if (cmb.Text.Length < 1 || !Directory.Exists(cmb.Text))
                cmb.Text = strDefaultLocn;
            this.folderBrowserDialog1.SelectedPath = cmb.Text;
            if (this.folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                cmb.Text = this.folderBrowserDialog1.SelectedPath;
                return true;
            }

            return false;
        }

        [DllImport("User32.Dll", EntryPoint = "SetForegroundWindow")]
        public static extern bool SetForegroundWindow(IntPtr handle);
        private delegate bool SetForegroundWindowDelegate(IntPtr handle);
        /// <summary>
        /// Marshals SetForegroundWindow onto the UI thread with the captured handle. Any exception
        /// is swallowed.
        /// </summary>
        private void BringWindowToFront()
        {
            try
            {
                Invoke(new SetForegroundWindowDelegate(SetForegroundWindow), new object[] { objHandle });
            }
            catch { }
        }

        private delegate void AppendResultsTextDelegate(string strText);
        /// <summary>
        /// Posts asynchronously, so the worker does not wait for the UI.
        /// </summary>
        private void AppendResultsText(string strText)
        {
            AppendResultsText(strText, false);
        }
        /// <summary>
        /// Use synchronous mode when the text must be in the box before the caller goes on, for
        /// example before a forced Refresh. Failures, such as a destroyed handle, are ignored.
        /// </summary>
        private void AppendResultsText(string strText, bool blnRunSynchronous)
        {
            if (this.Disposing) return;

            try
            {
                if (blnRunSynchronous)
                    Invoke(new AppendResultsTextDelegate(AppendResultsTextHandler), new string[] { strText });
                else
                    BeginInvoke(new AppendResultsTextDelegate(AppendResultsTextHandler), new string[] { strText });
            }
            catch { }
        }
        private void AppendResultsTextHandler(string strText)
        {
            if (this.Disposing) return;
            // Appends by reassigning the whole Text, so each call re-copies the full log.
            txtResults.Text += strText;
        }

        private delegate void SetProgressDelegate(int intProgress);
        /// <summary>
        /// A reset to 0 is sent with Invoke, so the worker waits until the bar is back at zero.
        /// Other values are posted with BeginInvoke.
        /// </summary>
        private void SetProgress(int intProgress)
        {
            if (this.Disposing) return;

            if (intProgress == 0)
            {
                try
                {
                    Invoke(new SetProgressDelegate(UpdateProgressHandler), intProgress);
                }
                catch { }
            }
            else
            {
                try
                {
                    BeginInvoke(new SetProgressDelegate(UpdateProgressHandler), intProgress);
                }
                catch { }
            }
        }
        /// <summary>
        /// Runs on the UI thread. It draws the bar and a "% done" label over it.
        /// </summary>
        private void UpdateProgressHandler(int intProgress)
        {
            if (this.Disposing) return;

            // Values above Maximum are clamped.
            if (intProgress > progressBar1.Maximum)
                intProgress = progressBar1.Maximum;
            // A positive value lower than the current one is ignored, so the bar only moves back
            // on an explicit 0. For example, at 70 a call with 31 does nothing.
            if (intProgress > 0 && intProgress < progressBar1.Value)
                return;
            progressBar1.Value = intProgress;
            // With the default Maximum of 100 the label equals the value. For example, 45 gives
            // "45% done".
            string strMessage = (progressBar1.Value * 100 / progressBar1.Maximum).ToString() + "% done";
            // The label is drawn straight on the bar's surface after Refresh repaints the bar. It
            // is not kept by the control and disappears at the bar's next repaint.
            canvas = (canvas == null) ? progressBar1.CreateGraphics() : canvas;
            canvas.Clear(Color.Transparent);
            progressBar1.Refresh();
            // The label colour is (255, i, i), which pales as progress grows. For example, 50 of
            // 100 gives i = 127. At exactly 100 it is white.
            int i = (progressBar1.Value * 255) / progressBar1.Maximum;
            using (System.Drawing.Font font = new System.Drawing.Font("Tahoma", 8, FontStyle.Regular))
            using (SolidBrush brush = new SolidBrush((progressBar1.Value == 100) ? Color.White : Color.FromArgb(255, i, i)))
                canvas.DrawString(strMessage, font, brush, progressBar1.Width / 2 - 30, 2);
        }

        private delegate void ToggleCursorOrResultDelegate(bool blnWaitCursor);
        /// <summary>
        /// Synchronous, so the cursor has changed before the worker continues.
        /// </summary>
        private void ToggleCursor(bool blnWaitCursor)
        {
            if (this.Disposing) return;

            try
            {
                Invoke(new ToggleCursorOrResultDelegate(ToggleCursorHandler), blnWaitCursor);
            }
            catch { }
        }
        private void ToggleCursorHandler(bool blnWaitCursor)
        {
            if (this.Disposing) return;

            this.Cursor = (blnWaitCursor) ? Cursors.WaitCursor : Cursors.Default;
        }

        private delegate DialogResult GetMessageBoxResultDelegate(
            string strPrompt, string strTitle, MessageBoxButtons objButtons, MessageBoxIcon objIcon);
        /// <summary>
        /// Shows a message box on the UI thread and blocks the worker until it is answered. It
        /// returns Cancel if the form is disposing or Invoke throws, so callers treat such a
        /// failure as a refusal.
        /// </summary>
        private DialogResult GetMessageBoxResult(string strPrompt, string strTitle,
            MessageBoxButtons objButtons, MessageBoxIcon objIcon)
        {
            if (this.Disposing) return DialogResult.Cancel;

            DialogResult objResult;
            try
            {
                objResult = (DialogResult)
                    Invoke(new GetMessageBoxResultDelegate(GetMessageBoxResultHandler), strPrompt,
                        strTitle, objButtons, objIcon);
            }
            catch { return DialogResult.Cancel; }
            return objResult;
        }
        private DialogResult GetMessageBoxResultHandler(string strPrompt, string strTitle,
            MessageBoxButtons objButtons, MessageBoxIcon objIcon)
        {
            DialogResult objResult = DialogResult.Cancel;
            if (this.Disposing) return objResult;

            // Null prompt or title is replaced by an empty string before MessageBox.Show.
            if (strPrompt == null) strPrompt = "";
            if (strTitle == null) strTitle = "";
            BringWindowToFront();
            // The form is the owner, so the box is modal to it.
            objResult = MessageBox.Show(this, strPrompt, strTitle, objButtons, objIcon);
            return objResult;
        }

        private delegate DialogResult ShowFileListDelegate(string[] arrFileList, FileUtilities fu);
        /// <summary>
        /// Shows FileListForm modally on the UI thread and returns its DialogResult. It returns
        /// Cancel on failure. SyncFiles stops on Cancel or Abort.
        /// </summary>
        private DialogResult GetFileListDialogResult(string[] arrFileList, FileUtilities fu)
        {
            if (this.Disposing) return DialogResult.Cancel;

            DialogResult objResult;
            try
            {
                objResult = (DialogResult)
                    Invoke(new ShowFileListDelegate(GetFileListDialogResultHandler),
                    arrFileList, fu);
            }
            catch { return DialogResult.Cancel; }
            return objResult;
        }
        private DialogResult GetFileListDialogResultHandler(string[] arrFileList, FileUtilities fu)
        {
            DialogResult objResult = DialogResult.Cancel;
            if (this.Disposing) return objResult;

            BringWindowToFront();
            FileListForm objFileList = new FileListForm(arrFileList, blnMoveFiles, fu);
            // Posted with BeginInvoke from the UI thread, so this text and the 100% progress are
            // queued rather than applied at once.
            AppendResultsText("files sorted.");
            SetProgress(100);
            objResult = objFileList.ShowDialog();
            // The form is disposed right after ShowDialog returns; only its result is kept.
            objFileList.Dispose();
            return objResult;
        }

        private delegate void SetFocusDelegate(Control c);
        /// <summary>
        /// Synchronous focus change. It is called from btnOK_Click on the UI thread and from
        /// SyncFiles on the worker.
        /// </summary>
        private void SetFocus(Control c)
        {
            if (this.Disposing) return;

            try
            {
                Invoke(new SetFocusDelegate(SetFocusHandler), c);
            }
            catch { }
        }
        private void SetFocusHandler(Control c)
        {
            if (this.Disposing) return;

            // Text in a TextBox or ComboBox is selected first, so that typing replaces an invalid
            // entry.
            if (c is TextBox)
                ((TextBox)c).SelectAll();
            if (c is ComboBox)
                ((ComboBox)c).SelectAll();
            c.Focus();
        }

        /// <summary>
        /// Reuses the bool-to-void delegate type declared for ToggleCursor because the signatures
        /// match.
        /// </summary>
        private void SetResultPicture(bool blnWaitCursorOrNoErrors)
        {
            if (this.Disposing) return;

            try
            {
                Invoke(new ToggleCursorOrResultDelegate(SetResultPictureHandler), blnWaitCursorOrNoErrors);
            }
            catch { }
        }
        private void SetResultPictureHandler(bool blnNoErrors)
        {
            // Show green tick or red cross if there were no errors or errors
            this.pbResult.Image = this.imageList1.Images[blnNoErrors ? 0 : 1];
            this.pbResult.Visible = true;
        }

        /// <summary>
        /// Ends a run from the worker thread. It shows the result, sets the bar to 100, logs
        /// "Done." and finally clears blnRunning.
        /// </summary>
        private void FinishFileSync(bool blnNoErrors)
        {
            Application.DoEvents();
            SetResultPicture(blnNoErrors);
            ToggleCursor(true);
            GC.Collect();
            SetProgress(100);
            AppendResultsText(Environment.NewLine + "Done.");
            ToggleCursor(false);
            // This must stay last: clearing blnRunning lets btnOK_Click leave its wait loop and
            // re-enable the UI.
            blnRunning = false;
        }

        /// <summary>
        /// Validates the fields read by ReadSettings. It returns every problem as " * " lines, or
        /// "" if all pass. The first failing control, in check order, is left in ctlFocus.
        /// </summary>
        private string CheckSettings()
        {
            Control ctl = null;
            // Trim the directory separator from end of location paths, if any.
            if (strLocn1.EndsWith(Path.DirectorySeparatorChar.ToString())) strLocn1 = strLocn1.Substring(0, strLocn1.Length - 1);
            if (strLocn2.EndsWith(Path.DirectorySeparatorChar.ToString())) strLocn2 = strLocn2.Substring(0, strLocn2.Length - 1);

            // Check locations, file types
            string strSettingsCheck = "";
            // Check Location 1 exists
            if (strLocn1.Length < 1)
            {
                ctl = cmbLocation1;
                strSettingsCheck += " * Location 1 has not been entered." + Environment.NewLine;
            }
            else if (!Directory.Exists(strLocn1))
            {
                ctl = cmbLocation1;
                strSettingsCheck += " * Location 1 does not exist." + Environment.NewLine;
            }
            // Check Location 2 exists
            if (strLocn2.Length < 1)
            {
                ctl = (ctl == null) ? cmbLocation2 : ctl;
                strSettingsCheck += " * Location 2 has not been entered." + Environment.NewLine;
            }
            else if (!Directory.Exists(strLocn2))
            {
                ctl = (ctl == null) ? cmbLocation2 : ctl;
                strSettingsCheck += " * Location 2 does not exist." + Environment.NewLine;
            }
            // Check for same locations or sub-folders
            if (strLocn1.Length > 0 && strLocn2.Length > 0)
            {
                // Mapped drive letters are turned into UNC form first, so a mapped drive and the
                // share it points to compare as the same place.
                string strL1 = GetUnmappedPath(strLocn1);
                string strL2 = GetUnmappedPath(strLocn2);
                // The comparison ignores case.
                if (strL1.ToUpper().Equals(strL2.ToUpper()))
                {
                    ctl = (ctl == null) ? cmbLocation2 : ctl;
                    strSettingsCheck += " * Entered locations are identical." + Environment.NewLine;
                }
                else if ((strL1 + Path.DirectorySeparatorChar).ToUpper().IndexOf((strL2 + Path.DirectorySeparatorChar).ToUpper()) == 0)
                {
                    ctl = (ctl == null) ? cmbLocation1 : ctl;
                    strSettingsCheck += " * Location 1 is a sub-folder of Location 2." + Environment.NewLine;
                }
                else if ((strL2 + Path.DirectorySeparatorChar).ToUpper().IndexOf((strL1 + Path.DirectorySeparatorChar).ToUpper()) == 0)
                {
                    ctl = (ctl == null) ? cmbLocation2 : ctl;
                    strSettingsCheck += " * Location 2 is a sub-folder of Location 1." + Environment.NewLine;
                }
            }
            if (strFilter != null)
            {
                // The filter is "*." plus the extension, so a length under 3 means the extension
                // is empty.
                if (strFilter.Length < 3)
                {
                    ctl = (ctl == null) ? cmbFileType : ctl;
                    strSettingsCheck += " * No file type has been entered." + Environment.NewLine;
                }
                else if (strFilter.Substring(2, strFilter.Length - 2).IndexOf('.') > -1)
                {
                    ctl = (ctl == null) ? cmbFileType : ctl;
                    strSettingsCheck += " * File extension contains illegal characters." + Environment.NewLine;
                }
                else if (strFilter.Substring(2, strFilter.Length - 2).IndexOfAny(Path.GetInvalidFileNameChars()) > -1)
                {
                    ctl = (ctl == null) ? cmbFileType : ctl;
                    strSettingsCheck += " * File extension contains illegal characters." + Environment.NewLine;
                }
            }

            ctlFocus = ctl;
            return strSettingsCheck;
        }

        /// <summary>
        /// The worker body. In order, it checks settings, builds listings (progress 15 and 30),
        /// picks pairs to copy (up to 100), optionally asks the user, then copies or moves with
        /// progress from 0 to 100. Every normal or user-cancelled end goes through FinishFileSync
        /// so that the UI is released.
        /// </summary>
        private void SyncFiles()
        {
            bool blnResult = true;
            SetProgress(0);
            try
            {
                // A new ID for this run. A listing call that changes the passed copy makes the run
                // stop below.
                this.listingID = Guid.NewGuid().ToString();


                // Check locations, file types
                AppendResultsText("Checking settings... ");
                bool blnCheckPassed = false;

                FileUtilities fu = new FileUtilities();

                string strSettingsCheck;
                // When cancelled before starting, the checks are skipped. Each later stage also
                // tests blnCancelled.
                if (!blnCancelled)
                {
                    strSettingsCheck = CheckSettings();

                    // Display errors
                    if (strSettingsCheck.Length > 0)
                    {
                        ToggleCursor(false);
                        AppendResultsText("invalid setting(s) found.");
                        SetResultPicture(false);
                        GetMessageBoxResult("Please fix the following errors:" +
                            Environment.NewLine + Environment.NewLine +
                            strSettingsCheck, "Invalid Settings",
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        // Invalid settings end the run with a red cross. ctlFocus, set by
                        // CheckSettings, directs focus to the bad field afterwards.
                        FinishFileSync(false);
                        return;
                    }
                    AppendResultsText("OK.");
                }
                Application.DoEvents();

                // Get lists of files and folders
                AppendResultsText(Environment.NewLine + "Building file and folder lists... ");
                // Two-way mode is used only for "Use newest". Both locations are then listed and
                // each listing is compared against the other root.
                bool blnSortTwoLevels = (bln1To2 && bln2To1);
                // Default list as per specified direction
                SortedList sltFileList1 = null;
                // If bidirectional, then list for opposite direction
                SortedList sltFileList2 = null;

                if (!blnCancelled)
                {
                    string currentListingID = this.listingID;

                    // A root trimmed to "C:" by CheckSettings gets its backslash back, so the
                    // whole drive is listed rather than a relative path.
                    if (bln1To2)
                        sltFileList1 = fu.GetDirectoryListing(strLocn1 +
                            ((strLocn1.EndsWith(@":")) ? @"\" : ""), strFilter, false, true, true, blnRecurse, true, true, false, true, false, ref currentListingID);

                    // The run returns at once, without FinishFileSync, when the listing ID has
                    // changed.
                    if (currentListingID != this.listingID)
                    {
                        // our request has been superceded - stop
                        return;
                    }

                    SetProgress(15);

                    if (!blnCancelled && bln2To1)
                    {
                        SortedList tempList = fu.GetDirectoryListing(strLocn2 +
                            ((strLocn2.EndsWith(@":")) ? @"\" : ""), strFilter, false, true, true, blnRecurse, true, true, false, true, false, ref currentListingID);
                        // In two-way mode the second listing is kept separately. In one-way 2-to-1
                        // mode it is the only listing and goes into sltFileList1.
                        if (blnSortTwoLevels)
                            sltFileList2 = tempList;
                        else
                            sltFileList1 = tempList;
                    }

                    if (currentListingID != this.listingID)
                    {
                        // our request has been superceded - stop
                        return;
                    }

                    SetProgress(30);
                }

                Application.DoEvents();

                // Get lists of files to copy/move
                SortedList corlFilesToCopy = new SortedList();
                SortedList corlFileCopyDestinations = new SortedList();

                long lngEstimatedTotalFileSize = 0;
                if (!blnCancelled)
                {
                    // The counterpart path is the listed path with the source root text replaced
                    // by the destination root text. For example, "D:\Music\a.mp3" with roots
                    // "D:\Music" and "E:\Backup" becomes "E:\Backup\a.mp3".
                    string strSource1 = (bln1To2) ? strLocn1 : strLocn2;
                    string strDestn1 = (bln1To2) ? strLocn2 : strLocn1;
                    string strFl1 = null;
                    string strFl2 = null;
                    DateTime dteSourceModified = DateTime.Now;
                    DateTime dteDestinationModified = DateTime.Now;
                    bool blnDestFileExists = false;
                    bool blnSourceFileObtainable = false;
                    long lngFileSizeSrc = 0;
                    long lngFileSizeDst = 0;
                    // Computed once per run. GetCutoffDate negates intNumTimePeriods, so calling
                    // it again in the same run would give a different date.
                    DateTime dteCutOffDateTime = GetCutoffDate();
                    if (blnSortTwoLevels)
                    {
                        for (int i = 0; !blnCancelled && i < sltFileList1.Count; i++)
                        {
                            strFl1 = (string)sltFileList1.GetByIndex(i);
                            strFl2 = strFl1.Replace(strSource1, strDestn1);
                            // Here blnDestFileExists holds whether the listed file itself still
                            // exists, and blnSourceFileObtainable whether its counterpart exists.
                            // Neither follows the names.
                            blnDestFileExists = File.Exists(strFl1);
                            blnSourceFileObtainable = File.Exists(strFl2);
                            if (blnDestFileExists && blnSourceFileObtainable)
                            {
                                if (blnCopyIfDestFileExists)
                                {
                                    dteSourceModified = File.GetLastWriteTime(strFl1);
                                    dteDestinationModified = File.GetLastWriteTime(strFl2);
                                    // When both exist and the write times differ, the newer file
                                    // is copied over the older. For example, strFl1 written at
                                    // 10:00 and strFl2 at 09:00 gives strFl1 to strFl2.
                                    if (blnCompareByDate && dteSourceModified != dteDestinationModified)
                                    {
                                        // Under the recent-only option, a pair is skipped when
                                        // even the later of its two write times is before the
                                        // cutoff.
                                        if (blnRecentFilesOnly &&
                                            (dteSourceModified < dteDestinationModified ?
                                            dteDestinationModified : dteSourceModified) < dteCutOffDateTime)
                                            continue;

                                        corlFilesToCopy.Add(corlFilesToCopy.Count,
                                            (dteSourceModified < dteDestinationModified) ?
                                            strFl2 : strFl1);
                                        corlFileCopyDestinations.Add(corlFileCopyDestinations.Count,
                                            (dteSourceModified < dteDestinationModified) ?
                                            strFl1 : strFl2);
                                    }
                                    else if (blnCompareBySize)
                                    {
                                        lngFileSizeSrc = GetFileSize(strFl1);
                                        lngFileSizeDst = GetFileSize(strFl2);
                                        if (lngFileSizeSrc != lngFileSizeDst)
                                        {
                                            if (blnRecentFilesOnly &&
                                                (dteSourceModified < dteDestinationModified ?
                                                dteDestinationModified : dteSourceModified) < dteCutOffDateTime)
                                                continue;

                                            // With equal times the larger file wins. For example,
                                            // 100 bytes against 120 bytes copies the 120-byte file
                                            // over the 100-byte one. With differing times the
                                            // newer file wins.
                                            if (dteSourceModified == dteDestinationModified)
                                            {
                                                corlFilesToCopy.Add(corlFilesToCopy.Count,
                                                    (lngFileSizeSrc < lngFileSizeDst) ?
                                                    strFl2 : strFl1);
                                                corlFileCopyDestinations.Add(corlFileCopyDestinations.Count,
                                                    (lngFileSizeSrc < lngFileSizeDst) ?
                                                    strFl1 : strFl2);
                                            }
                                            else
                                            {
                                                corlFilesToCopy.Add(corlFilesToCopy.Count,
                                                    (dteSourceModified < dteDestinationModified) ?
                                                    strFl2 : strFl1);
                                                corlFileCopyDestinations.Add(corlFileCopyDestinations.Count,
                                                    (dteSourceModified < dteDestinationModified) ?
                                                    strFl1 : strFl2);
                                            }
                                        }
                                    }
                                }
                            }
                            else if (blnDestFileExists)
                            {
                                if (blnCopyIfDestFileNotExists &&
                                    (!blnRecentFilesOnly || File.GetLastWriteTime(strFl1) >= dteCutOffDateTime))
                                {
                                    corlFilesToCopy.Add(corlFilesToCopy.Count, strFl1);
                                    corlFileCopyDestinations.Add(corlFileCopyDestinations.Count, strFl2);
                                }
                            }
                            else if (blnSourceFileObtainable)
                            {
                                if (blnCopyIfDestFileNotExists &&
                                    (!blnRecentFilesOnly || File.GetLastWriteTime(strFl2) >= dteCutOffDateTime))
                                {
                                    corlFilesToCopy.Add(corlFilesToCopy.Count, strFl2);
                                    corlFileCopyDestinations.Add(corlFileCopyDestinations.Count, strFl1);
                                }
                            }
                        }

                        SetProgress(50);

                        Application.DoEvents();

                        // The second pass swaps the roots and applies the same rules to Location
                        // 2's listing. A pair found in both listings is therefore queued twice;
                        // the de-duplication below removes the second entry.
                        strSource1 = strLocn2;
                        strDestn1 = strLocn1;
                        for (int i = 0; !blnCancelled && i < sltFileList2.Count; i++)
                        {
                            strFl1 = (string)sltFileList2.GetByIndex(i);
                            strFl2 = strFl1.Replace(strSource1, strDestn1);
                            blnDestFileExists = File.Exists(strFl1);
                            blnSourceFileObtainable = File.Exists(strFl2);
                            if (blnDestFileExists && blnSourceFileObtainable)
                            {
                                if (blnCopyIfDestFileExists)
                                {
                                    dteSourceModified = File.GetLastWriteTime(strFl1);
                                    dteDestinationModified = File.GetLastWriteTime(strFl2);
                                    if (blnCompareByDate && dteSourceModified != dteDestinationModified)
                                    {
                                        if (blnRecentFilesOnly &&
                                            (dteSourceModified < dteDestinationModified ?
                                            dteDestinationModified : dteSourceModified) < dteCutOffDateTime)
                                            continue;

                                        corlFilesToCopy.Add(corlFilesToCopy.Count,
                                            (dteSourceModified < dteDestinationModified) ?
                                            strFl2 : strFl1);
                                        corlFileCopyDestinations.Add(corlFileCopyDestinations.Count,
                                            (dteSourceModified < dteDestinationModified) ?
                                            strFl1 : strFl2);
                                    }
                                    else if (blnCompareBySize)
                                    {
                                        lngFileSizeSrc = GetFileSize(strFl1);
                                        lngFileSizeDst = GetFileSize(strFl2);
                                        if (lngFileSizeSrc != lngFileSizeDst)
                                        {
                                            if (blnRecentFilesOnly &&
                                                (dteSourceModified < dteDestinationModified ?
                                                dteDestinationModified : dteSourceModified) < dteCutOffDateTime)
                                                continue;

                                            if (dteSourceModified == dteDestinationModified)
                                            {
                                                corlFilesToCopy.Add(corlFilesToCopy.Count,
                                                    (lngFileSizeSrc < lngFileSizeDst) ?
                                                    strFl2 : strFl1);
                                                corlFileCopyDestinations.Add(corlFileCopyDestinations.Count,
                                                    (lngFileSizeSrc < lngFileSizeDst) ?
                                                    strFl1 : strFl2);
                                            }
                                            else
                                            {
                                                corlFilesToCopy.Add(corlFilesToCopy.Count,
                                                    (dteSourceModified < dteDestinationModified) ?
                                                    strFl2 : strFl1);
                                                corlFileCopyDestinations.Add(corlFileCopyDestinations.Count,
                                                    (dteSourceModified < dteDestinationModified) ?
                                                    strFl1 : strFl2);
                                            }
                                        }
                                    }
                                }
                            }
                            else if (blnDestFileExists)
                            {
                                if (blnCopyIfDestFileNotExists &&
                                    (!blnRecentFilesOnly || File.GetLastWriteTime(strFl1) >= dteCutOffDateTime))
                                {
                                    corlFilesToCopy.Add(corlFilesToCopy.Count, strFl1);
                                    corlFileCopyDestinations.Add(corlFileCopyDestinations.Count, strFl2);
                                }
                            }
                            else if (blnSourceFileObtainable)
                            {
                                if (blnCopyIfDestFileNotExists &&
                                    (!blnRecentFilesOnly || File.GetLastWriteTime(strFl2) >= dteCutOffDateTime))
                                {
                                    corlFilesToCopy.Add(corlFilesToCopy.Count, strFl2);
                                    corlFileCopyDestinations.Add(corlFileCopyDestinations.Count, strFl1);
                                }
                            }
                        }

                        SetProgress(70);

                        Application.DoEvents();

                        // Keeps only the first entry for each source path, together with its
                        // destination. Only the source is checked for duplicates.
                        SortedList corlRawFilesToCopy = new SortedList();
                        SortedList corlRawFileCopyDestinations = new SortedList();
                        SortedList corlAlreadyAdded = new SortedList();
                        string strSourceFile = null;
                        for (int i = 0; !blnCancelled && i < corlFilesToCopy.Count; i++)
                        {
                            strSourceFile = (string)corlFilesToCopy.GetByIndex(i);
                            if (!corlAlreadyAdded.ContainsKey(strSourceFile))
                            {
                                corlRawFilesToCopy.Add(corlRawFilesToCopy.Count, strSourceFile);
                                corlRawFileCopyDestinations.Add(corlRawFileCopyDestinations.Count, corlFileCopyDestinations.GetByIndex(i));
                                corlAlreadyAdded.Add(strSourceFile, null);
                                if (blnWarnNumFiles)
                                    lngEstimatedTotalFileSize += strSourceFile.Length;
                            }
                        }
                        corlFilesToCopy = corlRawFilesToCopy;
                        corlFileCopyDestinations = corlRawFileCopyDestinations;
                        SetProgress(100);
                    }
                    else
                    {
                        // One progress step is taken every Count/70 files, so the bar climbs from
                        // 30 towards 100. For example, 1400 files gives a step every 20 files.
                        // Under 71 files, every file is a step, capped at 100.
                        int intMod1 = (sltFileList1.Count < 71) ? 1 : sltFileList1.Count / 70;
                        int intProg1 = 30;
                        for (int i = 0; !blnCancelled && i < sltFileList1.Count; i++)
                        {
                            strFl1 = (string)sltFileList1.GetByIndex(i);
                            strFl2 = strFl1.Replace(strSource1, strDestn1);
                            // A listed file that no longer exists is skipped.
                            if (File.Exists(strFl1))
                            {
                                blnDestFileExists = File.Exists(strFl2);
                                if (blnDestFileExists)
                                {
                                    if (blnCopyIfDestFileExists)
                                    {
                                        dteSourceModified = File.GetLastWriteTime(strFl1);
                                        dteDestinationModified = File.GetLastWriteTime(strFl2);
                                        // In one-way mode a date difference copies only a strictly
                                        // newer source, so an older source never overwrites a
                                        // newer destination by date.
                                        if (blnCompareByDate && dteSourceModified > dteDestinationModified)
                                        {
                                            if (!blnRecentFilesOnly || dteSourceModified >= dteCutOffDateTime)
                                            {
                                                corlFilesToCopy.Add(corlFilesToCopy.Count, strFl1);
                                                corlFileCopyDestinations.Add(corlFileCopyDestinations.Count, strFl2);
                                                if (blnWarnNumFiles)
                                                    lngEstimatedTotalFileSize += strFl1.Length;
                                            }
                                        }
                                        else if (blnCompareBySize)
                                        {
                                            lngFileSizeSrc = GetFileSize(strFl1);
                                            lngFileSizeDst = GetFileSize(strFl2);
                                            if (lngFileSizeSrc != lngFileSizeDst)
                                            {
                                                if (!blnRecentFilesOnly || dteSourceModified >= dteCutOffDateTime)
                                                {
                                                    corlFilesToCopy.Add(corlFilesToCopy.Count, strFl1);
                                                    corlFileCopyDestinations.Add(corlFileCopyDestinations.Count, strFl2);
                                                    if (blnWarnNumFiles)
                                                        lngEstimatedTotalFileSize += strFl1.Length;
                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // The destination is missing, so the file is copied if the
                                    // copy-if-missing option allows it and it passes the recency
                                    // filter.
                                    if (blnCopyIfDestFileNotExists)
                                    {
                                        if (!blnRecentFilesOnly || File.GetLastWriteTime(strFl1) >= dteCutOffDateTime)
                                        {
                                            corlFilesToCopy.Add(corlFilesToCopy.Count, strFl1);
                                            corlFileCopyDestinations.Add(corlFileCopyDestinations.Count, strFl2);
                                            if (blnWarnNumFiles)
                                                lngEstimatedTotalFileSize += strFl1.Length;
                                        }
                                    }
                                }
                            }
                            // intProg1 is incremented before sending and stops rising once it
                            // passes 99.
                            if (i % intMod1 == 0)
                            {
                                intProg1 = (intProg1 > 99) ? intProg1 : intProg1 + 1;
                                SetProgress(intProg1);
                                Application.DoEvents();
                            }
                        }
                        SetProgress(100);
                    }

                    Application.DoEvents();

                    // Check that destination files and names arrays are of same length
                    if ((!blnCancelled) && (corlFilesToCopy.Count != corlFileCopyDestinations.Count))
                        throw new Exception("Error when comparing directories.");

                    // This counts the queued copies after de-duplication.
                    AppendResultsText("" +
                        corlFilesToCopy.Count + " files found.");
                    // Check if no files have been found
                    if (!blnCancelled && corlFilesToCopy.Count == 0)
                    {
                        ToggleCursor(false);
                        SetResultPicture(true);
                        GetMessageBoxResult("Directories are already synchronised.",
                            "Already Synchronised", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        FinishFileSync(true);
                        return;
                    }
                    // Only files actually reaching the copy stage lead to opening folders
                    // afterwards.
                    blnCheckPassed = true;
                    // Show file list
                    int numFilesToCopy = corlFilesToCopy.Count;
                    // The user is asked only when the warning is on and the count exceeds the
                    // threshold; otherwise copying starts straight away.
                    if (!blnCancelled && blnWarnNumFiles && numFilesToCopy > intWarnNumFiles)
                    {
                        ToggleCursor(false);
                        DialogResult dlr = DialogResult.Cancel;
                        // Adds one newline per file to the path-length total. For example, 1000
                        // paths averaging 60 characters give 60000 + 2000 = 62000, which is under
                        // 65535, so the list can be offered. At 1100 such paths the total is
                        // 68200, and only the total size is shown where the small limit applies.
                        lngEstimatedTotalFileSize +=
                            corlFilesToCopy.Count * Environment.NewLine.Length;

                        if (lngEstimatedTotalFileSize > this.maxTextLengthForFileList)
                        {
                            // Too many files for list to be displayed - just display size of files
                            ToggleCursor(true);

                            // One progress step every Count/30 files while the paths are collected
                            // into an array for the size calculation.
                            int intMod2 = (corlFilesToCopy.Count < 30) ? 1 : corlFilesToCopy.Count / 30;
                            int intProg2 = 0;
                            AppendResultsText(Environment.NewLine + "Calculating total file size... ",
                                true);
                            SetProgress(0);
                            // Runs Refresh on the UI thread synchronously, so the new text and the
                            // reset bar are painted before the loop.
                            this.Invoke(new ThreadingUtility.ThreadDelegate(Refresh));

                            string[] arrTemp = new string[corlFilesToCopy.Count];
                            for (int i = 0; i < corlFilesToCopy.Count; i++)
                            {
                                arrTemp[i] = (string)corlFilesToCopy.GetByIndex(i);
                                if (i % intMod2 == 0 && i > 0)
                                {
                                    intProg2 = (intProg2 > 99) ? intProg2 : intProg2 + 1;
                                    SetProgress(intProg2);
                                    Application.DoEvents();
                                }
                            }
                            AppendResultsText("done.");
                            string strFileSize = fu.FormatSizeString(fu.GetFileSize(arrTemp)) + ".";
                            SetProgress(100);
                            ToggleCursor(false);
                            dlr = GetMessageBoxResult("Too many files to display list. " +
                                "Total file size is " + strFileSize + Environment.NewLine +
                            Environment.NewLine + "Continue to " + ((blnMoveFiles) ? "move" : "copy") +
                            " files?", "" + numFilesToCopy + " Files Found",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                            // This Yes/No prompt is mapped into the three-way scheme used below.
                            // Yes becomes No (copy without showing a list) and No becomes Cancel
                            // (stop).
                            dlr = (dlr == DialogResult.Yes) ? DialogResult.No : DialogResult.Cancel;
                        }
                        else
                        {
                            // Display list of files prior to copying
                            dlr = GetMessageBoxResult("" + numFilesToCopy + " files found." +
                                Environment.NewLine + Environment.NewLine + "Show list of files before " +
                                ((blnMoveFiles) ? "moving" : "copying") + "?",
                                "" + numFilesToCopy + " Files Found", MessageBoxButtons.YesNoCancel,
                                MessageBoxIcon.Question);
                        }

                        // Yes shows the file list. Its dialog result then replaces dlr and decides
                        // whether to continue.
                        if (dlr == DialogResult.Yes)
                        {
                            ToggleCursor(true);
                            int intMod3 = (corlFilesToCopy.Count < 30) ? 1 : corlFilesToCopy.Count / 30;
                            int intProg2 = 0;
                            AppendResultsText(Environment.NewLine + "Sorting files for display... ", true);
                            SetProgress(0);
                            this.Invoke(new ThreadingUtility.ThreadDelegate(Refresh));

                            string[] arrTemp = new string[corlFilesToCopy.Count];
                            for (int i = 0; i < corlFilesToCopy.Count; i++)
                            {
                                arrTemp[i] = (string)corlFilesToCopy.GetByIndex(i);
                                if (i % intMod3 == 0 && i > 0)
                                {
                                    intProg2 = (intProg2 > 99) ? intProg2 : intProg2 + 1;
                                    SetProgress(intProg2);
                                    Application.DoEvents();
                                }
                            }
                            ToggleCursor(false);

                            dlr = GetFileListDialogResult(arrTemp, fu);
                        }
                        // Cancel or Abort, including the Cancel returned when a dialog fails, logs
                        // the reason and stops with a red cross. Any other result goes on to copy.
                        if (dlr == DialogResult.Cancel || dlr == DialogResult.Abort)
                        {
                            string strCancelledOption =
                                (dlr == DialogResult.Cancel) ? "User selected not to continue." :
                                "User selected to delete files instead.";
                            AppendResultsText(Environment.NewLine + strCancelledOption);
                            FinishFileSync(false);
                            return;
                        }
                        ToggleCursor(true);
                    }
                }
                Application.DoEvents();

                int numFiles = corlFilesToCopy.Count;
                // Copy/move files
                if (!blnCancelled)
                {
                    SetProgress(0);
                    AppendResultsText(Environment.NewLine + ((blnMoveFiles) ? "Moving" : "Copying") + " files... ");
                    // One progress step every numFiles/100 files. For example, 5000 files gives a
                    // step every 50 files. Up to 101 files, every file is a step, capped at 100.
                    int intMod2 = (numFiles <= 101) ? 1 : numFiles / 100;
                    int intProg2 = 0;
                    int intErr = 0;

                    for (int i = 0; !blnCancelled && i < numFiles; i++)
                    {
                        try
                        {
                            // Missing destination folders, such as sub-folders found by a
                            // recursive listing, are created first.
                            string strDestDir = Path.GetDirectoryName(
                                (string)corlFileCopyDestinations.GetByIndex(i));
                            if (!Directory.Exists(strDestDir))
                                Directory.CreateDirectory(strDestDir);

                            // Reset destination file attributes prior to copy
                            if (File.Exists((string)corlFileCopyDestinations.GetByIndex(i)))
                                File.SetAttributes(
                                    (string)corlFileCopyDestinations.GetByIndex(i), FileAttributes.Normal);

                            File.Copy((string)corlFilesToCopy.GetByIndex(i),
                                (string)corlFileCopyDestinations.GetByIndex(i), true);

                            // Set attributes if user has selected
                            if (!blnPreserveAttr)
                                SetFileAttributes((string)corlFileCopyDestinations.GetByIndex(i));

                            // Delete the copied file if applicable
                            if (blnMoveFiles)
                            {
                                // A move is copy-then-delete. The source's attributes are cleared
                                // so a read-only source can be deleted. A failed delete is
                                // reported, but the copy stays in place.
                                try
                                {
                                    File.SetAttributes((string)corlFilesToCopy.GetByIndex(i), FileAttributes.Normal);
                                    File.Delete((string)corlFilesToCopy.GetByIndex(i));
                                }
                                catch (Exception exc)
                                {
                                    intErr++;
                                    string strErr = " (" + intErr + @") when deleting source file """ +
                                        (string)corlFilesToCopy.GetByIndex(i) + @""".";
                                    AppendResultsText(Environment.NewLine + "Error" + strErr +
                                        " (The file has still been copied.)");
                                    Exception exceptionToReport = new Exception("Exception" + strErr, exc);
                                    Program.LogException(exceptionToReport);
                                    blnResult = false;
                                    SetResultPicture(false);
                                }
                            }
                        }
                        catch (Exception exception)
                        {
                            // A failed copy is logged with its running error number. The loop
                            // moves on to the next file, and the result becomes a red cross.
                            intErr++;
                            string strErr = " (" + intErr +") when copying file \"" +
                                (string)corlFilesToCopy.GetByIndex(i) + "\" to \"" +
                                (string)corlFileCopyDestinations.GetByIndex(i) + "\".";
                            AppendResultsText(Environment.NewLine + "Error" + strErr);
                            Exception exceptionToReport = new Exception("Exception" + strErr, exception);
                            Program.LogException(exceptionToReport);
                            blnResult = false;
                            SetResultPicture(false);
                        }
                        if (i % intMod2 == 0)
                        {
                            intProg2 = (intProg2 > 99) ? intProg2 : intProg2 + 1;
                            SetProgress(intProg2);
                            Application.DoEvents();
                        }
                        // A full collection is forced every 200 files.
                        if (i % 200 == 0 && i > 0)
                            GC.Collect();
                    }
                    // Show green tick or red cross if there were no errors or errors
                    SetResultPicture(blnResult);

                    // Open folders if requested, and ensure main window regains focus
                    if (blnCheckPassed)
                    {
                        // Process.Start is given the folder path, so the shell opens it.
                        if (blnOpenLocn1Folder)
                            System.Diagnostics.Process.Start(strLocn1);
                        if (blnOpenLocn2Folder)
                            System.Diagnostics.Process.Start(strLocn2);
                        SetFocus(this);
                    }
                }
            }
            catch (Exception exception)
            {
                // Exception generated by closing forms while still running - ignore
                if (exception.Message.StartsWith(
                    "Invoke or BeginInvoke cannot be called on a control until the window handle has been created.") ||
                    exception is ObjectDisposedException ||
                    exception.Message.StartsWith("Cannot access a disposed object."))
                {
                    return;
                }
                Program.LogException(exception);
                throw exception;
            }
            FinishFileSync(blnResult);
        }

        /// <summary>
        /// Resets the file to Normal, then ORs in each selected bit with its own call, re-reading
        /// the attributes each time. It returns false when the file is missing or any step throws.
        /// </summary>
        private bool SetFileAttributes(string strFilePath)
        {
            if (!File.Exists(strFilePath))
                return false; // file does not exist
            try
            {
                File.SetAttributes(strFilePath, FileAttributes.Normal);
                if (blnSetArchive)
                    File.SetAttributes(strFilePath, File.GetAttributes(strFilePath) | FileAttributes.Archive);
                if (blnSetHidden)
                    File.SetAttributes(strFilePath, File.GetAttributes(strFilePath) | FileAttributes.Hidden);
                if (blnSetReadOnly)
                    File.SetAttributes(strFilePath, File.GetAttributes(strFilePath) | FileAttributes.ReadOnly);
                if (blnSetSystem)
                    File.SetAttributes(strFilePath, File.GetAttributes(strFilePath) | FileAttributes.System);
                return true;
            }
            catch { } // ignore all errors - we may not have write permissions (yet)

            return false;
        }

        /// <summary>
        /// A missing file counts as size 0, so it differs from any non-empty file.
        /// </summary>
        private long GetFileSize(string strFilePath)
        {
            if (!File.Exists(strFilePath))
                return 0; // file does not exist
            FileInfo fi = new FileInfo(strFilePath);
            return fi.Length;
        }

        /// <summary>
        /// Returns the fixed date, or now minus intNumTimePeriods of the chosen unit. For example,
        /// 2 periods of unit 4 gives now minus 14 days. It returns now when recent-only is off.
        /// </summary>
        private DateTime GetCutoffDate()
        {
            DateTime dteCutoff = DateTime.Now;
            if (blnRecentFilesOnly)
            {
                if (blnUseFilesSinceDate)
                {
                    return dteCopyFilesSince;
                }

                // The count is negated so that the Add methods move back in time.
                intNumTimePeriods *= -1;
                if (intTimePeriod == 6)
                    dteCutoff = dteCutoff.AddYears(intNumTimePeriods);
                else if (intTimePeriod == 5)
                    dteCutoff = dteCutoff.AddMonths(intNumTimePeriods);
                else if (intTimePeriod == 4)
                    dteCutoff = dteCutoff.AddDays(intNumTimePeriods * 7);
                else if (intTimePeriod == 3)
                    dteCutoff = dteCutoff.AddDays(intNumTimePeriods);
                else if (intTimePeriod == 2)
                    dteCutoff = dteCutoff.AddHours(intNumTimePeriods);
                else if (intTimePeriod == 1)
                    dteCutoff = dteCutoff.AddMinutes(intNumTimePeriods);
                else
                    dteCutoff = dteCutoff.AddSeconds(intNumTimePeriods);
            }
            return dteCutoff;
        }

        /// <summary>
        /// Returns the path with a mapped network drive's root replaced by its UNC share. UNC
        /// paths, local-drive paths and drives that cannot be resolved come back trimmed but
        /// otherwise unchanged. For example, "Z:\Music" with Z: mapped to "\\host\share" gives
        /// "\\host\share\Music".
        /// </summary>
        private string GetUnmappedPath(string strPath)
        {
            if (strPath == null || strPath.Trim().Length < 1)
                return "";

            strPath = strPath.Trim();

            // check if UNC path, then it is already mapped
            if (strPath.StartsWith(@"\\"))
                return strPath;

            string strMappedDrive = Path.GetPathRoot(strPath);

            if (IsLocalDrivePath(strMappedDrive))
                return strPath;

            string strUNC = GetUNCStringForMappedDrive(strMappedDrive);

            if (strUNC.Length > 0)
                return strPath.Replace(strMappedDrive, strUNC);

            return strPath;
        }

        /// <summary>
        /// WNetGetConnection returns 0 (NO_ERROR) when it has written the remote name for a local
        /// device such as "Z:".
        /// </summary>
        [DllImport("mpr.dll")]
        public static extern int WNetGetConnection(string strLocalName, StringBuilder strbldRemoteName, ref int intRemoteNameLength);

        /// <summary>
        /// Returns the UNC name for a drive root, with the root's trailing backslash kept. For
        /// example, "Z:\" is queried as "Z:" and gives "\\host\share\". Any failure or non-zero
        /// return gives "".
        /// </summary>
        private string GetUNCStringForMappedDrive(string strMappedDrive)
        {
            try
            {
                StringBuilder strbldResult = new StringBuilder();

                // 32K is maximum UNC path length
                int intCapacity = 0x8000;
                strbldResult.Capacity = intCapacity;
                string strSuffix = "";
                if (strMappedDrive.EndsWith(@"\"))
                {
                    strMappedDrive = strMappedDrive.Substring(0, strMappedDrive.Length - 1);
                    strSuffix = @"\";
                }
                // All backslashes are removed, because the call expects the bare device name such
                // as "Z:".
                if (WNetGetConnection(strMappedDrive.Replace(@"\", ""), strbldResult, ref intCapacity) == 0)
                    return strbldResult.ToString() + strSuffix;
            }
            catch { }

            return "";
        }

        /// <summary>
        /// True only when the first three characters, upper-cased (for example "c:\data" gives
        /// "C:\"), are a root in lstLocalDrives. UNC paths and strings shorter than three
        /// characters are false.
        /// </summary>
        private bool IsLocalDrivePath(string strPath)
        {
            bool blnResult = false;

            if (string.IsNullOrEmpty(strPath))
                return blnResult;

            strPath = strPath.Trim();
            if (strPath.StartsWith(@"\\") || strPath.Length < 3)
                return false;

            if (this.lstLocalDrives.ContainsKey(strPath.Substring(0, 3).ToUpper()))
                return true;

            return blnResult;
        }

        /// <summary>
        /// Records the roots of CD-ROM, fixed and removable drives. Network and other drive types
        /// are left out, so GetUnmappedPath tries to resolve them to UNC.
        /// </summary>
        private void SetLocalDriveList()
        {
            this.lstLocalDrives.Clear();

            DriveInfo[] arrDrives = DriveInfo.GetDrives();
            foreach (DriveInfo d in arrDrives)
            {
                if (d.DriveType == DriveType.CDRom ||
                    d.DriveType == DriveType.Fixed ||
                    d.DriveType == DriveType.Removable)
                    this.lstLocalDrives.Add(d.Name, null);
            }
        }

        #endregion Private methods

        #region Private event handlers

        /// <summary>
        /// The fallback start folder is the Location 1 value from the last run, or the field's
        /// initial default.
        /// </summary>
        private void btnBrowse1_Click(object sender, EventArgs e)
        {
            GetFolder(this.cmbLocation1, this.strLocn1);
        }

        private void btnBrowse2_Click(object sender, EventArgs e)
        {
            GetFolder(this.cmbLocation2, this.strLocn2);
        }

        /// <summary>
        /// Filters typed characters in the extension combo. Control characters and anything above
        /// code 126 pass through. Setting Handled to true discards a typed character.
        /// </summary>
        private void cmbFileType_KeyPress(object sender, KeyPressEventArgs e)
        {
            int i = (int)e.KeyChar;
            // Let non-printable characters through; reject period characters and illegal characters
            if (i < 32 || i > 126)
                return;
            // A period (46) is rejected because the "*." prefix is added by ReadSettings.
            if (i == 46)
            {
                e.Handled = true;
                return;
            }
            string strTest = "" + (char)i;
            if (strTest.IndexOfAny(Path.GetInvalidFileNameChars()) > -1)
                e.Handled = true;
        }

        private void cmbFileType_Validating(object sender, CancelEventArgs e)
        {
            // Normalised to trimmed upper case to match the stored and listed extensions.
            this.cmbFileType.Text = this.cmbFileType.Text.ToUpper().Trim();
        }

        /// <summary>
        /// Runs a whole sync from the UI thread. The handler stays on the stack, pumping messages,
        /// until the worker finishes or the user cancels; a Cancel click is handled inside those
        /// DoEvents calls.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // The result picture is reset to the tick image and hidden again below until the run
            // sets it.
            this.SetResultPictureHandler(true);

            // A cancelled worker may still be copying a file. It must stop before the flags are
            // reset, or it would go on copying beside the new run.
            while (thrWorker != null && thrWorker.IsAlive)
            {
                Thread.Sleep(200);
                Application.DoEvents();
            }
            // The form may have been closed and disposed while waiting for the old worker.
            if (this.IsDisposed) return;

            // Disable UI fields until processing done
            this.blnRunning = true;
            this.blnCancelled = false;
            this.pbResult.Visible = false;

            this.txtResults.Text = "";
            this.ctlFocus = this.btnClose;
            this.SetUIEnabled(false);
            // Read only after the UI is disabled, so the values cannot change while they are being
            // copied into fields.
            this.ReadSettings();

            // Worker thread
            thrWorker = ThreadingUtility.RunInMTAThread(
                new ThreadingUtility.ThreadDelegate(this.SyncFiles), threadPriority);

            // The loop ends as soon as the user cancels, even while the worker is still finishing
            // a file. The next run waits for it at the top of this method.
            while (blnRunning && !blnCancelled)
            {
                Thread.Sleep(200);
                Application.DoEvents();
            }
            this.SetUIEnabled(true); // Re-enable UI
            // Focus goes to btnClose, or to the first invalid field when CheckSettings set
            // ctlFocus.
            if (ctlFocus != null)
                this.SetFocus(ctlFocus);

            this.Cursor = Cursors.Default;
        }

        private void btnSettings_Click(object sender, System.EventArgs e)
        {
            // Choices made here take effect at the next run, when ReadSettings reads Settings
            // again.
            SettingsForm settingsForm = new SettingsForm();
            settingsForm.ShowDialog();
        }

        private void btnAbout_Click(object sender, System.EventArgs e)
        {
            AboutForm aboutForm = new AboutForm();
            aboutForm.ShowDialog();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
        }

        private void rbEntered_CheckedChanged(object sender, EventArgs e)
        {
            this.cmbFileType.Enabled = this.rbEntered.Checked;
        }

        /// <summary>
        /// Sets the cancel flag so the worker's loops stop, and saves the window and field
        /// settings.
        /// </summary>
        private void OnTheSync_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.blnCancelled = true;
            this.SaveSettings();
        }

        /// <summary>
        /// During a run this acts as Cancel: it sets the cancel flag for the worker and clears
        /// blnRunning, which ends btnOK_Click's wait loop. Otherwise it closes the form.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            if (blnRunning)
            {
                this.blnCancelled = true;
                this.blnRunning = false;
                txtResults.Text += Environment.NewLine + "User cancelled.";
            }
            else
                this.Close();
        }

        #endregion Private event handlers
    }
}
