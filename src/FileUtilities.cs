using System;
using System.Collections;
using System.IO;
using System.Text.RegularExpressions;

namespace au.com.daldalio.OnTheSync
{
    public class FileUtilities
    {
        // The id of the newest listing begun, for the whole program. A listing that sees another
        // id here has been superseded and stops.
        private static volatile string strCurrentListingID = null;

        private Regex rgxFilter = null;
        private bool blnIncludeFolders = false;
        private bool blnIncludeFiles = true;
        private bool blnFullPaths = true;
        private bool blnRecurse = true;
        private bool blnIncludeHidden = true;
        private bool blnIncludeSystem = true;
        private bool blnIncludeTemporary = false;
        private bool blnSkipUnreadableFolders = true;

        /// <summary>
        /// Lists strPath. Keys are the paths relative to strPath, so the list sorts by place in
        /// the folder; values are the full paths built from strPath as given, or the relative
        /// ones. strFilter is null for every file, else a pattern such as "*.MP3" matched against
        /// file names. If a newer listing begins while this one walks, this one stops and sets
        /// strListingID to null.
        /// </summary>
        public SortedList GetDirectoryListing(string strPath, string strFilter, bool blnIncludeFolders,
            bool blnIncludeFiles, bool blnFullPaths, bool blnRecurse, bool blnIncludeHidden,
            bool blnIncludeSystem, bool blnIncludeTemporary, bool blnSkipUnreadableFolders,
            bool blnCaseSensitiveFilter, ref string strListingID)
        {
            strCurrentListingID = strListingID;

            this.rgxFilter = null;
            if (strFilter != null)
                this.rgxFilter = new Regex("^" + Regex.Escape(strFilter).Replace(@"\*", ".*").Replace(@"\?", ".") + "$",
                    blnCaseSensitiveFilter ? RegexOptions.None : RegexOptions.IgnoreCase);
            this.blnIncludeFolders = blnIncludeFolders;
            this.blnIncludeFiles = blnIncludeFiles;
            this.blnFullPaths = blnFullPaths;
            this.blnRecurse = blnRecurse;
            this.blnIncludeHidden = blnIncludeHidden;
            this.blnIncludeSystem = blnIncludeSystem;
            this.blnIncludeTemporary = blnIncludeTemporary;
            this.blnSkipUnreadableFolders = blnSkipUnreadableFolders;

            SortedList sltListing = new SortedList();
            if (!AddFolderListing(sltListing, strPath, "", strListingID))
                strListingID = null;
            return sltListing;
        }

        /// <summary>
        /// Adds the entries of one folder, then walks its sub-folders when asked. Returns false
        /// when the listing has been superseded.
        /// </summary>
        private bool AddFolderListing(SortedList sltListing, string strPath, string strRelative,
            string strListingID)
        {
            string strFolder = (strRelative.Length > 0) ? Path.Combine(strPath, strRelative) : strPath;
            string[] arrFiles;
            string[] arrFolders;
            try
            {
                arrFiles = Directory.GetFiles(strFolder);
                arrFolders = Directory.GetDirectories(strFolder);
            }
            catch
            {
                if (blnSkipUnreadableFolders)
                    return true;
                throw;
            }

            if (blnIncludeFiles)
            {
                foreach (string strFile in arrFiles)
                {
                    string strName = Path.GetFileName(strFile);
                    if (IsIncluded(strFile) && (rgxFilter == null || rgxFilter.IsMatch(strName)))
                        AddEntry(sltListing, strPath, Path.Combine(strRelative, strName));
                }
            }

            foreach (string strSubFolder in arrFolders)
            {
                if (!IsIncluded(strSubFolder))
                    continue;
                string strSubRelative = Path.Combine(strRelative, Path.GetFileName(strSubFolder));
                if (blnIncludeFolders)
                    AddEntry(sltListing, strPath, strSubRelative);
                if (blnRecurse && !AddFolderListing(sltListing, strPath, strSubRelative, strListingID))
                    return false;
            }

            return strCurrentListingID == strListingID;
        }

        private void AddEntry(SortedList sltListing, string strPath, string strRelative)
        {
            sltListing.Add(strRelative, blnFullPaths ? Path.Combine(strPath, strRelative) : strRelative);
        }

        /// <summary>
        /// Applies the hidden, system and temporary choices to a file or folder.
        /// </summary>
        private bool IsIncluded(string strEntry)
        {
            FileAttributes attr;
            try
            {
                attr = File.GetAttributes(strEntry);
            }
            catch
            {
                return false;
            }

            return (blnIncludeHidden || (attr & FileAttributes.Hidden) == 0) &&
                (blnIncludeSystem || (attr & FileAttributes.System) == 0) &&
                (blnIncludeTemporary || (attr & FileAttributes.Temporary) == 0);
        }

        /// <summary>
        /// The total bytes of the listed files that exist.
        /// </summary>
        public long GetFileSize(string[] arrFiles)
        {
            long lngTotal = 0;
            foreach (string strFile in arrFiles)
            {
                if (File.Exists(strFile))
                    lngTotal += new FileInfo(strFile).Length;
            }
            return lngTotal;
        }

        /// <summary>
        /// A size for a person: under 1 KB "N bytes", else KB, MB, GB or TB in steps of 1024 with
        /// up to two decimals, e.g. "1.5 MB".
        /// </summary>
        public string FormatSizeString(long lngBytes)
        {
            if (lngBytes < 1024)
                return lngBytes.ToString() + " bytes";

            string[] arrUnits = new string[] { "KB", "MB", "GB", "TB" };
            double dblSize = lngBytes / 1024.0;
            int i = 0;
            while (dblSize >= 1024 && i < arrUnits.Length - 1)
            {
                dblSize /= 1024;
                i++;
            }
            return dblSize.ToString("0.##") + " " + arrUnits[i];
        }
    }
}
