using System;
using System.IO;
using System.Windows.Forms;

namespace au.com.daldalio.OnTheSync
{
    public partial class FileListForm : Form
    {
        private string[] arrFileList = null;

        /// <summary>
        /// Shows the files to copy or move. Copy (or Move) returns Yes, Delete deletes the listed
        /// files and returns Abort, Cancel and the close box return Cancel.
        /// </summary>
        public FileListForm(string[] arrFileList, bool blnMoveFiles, FileUtilities fu)
        {
            InitializeComponent();

            this.arrFileList = (string[])arrFileList.Clone();
            Array.Sort(this.arrFileList);

            this.btnCopy.Text = blnMoveFiles ? "&Move" : "&Copy";
            this.txtFileList.Text = string.Join(Environment.NewLine, this.arrFileList);
            this.lblSummary.Text = this.arrFileList.Length + " files, total size " +
                fu.FormatSizeString(fu.GetFileSize(this.arrFileList)) + ".";
        }

        /// <summary>
        /// After one confirmation, deletes the listed files, clearing their attributes first. A
        /// file that cannot be deleted is logged and the rest are still deleted.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, "Delete these " + arrFileList.Length + " files?", "Delete Files",
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                return;

            foreach (string strFile in arrFileList)
            {
                try
                {
                    File.SetAttributes(strFile, FileAttributes.Normal);
                    File.Delete(strFile);
                }
                catch (Exception exc)
                {
                    Program.LogException(new Exception(
                        "Exception when deleting file \"" + strFile + "\".", exc));
                }
            }

            this.DialogResult = DialogResult.Abort;
        }
    }
}
