using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace LorsaFen.Tests
{
    /// <summary>
    /// Reaches the forms' private controls and handlers, and answers the message boxes that
    /// MesajKutusu opens.
    /// </summary>
    public static class Yardimci
    {
        private const BindingFlags Ozel = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        public static T Alan<T>(object Nesne, string Ad)
        {
            for (Type tip = Nesne.GetType(); tip != null; tip = tip.BaseType)
            {
                FieldInfo alan = tip.GetField(Ad, Ozel);
                if (alan != null)
                    return (T)alan.GetValue(Nesne);
            }
            throw new ArgumentException(Ad);
        }

        /// <summary>
        /// Calls an event handler as its event would, with the given event arguments.
        /// </summary>
        public static void Cagir(object Nesne, string Metot, object Arguman)
        {
            try
            {
                Type tip = Nesne.GetType();
                while (tip.GetMethod(Metot, Ozel) == null)
                    tip = tip.BaseType;
                tip.GetMethod(Metot, Ozel).Invoke(Nesne, new object[] { Nesne, Arguman });
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Clicks a ribbon or bar button as a user does.
        /// </summary>
        public static List<string> Tikla(object Form, string Dugme, params DialogResult[] Cevaplar)
        {
            return Yanitla(() => Alan<DevExpress.XtraBars.BarItem>(Form, Dugme).PerformClick(), Cevaplar);
        }

        /// <summary>
        /// Closes the form, answering Yes if it asks about an unsaved record.
        /// </summary>
        public static void Kapat(Form Form)
        {
            Yanitla(() => Form.Close(), DialogResult.Yes);
            Form.Dispose();
        }

        /// <summary>
        /// Runs the action while a dialog of type T may open: when it does, Secim runs on it, as the
        /// user's choice there.
        /// </summary>
        public static void Diyalogda<T>(Action Eylem, Action<T> Secim) where T : Form
        {
            using (Timer zamanlayici = new Timer())
            {
                zamanlayici.Interval = 20;
                zamanlayici.Tick += delegate
                {
                    foreach (Form form in Application.OpenForms)
                    {
                        if (form is T diyalog && form.Visible)
                        {
                            zamanlayici.Stop();
                            Secim(diyalog);
                            break;
                        }
                    }
                };
                zamanlayici.Start();
                Eylem();
            }
        }

        /// <summary>
        /// Runs the action; each message box that opens meanwhile is answered with the next of the
        /// answers (the last one repeats), and its text is returned in the order shown.
        /// </summary>
        public static List<string> Yanitla(Action Eylem, params DialogResult[] Cevaplar)
        {
            List<string> mesajlar = new List<string>();
            HashSet<Form> yanitlanan = new HashSet<Form>();
            using (Timer zamanlayici = new Timer())
            {
                zamanlayici.Interval = 20;
                zamanlayici.Tick += delegate
                {
                    foreach (Form form in Application.OpenForms)
                    {
                        FieldInfo metin = form.GetType().GetField("msgbox_text", Ozel);
                        if (metin != null && form.Visible && yanitlanan.Add(form))
                        {
                            mesajlar.Add((string)metin.GetValue(form));
                            form.DialogResult = Cevaplar.Length == 0 ? DialogResult.OK : Cevaplar[Math.Min(mesajlar.Count, Cevaplar.Length) - 1];
                            break;
                        }
                    }
                };
                zamanlayici.Start();
                Eylem();
            }
            return mesajlar;
        }
    }
}
