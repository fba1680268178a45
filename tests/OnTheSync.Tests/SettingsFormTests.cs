/*
 * Tests the settings dialog: OK writes each control into the settings as its code, Cancel writes
 * nothing, Defaults puts the default values back into the controls, and the number boxes refuse
 * letters. Every test starts from the default settings through Open.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using au.com.daldalio.OnTheSync.Properties;
using Xunit;

namespace au.com.daldalio.OnTheSync.Tests
{
    public class SettingsFormTests
    {
        /// <summary>
        /// Reset puts back the defaults, so each test starts from known values such as NumFiles 0
        /// and MoveFiles False. Show raises Load before any control is touched.
        /// </summary>
        private static SettingsForm Open()
        {
            Settings.Default.Reset();
            SettingsForm form = new SettingsForm();
            form.Show();
            return form;
        }

        [Fact]
        public void OkStoresWhatTheControlsHold()
        {
            using (SettingsForm form = Open())
            {
                Ui.Find<CheckBox>(form, "chkMoveFiles").Checked = true;
                Ui.Find<RadioButton>(form, "rbSelected").Checked = true;
                Ui.Find<CheckBox>(form, "chkHidden").Checked = true;
                Ui.Find<TextBox>(form, "txtNumFiles").Text = "25";
                Ui.Find<CheckBox>(form, "chkUseDate").Checked = true;
                Ui.Find<TextBox>(form, "txtNumDays").Text = "7";
                // The stored TimePeriod is the list index itself, here 5.
                Ui.Find<ComboBox>(form, "cmbTimePeriod").SelectedIndex = 5;
                Ui.Find<RadioButton>(form, "rbSize").Checked = true;
                Ui.Find<RadioButton>(form, "rbExists").Checked = true;
                Ui.Find<RadioButton>(form, "rbLocn2").Checked = true;
                Ui.Find<RadioButton>(form, "rbFilesModDate").Checked = true;
                // The date picker supplies only the day and the time picker only the time of day:
                // 2020-05-06 and 09:30:15 are stored together as 2020-05-06 09:30:15, while 15:00
                // and 2001-01-01 are dropped.
                Ui.Find<DateTimePicker>(form, "dtpSinceDate").Value = new DateTime(2020, 5, 6, 15, 0, 0);
                Ui.Find<DateTimePicker>(form, "dtpSinceTime").Value = new DateTime(2001, 1, 1, 9, 30, 15);
                Ui.Find<RadioButton>(form, "rbHighest").Checked = true;
                Ui.Find<Button>(form, "btnOK").PerformClick();
            }

            Settings s = Settings.Default;
            // rbSelected maps to SpecifiedAttributes, rbExists to CopyIfDestinationAlreadyExists,
            // rbLocn2 to SecondFolder and rbFilesModDate to the Date option, as checked below.
            Assert.True(s.MoveFiles && s.HiddenBit && s.OnlyRecentFiles);
            Assert.Equal((int)FileAttributeOption.SpecifiedAttributes, s.FileAttributes);
            Assert.Equal(new[] { 25, 7, 5 }, new[] { s.NumFiles, s.NumTimePeriods, s.TimePeriod });
            Assert.Equal((int)ComparisonSetting.Size, s.ComparisonType);
            Assert.Equal((int)CopyOptionSetting.CopyIfDestinationAlreadyExists, s.CopyOption);
            Assert.Equal((int)OpenFolderSetting.SecondFolder, s.OpenFolders);
            Assert.Equal((int)RecentFilesOptionSetting.Date, s.CopyRecentFilesOption);
            Assert.Equal(new DateTime(2020, 5, 6, 9, 30, 15), s.CopyFilesSince);
            Assert.Equal((int)ThreadPriorityOption.Highest, s.ThreadPriority);
        }

        [Fact]
        public void CancelStoresNothing()
        {
            using (SettingsForm form = Open())
            {
                Ui.Find<CheckBox>(form, "chkMoveFiles").Checked = true;
                Ui.Find<TextBox>(form, "txtNumFiles").Text = "25";
                Ui.Find<Button>(form, "btnCancel").PerformClick();
            }

            // Both values still equal the defaults that Open restored.
            Assert.False(Settings.Default.MoveFiles);
            Assert.Equal(0, Settings.Default.NumFiles);
        }

        [Fact]
        public void DefaultsPutsTheDefaultsBack()
        {
            using (SettingsForm form = Open())
            {
                Ui.Find<CheckBox>(form, "chkMoveFiles").Checked = true;
                Ui.Find<RadioButton>(form, "rbSelected").Checked = true;
                Ui.Find<CheckBox>(form, "chkReadOnly").Checked = false;
                Ui.Find<CheckBox>(form, "chkWarn").Checked = false;
                Ui.Find<TextBox>(form, "txtNumDays").Text = "9";
                Ui.Find<RadioButton>(form, "rbSizeAndDate").Checked = true;
                Ui.Find<RadioButton>(form, "rbNotExists").Checked = true;
                Ui.Find<RadioButton>(form, "rbBothLocns").Checked = true;
                Ui.Find<RadioButton>(form, "rbLowest").Checked = true;
                // The Yes answer confirms the prompt that btnDefaults raises. The reset controls
                // are stored only when OK is clicked after it.
                using (new Dialogs(DialogResult.Yes))
                    Ui.Find<Button>(form, "btnDefaults").PerformClick();
                Ui.Find<Button>(form, "btnOK").PerformClick();
            }

            Settings s = Settings.Default;
            // Each expected value equals the DefaultSettingValue declared in Settings: ReadOnlyBit
            // and WarningPrompt True, and the codes 1, 1, 1, 3, 1 and 3.
            Assert.False(s.MoveFiles);
            Assert.True(s.ReadOnlyBit && s.WarningPrompt);
            Assert.Equal((int)FileAttributeOption.PreserveAttributes, s.FileAttributes);
            Assert.Equal(1, s.NumTimePeriods);
            Assert.Equal((int)ComparisonSetting.Date, s.ComparisonType);
            Assert.Equal((int)CopyOptionSetting.CopyRegardless, s.CopyOption);
            Assert.Equal((int)OpenFolderSetting.DoNotOpenFolders, s.OpenFolders);
            Assert.Equal((int)ThreadPriorityOption.Normal, s.ThreadPriority);
        }

        [Fact]
        public void NumberBoxesRefuseLetters()
        {
            // OnKeyPress is protected, so it is called through reflection to raise KeyPress the
            // way a keystroke would.
            MethodInfo onKeyPress = typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance);
            using (SettingsForm form = Open())
            {
                foreach (string name in new[] { "txtNumFiles", "txtNumDays" })
                {
                    foreach (char key in "a5\b")
                    {
                        KeyPressEventArgs args = new KeyPressEventArgs(key);
                        onKeyPress.Invoke(Ui.Find<TextBox>(form, name), new object[] { args });
                        // Only the letter is handled, that is, refused. The digit and backspace go
                        // through, so editing the number still works.
                        Assert.Equal(key == 'a', args.Handled);
                    }
                }
            }
        }
    }
}
