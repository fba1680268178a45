/*
 * Edits the program's user settings in a dialog. On construction, the stored values in
 * Settings.Default are pushed into the controls, and OK copies the controls back into
 * Settings.Default before closing. Integer settings are matched against enum values cast to int,
 * with one radio button per value and a fallback button for anything unmatched. CheckedChanged
 * handlers enable dependent controls only while their parent option is on, and they fire as
 * LoadSettings and the Defaults button change values. Two numeric boxes accept only digit keys and
 * are rewritten as plain integers on Validating, and SaveSettings converts their text with
 * Convert.ToInt32.
 */
using System;
using System.Windows.Forms;
using au.com.daldalio.OnTheSync.Properties;

namespace au.com.daldalio.OnTheSync
{
    public partial class SettingsForm : Form
    {
        public SettingsForm()
        {
            // InitializeComponent must run first because Initialise sets properties on the
            // controls it creates.
            InitializeComponent();
            Initialise();
        }

        private void Initialise()
        {
            // Index 3 is "days" in the designer's time period list; LoadSettings then replaces it
            // with the stored index.
            cmbTimePeriod.SelectedIndex = 3;

            LoadSettings();
        }

        /// <summary>
        /// Load the user settings from the Settings file
        /// </summary>
        private void LoadSettings()
        {
            chkMoveFiles.Checked = Settings.Default.MoveFiles;

            // Any stored value other than SpecifiedAttributes selects rbOriginal; checking
            // rbSelected raises rbSelected_CheckedChanged, which enables the four attribute check
            // boxes.
            if (Settings.Default.FileAttributes == (int) FileAttributeOption.SpecifiedAttributes)
            {
                rbSelected.Checked = true;
            }
            else
            {
                rbOriginal.Checked = true;
            }

            // The attribute bits are loaded in either mode, so they keep their values while their
            // boxes are disabled.
            chkArchive.Checked = Settings.Default.ArchiveBit;
            chkHidden.Checked = Settings.Default.HiddenBit;
            chkReadOnly.Checked = Settings.Default.ReadOnlyBit;
            chkSystem.Checked = Settings.Default.SystemBit;

            // Clearing chkWarn raises chkWarn_CheckedChanged and disables txtNumFiles; if it stays
            // checked, the box stays enabled as the designer left it.
            chkWarn.Checked = Settings.Default.WarningPrompt;
            txtNumFiles.Text = Settings.Default.NumFiles.ToString();

            // Checking chkUseDate raises chkUseDate_CheckedChanged, which enables the two
            // recent-file radio buttons and the inputs for whichever one is selected.
            chkUseDate.Checked = Settings.Default.OnlyRecentFiles;
            txtNumDays.Text = Settings.Default.NumTimePeriods.ToString();
            // The stored index must lie within the seven-item list, 0 for seconds to 6 for years,
            // since a ComboBox rejects an index out of range.
            cmbTimePeriod.SelectedIndex = Settings.Default.TimePeriod;

            // Each chain tests specific enum values and falls back to its last button: modified
            // date here, rbEither for the copy option, rbDontOpen for folders and rbLowest for
            // priority.
            if (Settings.Default.ComparisonType == (int) ComparisonSetting.BothDateAndSize)
            {
                rbSizeAndDate.Checked = true;
            }
            else if (Settings.Default.ComparisonType == (int) ComparisonSetting.Size)
            {
                rbSize.Checked = true;
            }
            else
            {
                rbModDate.Checked = true;
            }

            if (Settings.Default.CopyOption == (int) CopyOptionSetting.CopyIfDestinationDoesNotExist)
            {
                rbNotExists.Checked = true;
            }
            else if (Settings.Default.CopyOption == (int) CopyOptionSetting.CopyIfDestinationAlreadyExists)
            {
                rbExists.Checked = true;
            }
            else
            {
                rbEither.Checked = true;
            }

            if (Settings.Default.OpenFolders == (int) OpenFolderSetting.BothFolders)
            {
                rbBothLocns.Checked = true;
            }
            else if (Settings.Default.OpenFolders == (int)OpenFolderSetting.SecondFolder)
            {
                rbLocn2.Checked = true;
            }
            else if (Settings.Default.OpenFolders == (int)OpenFolderSetting.FirstFolder)
            {
                rbLocn1.Checked = true;
            }
            else
            {
                rbDontOpen.Checked = true;
            }

            // Checking either button changes rbFilesModDays, because the two share a group box, so
            // rbFilesModDays_CheckedChanged sets the inputs to match the stored mode.
            if (Settings.Default.CopyRecentFilesOption == (int) RecentFilesOptionSetting.Date)
            {
                rbFilesModDate.Checked = true;
            }
            else
            {
                rbFilesModDays.Checked = true;
            }

            dtpSinceDate.Value = Settings.Default.CopyFilesSince;
            // Both pickers receive the whole stored DateTime; the time picker shows only its time
            // part, and SaveSettings recombines the two.
            dtpSinceTime.Value = dtpSinceDate.Value;

            if (Settings.Default.ThreadPriority == (int) ThreadPriorityOption.Highest)
            {
                rbHighest.Checked = true;
            }
            else if (Settings.Default.ThreadPriority == (int) ThreadPriorityOption.AboveNormal)
            {
                rbAboveNormal.Checked = true;
            }
            else if (Settings.Default.ThreadPriority == (int) ThreadPriorityOption.Normal)
            {
                rbNormal.Checked = true;
            }
            else if (Settings.Default.ThreadPriority == (int) ThreadPriorityOption.BelowNormal)
            {
                rbBelowNormal.Checked = true;
            }
            else
            {
                rbLowest.Checked = true;
            }
        }

        /// <summary>
        /// Mirrors LoadSettings by turning each control back into the bool, int or DateTime value
        /// that LoadSettings reads.
        /// </summary>
        private void SaveSettings()
        {
            Settings.Default.MoveFiles = chkMoveFiles.Checked;

            Settings.Default.FileAttributes = rbSelected.Checked ? (int)FileAttributeOption.SpecifiedAttributes : (int)FileAttributeOption.PreserveAttributes;
            Settings.Default.ArchiveBit = chkArchive.Checked;
            Settings.Default.HiddenBit = chkHidden.Checked;
            Settings.Default.ReadOnlyBit = chkReadOnly.Checked;
            Settings.Default.SystemBit = chkSystem.Checked;

            Settings.Default.WarningPrompt = chkWarn.Checked;
            // The Validating handlers rewrite both numeric boxes as plain non-negative integers
            // when they lose focus, and KeyPress lets only digits and backspace be typed.
            Settings.Default.NumFiles = Convert.ToInt32(txtNumFiles.Text.Trim());

            Settings.Default.OnlyRecentFiles = chkUseDate.Checked;
            Settings.Default.NumTimePeriods = Convert.ToInt32(txtNumDays.Text.Trim());
            Settings.Default.TimePeriod = cmbTimePeriod.SelectedIndex;

            // The first checked button in each chain wins, and the last value is used when none of
            // the earlier buttons is checked.
            Settings.Default.ComparisonType = rbSizeAndDate.Checked
                                                  ? (int) ComparisonSetting.BothDateAndSize
                                                  : rbSize.Checked
                                                        ? (int) ComparisonSetting.Size
                                                        : (int) ComparisonSetting.Date;

            Settings.Default.CopyOption = rbNotExists.Checked
                                              ? (int)CopyOptionSetting.CopyIfDestinationDoesNotExist
                                              : rbExists.Checked
                                                    ? (int)CopyOptionSetting.CopyIfDestinationAlreadyExists
                                                    : (int)CopyOptionSetting.CopyRegardless;

            Settings.Default.OpenFolders = rbBothLocns.Checked
                                               ? (int) OpenFolderSetting.BothFolders
                                               : rbLocn2.Checked
                                                     ? (int) OpenFolderSetting.SecondFolder
                                                     : rbLocn1.Checked
                                                           ? (int) OpenFolderSetting.FirstFolder
                                                           : (int) OpenFolderSetting.DoNotOpenFolders;

            Settings.Default.CopyRecentFilesOption = rbFilesModDate.Checked
                                                         ? (int)RecentFilesOptionSetting.Date
                                                         : (int)RecentFilesOptionSetting.NumTimePeriods;

            // Takes the year, month and day from dtpSinceDate and the hour, minute and second from
            // dtpSinceTime, so the milliseconds become zero.
            Settings.Default.CopyFilesSince = new DateTime(dtpSinceDate.Value.Year, dtpSinceDate.Value.Month, dtpSinceDate.Value.Day, dtpSinceTime.Value.Hour, dtpSinceTime.Value.Minute, dtpSinceTime.Value.Second);

            Settings.Default.ThreadPriority = rbHighest.Checked
                                              ? (int) ThreadPriorityOption.Highest
                                              : rbAboveNormal.Checked
                                                    ? (int) ThreadPriorityOption.AboveNormal
                                                    : rbNormal.Checked
                                                          ? (int) ThreadPriorityOption.Normal
                                                          : rbBelowNormal.Checked
                                                                ? (int) ThreadPriorityOption.BelowNormal
                                                                : (int) ThreadPriorityOption.Lowest;
        }

        /// <summary>
        /// Setting Handled to true stops the character from reaching the text box.
        /// </summary>
        private void txtNumFiles_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = KeyPressNotValid(e.KeyChar);
        }

        /// <summary>
        /// Determines whether keypress is allowed - only numbers and backspace reach the textbox
        /// </summary>
        /// <param name="chKey">Keypress character</param>
        /// <returns>true=invalid</returns>
        private bool KeyPressNotValid(char chKey)
        {
            // Keys.Back is 8, the backspace character, so deleting stays possible.
            if (chKey == (char) Keys.Back)
            {
                // Backspace is always okay in the physical text box.
                return false;
            }

            // Keys.D0 to Keys.D9 are 48 to 57, the same codes as '0' to '9'. So '7' (55) passes,
            // while 'a' (97), '-' (45) and any control character other than backspace are
            // rejected.
            if (chKey < (char) Keys.D0 || chKey > (char) Keys.D9)
            {
                // If this is not a number or backspace key, cancel it
                return true;
            }

            return false;
        }

        /// <summary>
        /// Checking rbOriginal also raises this, because it unchecks rbSelected in the same group
        /// box.
        /// </summary>
        private void rbSelected_CheckedChanged(object sender, EventArgs e)
        {
            SetAttributeCheckboxesEnabled();
        }

        private void SettingsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Control values are assigned to Settings.Default before the form closes.
            SaveSettings();

            Close();
        }

        /// <summary>
        /// Skips SaveSettings, so Settings.Default keeps the values it had when the form opened.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // No error checking for Cancel button
            Close();
        }

        /// <summary>
        /// Resets only the controls, not Settings.Default, and the values are stored only if OK is
        /// then pressed. The recent-files mode and the cutoff date and time pickers are left as
        /// they are.
        /// </summary>
        private void btnDefaults_Click(object sender, EventArgs e)
        {
            DialogResult res = MessageBox.Show("Restore default settings?", "Defaults", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (res == DialogResult.Yes)
            {
                chkMoveFiles.Checked = false;

                // Checking rbOriginal unchecks rbSelected, whose handler then disables the
                // attribute check boxes.
                rbOriginal.Checked = true;
                chkArchive.Checked = false;
                chkHidden.Checked = false;
                chkReadOnly.Checked = true;
                chkSystem.Checked = false;

                chkWarn.Checked = true;
                txtNumFiles.Text = "0";

                // If chkUseDate was checked, clearing it raises its handler and disables the
                // recent-file inputs.
                chkUseDate.Checked = false;
                txtNumDays.Text = "1";
                cmbTimePeriod.SelectedIndex = 3;

                rbModDate.Checked = true;

                rbEither.Checked = true;

                rbDontOpen.Checked = true;

                rbNormal.Checked = true;
            }
        }

        private void chkWarn_CheckedChanged(object sender, EventArgs e)
        {
            // The threshold box can be edited only while the warning is on.
            txtNumFiles.Enabled = chkWarn.Checked;
        }

        private void txtNumFiles_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A failed parse gives 0 and a negative value is clamped to 0, so "" becomes "0" and
            // "007" becomes "7". e.Cancel is never set, so focus always moves on.
            int intVal = 0;
            int.TryParse(txtNumFiles.Text, out intVal);
            intVal = intVal < 0 ? 0 : intVal;
            txtNumFiles.Text = intVal.ToString();
        }

        private void txtNumDays_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Rewrites the text as a plain non-negative integer; MaxLength 3 keeps it at most 999,
            // and "012" becomes "12".
            int intVal = 1;
            int.TryParse(txtNumDays.Text, out intVal);
            intVal = intVal  < 0 ? 0 : intVal;
            txtNumDays.Text = intVal.ToString();
        }

        private void txtNumDays_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = KeyPressNotValid(e.KeyChar);
        }

        private void chkUseDate_CheckedChanged(object sender, EventArgs e)
        {
            rbFilesModDays.Enabled = chkUseDate.Checked;
            rbFilesModDate.Enabled = chkUseDate.Checked;
            // The handler ignores its arguments, so it is called directly with nulls to refresh
            // the number, period and date inputs for the new check box state.
            rbFilesModDays_CheckedChanged(null, null);
        }

        /// <summary>
        /// Only rbFilesModDays raises this, but checking either button changes it. For example,
        /// with chkUseDate checked and "since" selected, the number and period are disabled and
        /// both pickers are enabled.
        /// </summary>
        private void rbFilesModDays_CheckedChanged(object sender, EventArgs e)
        {
            txtNumDays.Enabled = chkUseDate.Checked && rbFilesModDays.Checked;
            cmbTimePeriod.Enabled = txtNumDays.Enabled;
            dtpSinceDate.Enabled = chkUseDate.Checked && rbFilesModDate.Checked;
            dtpSinceTime.Enabled = dtpSinceDate.Enabled;
        }

        private void SetAttributeCheckboxesEnabled()
        {
            // The four attribute boxes can be edited only in "Use selected" mode.
            chkArchive.Enabled = rbSelected.Checked;
            chkHidden.Enabled = rbSelected.Checked;
            chkReadOnly.Enabled = rbSelected.Checked;
            chkSystem.Enabled = rbSelected.Checked;
        }
    }
}
