/*
 * Fills the singleton CSVNAS_Model from command-line arguments once, when the service is
 * constructed, and hands it out through GetModel. Arguments count only when the first is
 * "CSVNASERH": the second is a file path, the third a default coordinate system and the fourth a
 * licensee. GetModel resets two button-enable flags to false on every call.
 */
using System.Windows;
using GalaSoft.MvvmLight;
using RalviNex;

namespace Service
{
    public class MainService : IMainMindowService
    {
        private CSVNAS_Model Model { get; set; }

        public MainService(string[] asCmdLine)
        {
            Model = CSVNAS_Model.getInstance();

            int iLen = asCmdLine.Length;
            // With no arguments a fixed licensee is set, but a first argument other than
            // "CSVNASERH" leaves the model unchanged.
            if (iLen > 0)
            {
                if (asCmdLine[0] == "CSVNASERH")
                {
                    if (iLen > 1)
                    {
                        string sDateiname = asCmdLine[1];
                        System.Text.StringBuilder returnPath = new System.Text.StringBuilder(261);
                        // Expands a possibly short (8.3) path to its long form.
                        WINAPIfm.GetLongPathName(sDateiname, returnPath, 261);
                        Model.CSV_Datei = returnPath.ToString();
                    }

                    if (iLen > 2)
                    { Model.Config.StandardKoordinatenSystem = asCmdLine[2]; }

                    if (iLen > 3)
                    { Model.Lizenznehmer = asCmdLine[3]; }
                }
            }
            else
            { Model.Lizenznehmer = "Ich selbst"; }
        }

        public virtual CSVNAS_Model GetModel()
        {
            Model.Config.pbOKEnabled = false;
            Model.Config.pbLeseBestandEnabled = false;
            return Model;
        }
    }
}
