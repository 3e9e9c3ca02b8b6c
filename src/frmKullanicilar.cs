/*
 * Adds a user to tblUser from the two text boxes after checking that neither is empty. It reports
 * success, a missing field or a database error in a message box, and it clears the fields only
 * after a successful insert.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using LorsaFenLib;

namespace LorsaFen
{
    /// <summary>
    /// Defines users: each save adds one to tblUser.
    /// </summary>
    public partial class frmKullanicilar : DevExpress.XtraEditors.XtraForm
    {
        public frmKullanicilar()
        {
            InitializeComponent();
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // Database errors are caught here and shown in a message box rather than left to
            // escape the click handler.
            try
            {
                // Only an exactly empty string is rejected: a code or password made of spaces is
                // saved. The code is checked first, so one warning shows at a time.
                if (txtKullaniciKodu.Text != string.Empty)
                {
                    if (txtParola.Text != string.Empty)
                    {
                        // The value TekDeger returns is ignored here. No duplicate check is made:
                        // saving the same code twice succeeds unless the table itself refuses it.
                        Genel.baglanti.TekDeger("INSERT INTO tblUser(KullaniciKodu,Parola) VALUES(@KullaniciKodu,@Parola)", new SqlParameter[] {
                            Genel.baglanti.SetParameter("@KullaniciKodu", SqlDbType.VarChar, txtKullaniciKodu.Text),
                            Genel.baglanti.SetParameter("@Parola", SqlDbType.VarChar, txtParola.Text)
                        }, false);
                        MesajKutusu.Goster("Kullanıcı kaydedildi", "Mesaj", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // The fields are cleared only on success, so the next user can be typed
                        // in. After an error they keep their values for correction.
                        txtKullaniciKodu.Text = string.Empty;
                        txtParola.Text = string.Empty;
                    }
                    else
                        MesajKutusu.Goster("Parola alanı boş geçilemez", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                    MesajKutusu.Goster("Kullanıcı kodu alanı boş geçilemez", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception ex)
            {
                // The exception's message is shown after a "Hata:" prefix.
                MesajKutusu.Goster("Hata:" + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
