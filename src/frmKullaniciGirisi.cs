/*
 * Checks the entered user code and password by counting the rows in tblUser that match both. On a
 * match it stores the code in Genel.KullaniciKodu and closes with OK; otherwise it warns and stays
 * open.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using LorsaFenLib;

namespace LorsaFen
{
    /// <summary>
    /// The login: the user code and password are checked against tblUser. OK sets
    /// Genel.KullaniciKodu; Cancel ends the program.
    /// </summary>
    public partial class frmKullaniciGirisi : DevExpress.XtraEditors.XtraForm
    {
        public frmKullaniciGirisi()
        {
            InitializeComponent();
        }

        private void btnGiris_Click(object sender, EventArgs e)
        {
            // Both values go in as parameters, so quotes in the input cannot change the query
            // text.
            int kayit = Convert.ToInt32(Genel.baglanti.TekDeger("SELECT count(*) FROM tblUser WHERE KullaniciKodu=@KullaniciKodu AND Parola=@Parola", new SqlParameter[] {
                Genel.baglanti.SetParameter("@KullaniciKodu", SqlDbType.VarChar, txtKullaniciKodu.Text),
                Genel.baglanti.SetParameter("@Parola", SqlDbType.VarChar, txtParola.Text)
            }, false));
            // Any count above zero passes, so two identical rows still log in.
            if (kayit > 0)
            {
                // The code is stored before DialogResult is set, so a caller reading it after
                // ShowDialog returns already finds it.
                Genel.KullaniciKodu = txtKullaniciKodu.Text;
                DialogResult = DialogResult.OK;
            }
            else
            {
                // The typed values are kept so the user can correct them and try again.
                MesajKutusu.Goster("Kullanıcı kodu veya parola hatalı", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
