/*
 * Converts a list of S-57 files to .sit maps on a background thread, using the toolkit conversion
 * control one file at a time. The public LoadS57ToMap starts the work through BeginInvoke. The
 * private overload groups the inputs by parent directory and raises a progress event before each
 * file. Each output goes into the one output folder under the input's base name.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace ConvToGis
{
    public class MyLoadS57ToMap
    {
        public delegate void dgtLoadS57ToMap(List<string> _listPaths, string _strOutPath);
        public delegate void dgtLoadS57ToMapProgress(int _nProgress, string _strPath);

        public event dgtLoadS57ToMapProgress LoadS57ToMapProgress;

        private readonly AxaxGisToolKit.AxaxMapDataConversion m_axMapDataConversion;

        public MyLoadS57ToMap(AxaxGisToolKit.AxaxMapDataConversion _axMapDataConversion)
        {
            m_axMapDataConversion = _axMapDataConversion;
        }

        /// <summary>
        /// The delegate is passed as the async state, so the callback can cast it back and call
        /// EndInvoke.
        /// </summary>
        public void LoadS57ToMap(List<string> _listInFile, string _strOutPath, AsyncCallback _clb)
        {
            var instDel = new dgtLoadS57ToMap(LoadS57ToMap);
            instDel.BeginInvoke(_listInFile, _strOutPath, _clb, instDel);
        }

        private void LoadS57ToMap(List<string> _listPaths, string _strOutPath)
        {
            var dictPaths = new Dictionary<string, List<string>>();

            foreach (var strPath in _listPaths)
            {
                var strPar = Path.GetDirectoryName(strPath);

                if (!dictPaths.ContainsKey(strPar))
                    dictPaths.Add(strPar, new List<string>());

                dictPaths[strPar].Add(strPath);
            }

            var nCount = 0;
            foreach (var strPar in dictPaths.Keys)
            {
                foreach (var strNameFile in dictPaths[strPar])
                {
                    // Raised on the worker thread before the file is converted; with three inputs
                    // the values are 33, 66 and 100.
                    LoadS57ToMapProgress?.Invoke((++nCount * 100) / _listPaths.Count, strNameFile);
                    var strName = Path.GetFileNameWithoutExtension(strNameFile);
                    var strOutPath = Path.ChangeExtension(Path.Combine(_strOutPath, strName), ".sit");
                    m_axMapDataConversion.LoadS57ToMap(strNameFile, ref strOutPath, "S57navy.rsc", strName, 0);
                }
            }
        }
    }
}
