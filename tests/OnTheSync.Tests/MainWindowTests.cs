/*
 * Tests the main window: what it reads from the saved settings at start, a sync run from the
 * "/RUN" argument, what closing the window writes back, and the About box label.
 */
using System.Drawing;
using System.Windows.Forms;
using au.com.daldalio.OnTheSync.Properties;
using Xunit;

namespace au.com.daldalio.OnTheSync.Tests
{
    public class MainWindowTests
    {
        /// <summary>
        /// Built the same way AboutForm builds its label, so these tests hold whatever the assembly
        /// version is.
        /// </summary>
        private static readonly string version =
            typeof(OnTheSync).Assembly.GetName().Version.Major + "." +
            typeof(OnTheSync).Assembly.GetName().Version.Minor;

        [Fact]
        public void StartTakesTheSavedChoicesAndShowsTheVersion()
        {
            Ui.Configure("/one", "/two", 3);
            Settings.Default.FileTypes = 3;
            Settings.Default.FileTypeSelected = "zzq";

            using (OnTheSync form = new OnTheSync())
            {
                Assert.Equal("OnTheSync " + version, form.Text);
                Assert.Equal("/one", Ui.Find<ComboBox>(form, "cmbLocation1").Text);
                Assert.Equal("/two", Ui.Find<ComboBox>(form, "cmbLocation2").Text);
                Assert.True(Ui.Find<RadioButton>(form, "rbEntered").Checked);
                Assert.True(Ui.Find<RadioButton>(form, "rbNewest").Checked);
                // The stored type "zzq" comes back upper-cased as the combo box's selected item.
                Assert.Equal("ZZQ", Ui.Find<ComboBox>(form, "cmbFileType").SelectedItem);
            }
        }

        [Fact]
        public void RunArgumentSyncsWithTheSavedSettings()
        {
            string one = Ui.NewFolder(), two = Ui.NewFolder();
            Ui.Write(one, "a.txt", "a", System.DateTime.Now);
            Ui.Configure(one, two, 1);

            // The main window that opens after the run is closed by the first answer.
            using (new Dialogs(DialogResult.OK))
                Program.Main(new[] { "/RUN" });

            // The file's content reaching the second folder shows the run used the saved
            // locations.
            Assert.Equal("a", Ui.Read(two, "a.txt"));
        }

        [Fact]
        public void ClosingSavesSizePlaceAndChoices()
        {
            Ui.Configure("", "", 1);
            using (OnTheSync form = new OnTheSync())
            {
                form.Show();
                form.Size = new Size(400, 420);
                form.Location = new Point(30, 40);
                Ui.Find<ComboBox>(form, "cmbLocation1").Text = "/saved";
                Ui.Find<RadioButton>(form, "rb2To1").Checked = true;
                Ui.Find<RadioButton>(form, "rbMP3").Checked = true;
                form.Close();
            }

            // Reload drops the in-memory values and reads the stored ones, so the asserts below
            // prove that Close saved them.
            Settings.Default.Reload();
            Assert.Equal(new Size(400, 420), Settings.Default.FormSize);
            Assert.Equal(new Point(30, 40), Settings.Default.FormLocation);
            Assert.Equal("/saved", Settings.Default.Location1);
            // Checking rb2To1 is stored as Direction 2, and checking rbMP3 is stored as FileTypes
            // 1.
            Assert.Equal(2, Settings.Default.Direction);
            Assert.Equal(1, Settings.Default.FileTypes);
        }

        [Fact]
        public void AboutBoxShowsNameAndVersion()
        {
            // The label is set in the constructor, so the form does not need to be shown first.
            using (AboutForm form = new AboutForm())
                Assert.Equal("OnTheSync " + version, Ui.Find<Label>(form, "lblName").Text);
        }
    }
}
