using System;
using System.IO;

namespace VokabeltrainerPPC.Tests
{
    /// <summary>
    /// Makes boxes in the data folder under names of this test alone, and removes them again.
    /// </summary>
    public class Testkasten : IDisposable
    {
        protected readonly string Name = "Test " + Guid.NewGuid().ToString("N").Substring(0, 8);

        public Testkasten()
        {
            Directory.CreateDirectory(mTools.Datapfad);
        }

        /// <summary>
        /// A box "Deutsch -> Englisch" with the pairs given as "word=answer", saved under Name.
        /// </summary>
        internal Vokabelkasten Neu(params string[] pPaare)
        {
            mTools.NeuerVokabelkasten(Name, "Deutsch", "Englisch");
            Vokabelkasten vk = mTools.GibVokabelkasten(Name);
            foreach (string paar in pPaare)
            {
                Vokabelkasten.VokabelnRow row = vk.Vokabeln.NewVokabelnRow();
                row.Sprache1 = paar.Split('=')[0];
                row.Sprache2 = paar.Split('=')[1];
                vk.Vokabeln.AddVokabelnRow(row);
            }
            mTools.SchreibeVokabelkasten(vk, Name);
            return vk;
        }

        public void Dispose()
        {
            foreach (string datei in Directory.GetFiles(mTools.Datapfad, "Test *"))
                File.Delete(datei);
        }
    }
}
