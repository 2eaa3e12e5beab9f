namespace PelroTro
{
    using System.Text;
    using System.IO;
    
    #if TEST
    using NUnit.Framework;
    #endif

    public sealed class FM_seqRead {
        int m_FileLength = 0;
        bool m_isNET = false;
        private StringReader NETZwi;
        private bool m_EoF;
        #region "Properties"
        public bool EoF {
            get { return m_EoF; }
        }

        #endregion

        public FM_seqRead(string sFileName) {
            StreamReader MyFileObjectNET = new StreamReader(sFileName, Encoding.GetEncoding(1252));
            string sAll = MyFileObjectNET.ReadToEnd();

            m_FileLength = sAll.Length;
            MyFileObjectNET.Close();
            NETZwi = new StringReader(sAll);
            m_isNET = true;
        }

        public void Schließen() {
            if (m_isNET) {
                NETZwi.Close();
                m_isNET = false;
            }
            m_EoF = true;
        }

        ~FM_seqRead() {
            if (m_isNET) {
                NETZwi.Close();
            }
        }

        public string Input {
            get {
                string strZwi = NETZwi.ReadLine();
                if (strZwi == null) {
                    m_EoF = true;
                }
                return strZwi;
            }
        }

        public int Length {
            get { return m_FileLength; }
        }
    }
}
