/*
 * Tests FileUtilities against real folders made for each test: how the listing flags and filter
 * case shape the keys and values, a newer listing stopping an older one that is still running, and
 * how sizes are summed and formatted.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Xunit;

namespace au.com.daldalio.OnTheSync.Tests
{
    public class FileUtilitiesTests
    {
        private readonly string root = Ui.NewFolder();
        private readonly FileUtilities fu = new FileUtilities();

        /// <summary>
        /// Always passes false as the fifth argument, so the listing values are relative paths and
        /// only the keys are compared.
        /// </summary>
        private string[] List(string filter, bool folders, bool files, bool recurse, bool hidden, bool caseSensitive)
        {
            string id = "id";
            SortedList list = fu.GetDirectoryListing(root, filter, folders, files, false, recurse, hidden, true, false, true, caseSensitive, ref id);
            // Ordinal order puts '.' before capitals and capitals before lower case, so ".e.mp3"
            // comes before "B.MP3", which comes before "a.mp3".
            return list.Keys.Cast<string>().OrderBy(key => key, StringComparer.Ordinal).ToArray();
        }

        [Fact]
        public void ListingFollowsItsFlagsAndTheFilterCase()
        {
            foreach (string name in new[] { "a.mp3", "B.MP3", "c.txt", "sub/d.mp3", ".e.mp3" })
                Ui.Write(root, name, name, DateTime.Now);
            string d = Path.Combine("sub", "d.mp3");

            Assert.Equal(new[] { ".e.mp3", "B.MP3", "a.mp3", d }, List("*.MP3", false, true, true, true, false));
            // With a case-sensitive match and no recursion, only "B.MP3" matches "*.MP3".
            Assert.Equal(new[] { "B.MP3" }, List("*.MP3", false, true, false, true, true));
            // A null filter lists every file, but the hidden flag is off, so ".e.mp3" drops out,
            // and recursion is off, so nothing under "sub" appears.
            Assert.Equal(new[] { "B.MP3", "a.mp3", "c.txt" }, List(null, false, true, false, false, false));
            Assert.Equal(new[] { "sub" }, List(null, true, false, true, true, false));

            string id = "id";
            // With the fifth argument true, the key stays relative while the value becomes the
            // full path.
            SortedList full = fu.GetDirectoryListing(root, "*.mp3", false, true, true, true, true, true, false, true, false, ref id);
            Assert.Equal(Path.Combine(root, d), full[d]);
            SortedList relative = fu.GetDirectoryListing(root, null, true, false, false, true, true, true, false, true, false, ref id);
            Assert.Equal("sub", relative["sub"]);
        }

        [Fact]
        public void NewerListingStopsTheOlderOne()
        {
            // Each of the 1000 folders holds one subfolder, so a full listing has 2000 entries and
            // takes long enough to be cut off.
            for (int i = 0; i < 1000; i++)
                Directory.CreateDirectory(Path.Combine(root, "d" + i, "e"));
            string small = Ui.NewFolder();
            Ui.Write(small, "x.txt", "x", DateTime.Now);
            FieldInfo current = typeof(FileUtilities).GetField("strCurrentListingID", BindingFlags.NonPublic | BindingFlags.Static);

            string older = "older";
            SortedList olderList = null;
            Thread walker = new Thread(() => olderList = new FileUtilities().GetDirectoryListing(
                root, null, true, true, true, true, true, true, false, true, false, ref older));
            walker.Start();
            // Waits until the older listing has recorded its id in the static field, so the newer
            // call is certain to start while the older walk is still running.
            while ((string)current.GetValue(null) != "older")
                Thread.Yield();
            string newer = "newer";
            SortedList newerList = fu.GetDirectoryListing(small, null, false, true, true, true, true, true, false, true, false, ref newer);
            walker.Join();

            // The stopped listing clears its ref id and returns only part of the list. The newer
            // one keeps its id and finishes with the single file.
            Assert.Null(older);
            Assert.True(olderList.Count < 2000);
            Assert.Equal("newer", newer);
            Assert.Single(newerList);
        }

        [Fact]
        public void SizesAreSummedAndFormattedInSteps()
        {
            string a = Ui.Write(root, "a", "abc", DateTime.Now), b = Ui.Write(root, "b", "de", DateTime.Now);
            // 3 + 2 bytes gives 5, with the missing file adding nothing.
            Assert.Equal(5, fu.GetFileSize(new[] { a, b, Path.Combine(root, "missing") }));

            Assert.Equal("1023 bytes", fu.FormatSizeString(1023));
            Assert.Equal("1 KB", fu.FormatSizeString(1024));
            Assert.Equal("1.5 MB", fu.FormatSizeString(1536 * 1024));
            // 1234567 / 1048576 is about 1.177, shown to two decimals as 1.18.
            Assert.Equal("1.18 MB", fu.FormatSizeString(1234567));
            Assert.Equal("3.25 TB", fu.FormatSizeString(13L << 38));
            // TB is the top unit, so 2048 TB is not carried up any further.
            Assert.Equal("2048 TB", fu.FormatSizeString(2048L << 40));
        }
    }
}
