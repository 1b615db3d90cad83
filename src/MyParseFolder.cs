/*
 * Lists the files matching a mask in a folder and all its subfolders, either directly or on a
 * background thread whose result the callback gets through EndInvoke.
 */
using System;
using System.IO;

namespace ConvToGis
{
    public class MyParseFolder
    {
        public delegate string[] dgtGetFilesFromPathToMask(string _strPath, string _strMask);

        public static void ParseFolder(string _strPath, string _strMask, AsyncCallback _clb)
        {
            // A missing folder starts nothing, so the callback is never called.
            if (Directory.Exists(_strPath))
            {
                var instDel = new dgtGetFilesFromPathToMask(GetFilesFromPathToMask);
                instDel.BeginInvoke(_strPath, _strMask, _clb, instDel);
            }
        }

        public static string[] GetFilesFromPathToMask(string _strPath, string _strMask)
            => Directory.GetFiles(_strPath, _strMask, SearchOption.AllDirectories);
    }
}
