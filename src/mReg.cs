/*
 * Checks a five-character registration code against a checksum of the device owner name, which is
 * read when the object is built.
 */
using System;
using Microsoft.WindowsMobile.Status;
using System.Windows.Forms;


namespace VokabeltrainerPPC
{
    class mReg
    {
        private string Benutzername;
        private string Code;

        public mReg(string pCode)
        {
            Benutzername = SystemState.OwnerName;

            Code = pCode;
        }

        public bool Valid()
        {
            int Summe = 0;

            string BName = Benutzername;
            // Names longer than ten characters are cut to their first and last five, so a
            // 12-character ABCDEFGHIJKL is summed as ABCDEHIJKL.
            if (Benutzername.Length > 10)
            {
                BName = BName.Substring(0, 5);
                BName += Benutzername.Substring(Benutzername.Length - 5,5);
            }
            foreach (char BBuchstabe in BName)
            {
                Summe += (Int32)BBuchstabe;
            }
            // A code that is not exactly five characters, or that Convert cannot parse, leads to
            // false instead of an exception.
            try
            {
                if (Code.Length == 5)
                {
                    int rcode = Convert.ToInt32(Code);
                    return rcode == (12923 + (13 * Summe));

                }
            }
            catch { }

            return false;
        }
    }
}
