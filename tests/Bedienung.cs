using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace VokabeltrainerPPC.Tests
{
    /// <summary>
    /// Plays the user while the program waits in a modal dialog: a timer looks at the open forms,
    /// answers a message box with the next queued result (OK when none is left) and keeps its
    /// text, and runs the action registered for a form's type once on each new form of it.
    /// </summary>
    class Bedienung : IDisposable
    {
        public readonly List<string> Meldungen = new List<string>();
        private readonly Queue<DialogResult> antworten;
        private readonly Dictionary<Type, Action<Form>> aktionen = new Dictionary<Type, Action<Form>>();
        private readonly HashSet<Form> erledigt = new HashSet<Form>();
        private readonly Timer timer = new Timer();
        private Exception fehler;

        public Bedienung(params DialogResult[] pAntworten)
        {
            antworten = new Queue<DialogResult>(pAntworten);
            timer.Interval = 50;
            timer.Tick += Tick;
            timer.Start();
        }

        public Bedienung Bei<T>(Action<T> pAktion) where T : Form
        {
            aktionen[typeof(T)] = f => pAktion((T)f);
            return this;
        }

        private void Tick(object sender, EventArgs e)
        {
            foreach (Form f in new List<Form>(System.Linq.Enumerable.Cast<Form>(Application.OpenForms)))
            {
                Action<Form> aktion;
                if (!f.Visible || erledigt.Contains(f))
                    continue;
                if (f.GetType().Name == "MessageBoxForm")
                {
                    erledigt.Add(f);
                    Meldungen.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                    f.DialogResult = antworten.Count > 0 ? antworten.Dequeue() : DialogResult.OK;
                }
                else if (aktionen.TryGetValue(f.GetType(), out aktion))
                {
                    erledigt.Add(f);
                    // Posted, so that a dialog the action opens does not run inside this tick.
                    // A failed action closes its form and is thrown again by Dispose.
                    f.BeginInvoke((MethodInvoker)delegate
                    {
                        try { aktion(f); }
                        catch (Exception ex) { fehler = fehler ?? ex; f.Close(); }
                    });
                }
            }
        }

        public void Dispose()
        {
            timer.Dispose();
            if (fehler != null)
                throw new Exception("Aktion im Dialog fehlgeschlagen", fehler);
        }

        /// <summary>A private field of a form, such as a control.</summary>
        public static T Feld<T>(object pObjekt, string pName)
        {
            for (Type t = pObjekt.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo fi = t.GetField(pName, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (fi != null)
                    return (T)fi.GetValue(pObjekt);
            }
            throw new MissingFieldException(pName);
        }

        /// <summary>Clicks a menu item or a control of a form, as the user does.</summary>
        public static void Klick(object pForm, string pName)
        {
            object o = Feld<object>(pForm, pName);
            if (o is MenuItem)
                ((MenuItem)o).PerformClick();
            else
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { EventArgs.Empty });
        }

        /// <summary>Calls a private event handler of the program, as its control would.</summary>
        public static void Ereignis(object pObjekt, string pHandler, EventArgs pArgs)
        {
            pObjekt.GetType().GetMethod(pHandler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pObjekt, new object[] { pObjekt, pArgs });
        }

        /// <summary>Lets the program handle what waits for it until pFertig holds, 10 s at most.</summary>
        public static void WartenBis(Func<bool> pFertig)
        {
            DateTime ende = DateTime.Now.AddSeconds(10);
            while (!pFertig() && DateTime.Now < ende)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }
    }
}
