/*
 * Shows a standard message box with the given text, caption, buttons and icon, and returns the
 * button pressed.
 */
using System.Windows.Forms;

namespace LorsaFenLib
{
    public static class MesajKutusu
    {
        public static DialogResult Goster(string Mesaj, string Baslik, MessageBoxButtons Dugmeler = MessageBoxButtons.OK, MessageBoxIcon Simge = MessageBoxIcon.None)
        {
            return MessageBox.Show(Mesaj, Baslik, Dugmeler, Simge);
        }
    }
}
