/*
 * Exercises the OnTheSync form end to end with xUnit. Each test prepares two fresh folders, sets
 * options through Settings.Default, presses Run and then asserts on folder contents, results text
 * or recorded dialog texts. The tests cover one-way and newest-wins directions, moving with
 * attributes, settings validation, the file-list prompt, recent-file cut-offs, copy and comparison
 * options, and cancelling then re-running. Every timestamp is an offset from one shared `now`, so
 * only relative age decides each case.
 */
using System;
using System.IO;
using System.Windows.Forms;
using au.com.daldalio.OnTheSync.Properties;
using Xunit;

namespace au.com.daldalio.OnTheSync.Tests
{
    public class SyncTests
    {
        /// <summary>
        /// Read once for the whole run, so an offset like AddHours(-1) is always exactly one hour
        /// from the values other tests use.
        /// </summary>
        private static readonly DateTime now = DateTime.Now;
        /// <summary>
        /// xUnit builds a new class instance for each test case, so every test gets its own pair of
        /// folders.
        /// </summary>
        private readonly string one = Ui.NewFolder();
        private readonly string two = Ui.NewFolder();

        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        public void OneWayCopiesNewAndNewerFilesOnly(int direction)
        {
            // Configure always receives one then two, so direction alone decides which side is the
            // source: 1 sends one to two, 2 sends two to one.
            string source = direction == 1 ? one : two, destination = direction == 1 ? two : one;
            // This file exists only in the source and sits in a subfolder, so it must arrive with
            // its folder.
            Ui.Write(source, "sub/new.txt", "source", now);
            Ui.Write(source, "newer.txt", "source", now);
            Ui.Write(destination, "newer.txt", "destination", now.AddHours(-1));
            Ui.Write(source, "older.txt", "source", now.AddHours(-1));
            Ui.Write(destination, "older.txt", "destination", now);
            // With equal timestamps nothing is copied, so the destination keeps its own text.
            Ui.Write(source, "equal.txt", "source", now);
            Ui.Write(destination, "equal.txt", "destination", now);
            Ui.Configure(one, two, direction);

            Ui.Run();

            Assert.Equal("source", Ui.Read(destination, "sub/new.txt"));
            Assert.Equal("source", Ui.Read(destination, "newer.txt"));
            Assert.Equal("destination", Ui.Read(destination, "older.txt"));
            Assert.Equal("destination", Ui.Read(destination, "equal.txt"));
            Assert.Equal("source", Ui.Read(source, "older.txt"));
        }

        /// <summary>
        /// Direction 3 keeps the newest copy of each file: a.txt is newer in one, b.txt is newer in
        /// two, and each only-file must reach the other side.
        /// </summary>
        [Fact]
        public void UseNewestCopiesEachWayAndFilesFromOneSide()
        {
            Ui.Write(one, "a.txt", "one", now);
            Ui.Write(two, "a.txt", "two", now.AddHours(-1));
            Ui.Write(one, "b.txt", "one", now.AddHours(-1));
            Ui.Write(two, "b.txt", "two", now);
            Ui.Write(one, "only1.txt", "one", now);
            Ui.Write(two, "only2.txt", "two", now);
            Ui.Configure(one, two, 3);

            Ui.Run();

            Assert.Equal("one", Ui.Read(two, "a.txt"));
            Assert.Equal("two", Ui.Read(one, "b.txt"));
            Assert.Equal("one", Ui.Read(two, "only1.txt"));
            Assert.Equal("two", Ui.Read(one, "only2.txt"));
            Assert.Equal("one", Ui.Read(one, "a.txt"));
            Assert.Equal("two", Ui.Read(two, "b.txt"));
        }

        [Fact]
        public void MoveRemovesSourcesAndSetsTheSelectedAttributes()
        {
            Ui.Write(one, "a.txt", "a", now);
            Ui.Configure(one, two, 1);
            // The run is expected to delete the source after copying and to set the read-only bit
            // on the copy.
            Settings.Default.MoveFiles = true;
            Settings.Default.FileAttributes = (int)FileAttributeOption.SpecifiedAttributes;
            Settings.Default.ReadOnlyBit = true;

            Ui.Run();

            Assert.False(File.Exists(Path.Combine(one, "a.txt")));
            Assert.Equal("a", Ui.Read(two, "a.txt"));
            // The flags are masked, so other attributes on the copy do not affect the check.
            Assert.True((File.GetAttributes(Path.Combine(two, "a.txt")) & FileAttributes.ReadOnly) != 0);
        }

        [Fact]
        public void RunAfterCancelWaitsForTheCancelledCopyToStop()
        {
            // A large sparse file keeps the first run copying while Cancel and then Run are pressed.
            using (FileStream big = File.Create(Path.Combine(one, "big.bin")))
                big.SetLength(2L << 30);
            // The copy of z.txt can only be made after the 2L << 30 byte (2 GiB) file, so the test
            // expects the cancelled run never to reach it.
            Ui.Write(one, "z.txt", "z", now);
            string three = Ui.NewFolder();
            Ui.Configure(one, two, 1);

            // This Windows Forms timer ticks on the form's thread every 10 ms. Once the results
            // show copying has begun, it presses Close, which the test expects to be reported as a
            // cancel.
            using (Timer timer = new Timer { Interval = 10 })
            using (OnTheSync form = new OnTheSync(false))
            {
                form.Show();
                timer.Tick += delegate
                {
                    if (Ui.Find<TextBox>(form, "txtResults").Text.Contains("Copying files..."))
                    {
                        // The timer stops first, so Close is pressed only once.
                        timer.Stop();
                        Ui.Find<Button>(form, "btnClose").PerformClick();
                    }
                };
                timer.Start();
                using (new Dialogs())
                {
                    // The assertion that follows expects the cancel, pressed by the timer while
                    // this click is still running, to be reported by the time the click returns.
                    Ui.Find<Button>(form, "btnOK").PerformClick();
                    Assert.Contains("User cancelled.", Ui.Find<TextBox>(form, "txtResults").Text);
                    // A new, empty Location 2 lets the second run's copy be told apart from
                    // anything the cancelled run left in two.
                    Ui.Find<ComboBox>(form, "cmbLocation2").Text = three;
                    Ui.Find<Button>(form, "btnOK").PerformClick();
                }
            }

            // The file must be absent from two but present in three. This shows the second run
            // waited for the first to stop rather than copying into the old target.
            Assert.Null(Ui.Read(two, "z.txt"));
            Assert.Equal("z", Ui.Read(three, "z.txt"));
            // The three folders, including the 2 GiB sparse file, are removed here.
            foreach (string folder in new[] { one, two, three })
                Directory.Delete(folder, true);
        }

        [Theory]
        [InlineData("", "two", 2, "Location 1 has not been entered.")]
        [InlineData("one", "missing", 2, "Location 2 does not exist.")]
        [InlineData("one", "one", 2, "Entered locations are identical.")]
        [InlineData("one", "two", 3, "No file type has been entered.")]
        [InlineData("one", "one/in", 2, "Location 2 is a sub-folder of Location 1.")]
        public void SettingsCheckReportsEachFaultAndCopiesNothing(string location1, string location2, int fileTypes, string message)
        {
            Ui.Write(one, "a.txt", "a", now);
            string nested = Directory.CreateDirectory(Path.Combine(one, "in")).FullName;
            // The keys "one", "two", "one/in" and "" map to real paths. Any other key, for example
            // "missing", becomes one + "-missing", a path the test never creates.
            Func<string, string> folder = name => name == "one" ? one : name == "two" ? two : name == "one/in" ? nested : name == "" ? "" : one + "-missing";
            Ui.Configure(folder(location1), folder(location2), 1);
            Settings.Default.FileTypes = fileTypes;

            // The type box is cleared before Run is pressed, as the machine may offer types.
            Dialogs dialogs = new Dialogs(DialogResult.OK);
            string results = Ui.Run(dialogs, form => Ui.Find<ComboBox>(form, "cmbFileType").Text = "");

            Assert.Contains("invalid setting(s) found.", results);
            // Assert.Single fails unless exactly one dialog text was recorded, and it returns that
            // text for the next check.
            Assert.Contains("Invalid Settings: Please fix the following errors:", Assert.Single(dialogs.Texts));
            Assert.Contains(message, dialogs.Texts[0]);
            Assert.Empty(Directory.GetFiles(two));
            Assert.Empty(Directory.GetFiles(nested));
        }

        [Fact]
        public void LocationWithATrailingSeparatorCopiesIntoTheOtherLocation()
        {
            Ui.Write(one, "a.txt", "a", now);
            // The trailing separator must not stop a.txt from reaching Location 2.
            Ui.Configure(one + Path.DirectorySeparatorChar, two, 1);

            Ui.Run();

            Assert.Equal("a", Ui.Read(two, "a.txt"));
        }

        [Theory]
        [InlineData("btnCopy", "Copying files...")]
        [InlineData("btnDelete", "User selected to delete files instead.")]
        [InlineData("btnCancel", "User selected not to continue.")]
        public void FileListCopiesDeletesOrStops(string button, string result)
        {
            Ui.Write(one, "a.txt", "a", now);
            Ui.Write(one, "b.txt", "bb", now);
            Ui.Configure(one, two, 1);
            // With the warning prompt on, the found-files dialog and then the file list are
            // expected before any copy. The chosen button decides whether files are copied,
            // deleted or left alone.
            Settings.Default.WarningPrompt = true;

            Dialogs dialogs = new Dialogs(DialogResult.Yes, button, DialogResult.Yes);
            string results = Ui.Run(dialogs);

            Assert.Contains(result, results);
            // The count 2 matches the two files written to one.
            Assert.StartsWith("2 Files Found: 2 files found.", dialogs.Texts[0]);
            Assert.StartsWith("OnTheSync Files", dialogs.Texts[1]);
            // Only btnCopy fills two, and only btnDelete empties one.
            Assert.Equal(button == "btnCopy" ? 2 : 0, Directory.GetFiles(two).Length);
            Assert.Equal(button == "btnDelete" ? 0 : 2, Directory.GetFiles(one).Length);
        }

        /// <summary>
        /// Each row puts one file inside the window and one outside. For example, 14 days covers 10
        /// but not 20, and 5 days covers 4 but not 6.
        /// </summary>
        [Theory]
        [InlineData(1, 2, 4, 10, 20)]  // 2 weeks
        [InlineData(1, 5, 3, 4, 6)]    // 5 days
        [InlineData(1, 1, 6, 300, 400)] // 1 year
        [InlineData(2, 0, 0, 20, 40)]  // since a date 30 days ago
        public void RecentFilesOnlyCopiesFilesAfterTheCutOff(int option, int periods, int period, int daysInside, int daysOutside)
        {
            Ui.Write(one, "inside.txt", "in", now.AddDays(-daysInside));
            Ui.Write(one, "outside.txt", "out", now.AddDays(-daysOutside));
            Ui.Configure(one, two, 1);
            Settings.Default.OnlyRecentFiles = true;
            Settings.Default.CopyRecentFilesOption = option;
            Settings.Default.NumTimePeriods = periods;
            Settings.Default.TimePeriod = period;
            // Every row sets this value, but only the option-2 row depends on it: 20 days ago
            // falls after the 30-day date and 40 days ago falls before it.
            Settings.Default.CopyFilesSince = now.AddDays(-30);

            Ui.Run();

            Assert.Equal("in", Ui.Read(two, "inside.txt"));
            Assert.Null(Ui.Read(two, "outside.txt"));
        }

        [Theory]
        [InlineData(CopyOptionSetting.CopyIfDestinationDoesNotExist, true, false)]
        [InlineData(CopyOptionSetting.CopyIfDestinationAlreadyExists, false, true)]
        [InlineData(CopyOptionSetting.CopyRegardless, true, true)]
        public void CopyOptionChoosesMissingOrExistingFiles(CopyOptionSetting option, bool missing, bool existing)
        {
            Ui.Write(one, "missing.txt", "new", now);
            Ui.Write(one, "existing.txt", "new", now);
            // The existing copy is an hour older, so whether it is overwritten depends only on the
            // copy option.
            Ui.Write(two, "existing.txt", "old", now.AddHours(-1));
            Ui.Configure(one, two, 1);
            Settings.Default.CopyOption = (int)option;

            Ui.Run();

            Assert.Equal(missing ? "new" : null, Ui.Read(two, "missing.txt"));
            Assert.Equal(existing ? "new" : "old", Ui.Read(two, "existing.txt"));
        }

        [Theory]
        [InlineData(ComparisonSetting.Date, true, false, false)]
        [InlineData(ComparisonSetting.Size, false, true, true)]
        [InlineData(ComparisonSetting.BothDateAndSize, true, true, true)]
        public void ComparisonFindsChangedFilesByDateOrSize(ComparisonSetting comparison, bool newer, bool bigger, bool olderBigger)
        {
            // The two versions of newer.txt have the same 3-byte length and differ only in time,
            // so the Size comparison leaves it alone.
            Ui.Write(one, "newer.txt", "new", now);
            Ui.Write(two, "newer.txt", "old", now.AddHours(-1));
            // bigger.txt has the same time on both sides but is 6 bytes against 3, so the Date
            // comparison leaves it alone.
            Ui.Write(one, "bigger.txt", "newnew", now);
            Ui.Write(two, "bigger.txt", "old", now);
            // This source copy is older but bigger, so Date alone keeps the destination while Size
            // copies it.
            Ui.Write(one, "olderbigger.txt", "newnew", now.AddHours(-1));
            Ui.Write(two, "olderbigger.txt", "old", now);
            Ui.Configure(one, two, 1);
            Settings.Default.ComparisonType = (int)comparison;

            Ui.Run();

            Assert.Equal(newer ? "new" : "old", Ui.Read(two, "newer.txt"));
            Assert.Equal(bigger ? "newnew" : "old", Ui.Read(two, "bigger.txt"));
            Assert.Equal(olderBigger ? "newnew" : "old", Ui.Read(two, "olderbigger.txt"));
        }
    }
}
