/*
 * Asks the user for a folder and returns its path, throwing MyException when the dialog is
 * cancelled or the path is not rooted.
 */
using System.IO;
using System.Windows.Forms;

namespace ConvToGis
{
    public class MySelectFolder
    {
        public static string SelectFolder(string _strDescription)
        {
            var Dlg = new FolderBrowserDialog { Description = _strDescription };

            if (Dlg.ShowDialog() == DialogResult.OK && Path.IsPathRooted(Dlg.SelectedPath))
                return Dlg.SelectedPath;

            throw new MyException();
        }
    }
}
