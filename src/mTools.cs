using System;
using System.Collections.Generic;
using System.IO;

namespace VokabeltrainerPPC
{
    /// <summary>
    /// The store of the boxes: one file a box in the data folder, holding the box's own XML.
    /// </summary>
    static class mTools
    {
        private const string Endung = ".xml";

        public static string Datapfad
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "VokabeltrainerPPC"); }
        }

        /// <summary>
        /// The names of the boxes in the data folder, read afresh on each call, in name order.
        /// </summary>
        public static List<string> Kästen
        {
            get
            {
                List<string> kästen = new List<string>();
                if (Directory.Exists(Datapfad))
                {
                    foreach (string datei in Directory.GetFiles(Datapfad, "*" + Endung))
                    {
                        kästen.Add(Path.GetFileNameWithoutExtension(datei));
                    }
                }
                kästen.Sort(StringComparer.CurrentCultureIgnoreCase);
                return kästen;
            }
        }

        private static string Dateiname(string pName)
        {
            return Path.Combine(Datapfad, pName + Endung);
        }

        public static void NeuerVokabelkasten(string pName, string pSprache1, string pSprache2)
        {
            Vokabelkasten vk = new Vokabelkasten();
            vk.Sprachen.AddSprachenRow(pSprache1, pSprache2);
            SchreibeVokabelkasten(vk, pName);
        }

        public static Vokabelkasten GibVokabelkasten(string pName)
        {
            Vokabelkasten vk = new Vokabelkasten();
            vk.ReadXml(Dateiname(pName));
            return vk;
        }

        public static void SchreibeVokabelkasten(Vokabelkasten pVokabelkasten, string pName)
        {
            pVokabelkasten.WriteXml(Dateiname(pName));
        }

        public static void LöscheVokabelkasten(string pName)
        {
            File.Delete(Dateiname(pName));
        }
    }
}
