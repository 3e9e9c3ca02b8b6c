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
        public static void Cagir(object Nesne, string Metot, object Arguman = null)
        {
            try
            {
                Nesne.GetType().GetMethod(Metot, Ozel).Invoke(Nesne, new object[] { Nesne, Arguman ?? EventArgs.Empty });
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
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
