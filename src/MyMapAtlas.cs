/*
 * Builds or extends a map atlas on a background thread. The public CreateAtlas starts the private
 * overload through BeginInvoke. That overload opens the named atlas file in the folder if it
 * exists and creates it otherwise. It then adds each file under the folder, subfolders included,
 * that matches the mask, and finally closes the atlas.
 */
using axGisToolKit;
using System.IO;

namespace ConvToGis
{
    public class MyMapAtlas
    {
        public delegate void dgtCreateAtlas(string _strPath, string _strMask, string _strAtlasName);

        private readonly AxaxGisToolKit.AxaxMapAtlas m_axMapAtlas;

        public MyMapAtlas(AxaxGisToolKit.AxaxMapAtlas _axMapAtlas)
        {
            m_axMapAtlas = _axMapAtlas;
        }

        public void CreateAtlas(string _strPath, string _strMask, string _strAtlasName,
            System.AsyncCallback _clb)
        {
            var instDel = new dgtCreateAtlas(CreateAtlas);
            instDel.BeginInvoke(_strPath, _strMask, _strAtlasName, _clb, instDel);
        }

        private void CreateAtlas(string _strPath, string _strMask, string _strAtlasName)
        {
            var strAtlasName = Path.Combine(_strPath, _strAtlasName);

            // An existing atlas is reopened, so new files are added to it instead of a new atlas
            // replacing it.
            if (File.Exists(strAtlasName))
                m_axMapAtlas.OpenAtlas(strAtlasName);
            else
                m_axMapAtlas.CreateAtlas(strAtlasName, "AreaList.rsc", TxAtlsType.ATLASPRE);


            try
            {
                foreach (var strFile in MyParseFolder.GetFilesFromPathToMask(_strPath, _strMask))
                    m_axMapAtlas.AddItem(strFile);
            }
            finally
            {
                // Closed even when the search or AddItem throws, so the atlas is not left open.
                m_axMapAtlas.CloseAtlas();
            }
        }
    }
}
