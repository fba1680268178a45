using System.Collections.Generic;
using Microsoft.Win32;

namespace au.com.daldalio.OnTheSync
{
    public class FileTypeList
    {
        private List<string> lstFileTypes = new List<string>();

        /// <summary>
        /// Reads the file types registered on the machine: the sub-keys of HKEY_CLASSES_ROOT that
        /// begin with ".", without the dot and upper-cased, each once.
        /// </summary>
        public FileTypeList()
        {
            foreach (string strKey in Registry.ClassesRoot.GetSubKeyNames())
            {
                if (strKey.StartsWith(".") && strKey.Length > 1)
                    AppendFileType(strKey.Substring(1));
            }
        }

        public string[] GetFileTypeList()
        {
            return lstFileTypes.ToArray();
        }

        public void AppendFileType(string strFileType)
        {
            strFileType = strFileType.Trim().ToUpper();
            if (!lstFileTypes.Contains(strFileType))
                lstFileTypes.Add(strFileType);
        }
    }
}
