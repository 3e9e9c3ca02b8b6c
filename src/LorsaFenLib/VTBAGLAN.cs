using System;
using System.Data.SqlClient;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace LorsaFenLib
{
    /// <summary>
    /// The connection settings (the database management screen): server, integrated login, user,
    /// password and database, saved with AyarYaz on OK.
    /// </summary>
    public partial class VTBAGLAN : DevExpress.XtraEditors.XtraForm
    {
        public VTBAGLAN()
        {
            InitializeComponent();
            txtSunucu.Text = AyarlariKaydet.AyarGetir("Sunucu");
            chkTumlesik.Checked = AyarlariKaydet.AyarGetir("Tumlesik") == "1";
            txtKullaniciAdi.Text = AyarlariKaydet.AyarGetir("KullaniciAdi");
            txtParola.Text = AyarlariKaydet.AyarGetir("Parola");
            txtVeriTabani.Text = AyarlariKaydet.AyarGetir("VeriTabani");
        }

        /// <summary>
        /// Connects with the saved settings to the server alone.
        /// </summary>
        public static Baglanti Bagla()
        {
            return Bagla("");
        }

        /// <summary>
        /// Connects with the saved settings to one database on the server.
        /// </summary>
        public static Baglanti Bagla(string VeriTabani)
        {
            return new Baglanti(BaglantiCumlesi(AyarlariKaydet.AyarGetir("Sunucu"), VeriTabani));
        }

        private static string BaglantiCumlesi(string Sunucu, string VeriTabani)
        {
            SqlConnectionStringBuilder cumle = new SqlConnectionStringBuilder();
            cumle.DataSource = Sunucu;
            if (AyarlariKaydet.AyarGetir("Tumlesik") == "1")
                cumle.IntegratedSecurity = true;
            else
            {
                cumle.UserID = AyarlariKaydet.AyarGetir("KullaniciAdi");
                cumle.Password = AyarlariKaydet.AyarGetir("Parola");
            }
            if (VeriTabani != "")
                cumle.InitialCatalog = VeriTabani;
            return cumle.ConnectionString;
        }

        /// <summary>
        /// Runs the batches of the script file, split on its GO lines, in the database, creating
        /// the database first when VeriTabaniOlustur is set, then saves it as VeriTabani. An empty
        /// Sunucu means the saved one. A server that can't be reached throws.
        /// </summary>
        public static void TablolariEkle(string VeriTabani, string Sunucu, string ScriptYolu, bool VeriTabaniOlustur)
        {
            using (SqlConnection baglanti = new SqlConnection(BaglantiCumlesi(Sunucu == "" ? AyarlariKaydet.AyarGetir("Sunucu") : Sunucu, "")))
            {
                baglanti.Open();
                if (VeriTabaniOlustur)
                    new SqlCommand("CREATE DATABASE [" + VeriTabani.Replace("]", "]]") + "]", baglanti).ExecuteNonQuery();
                baglanti.ChangeDatabase(VeriTabani);
                foreach (string parca in Regex.Split(File.ReadAllText(ScriptYolu), @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                {
                    if (parca.Trim() != "")
                        new SqlCommand(parca, baglanti).ExecuteNonQuery();
                }
            }
            AyarlariKaydet.AyarYaz("VeriTabani", VeriTabani);
        }

        private void AyarlariYaz()
        {
            AyarlariKaydet.AyarYaz("Sunucu", txtSunucu.Text);
            AyarlariKaydet.AyarYaz("Tumlesik", chkTumlesik.Checked ? "1" : "0");
            AyarlariKaydet.AyarYaz("KullaniciAdi", txtKullaniciAdi.Text);
            AyarlariKaydet.AyarYaz("Parola", txtParola.Text);
            AyarlariKaydet.AyarYaz("VeriTabani", txtVeriTabani.Text);
        }

        private void btnTamam_Click(object sender, EventArgs e)
        {
            AyarlariYaz();
            DialogResult = DialogResult.OK;
        }

        private void btnVeriTabaniOlustur_Click(object sender, EventArgs e)
        {
            if (txtVeriTabani.Text == string.Empty)
            {
                MesajKutusu.Goster("Veri tabanı alanı boş geçilemez", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                AyarlariYaz();
                TablolariEkle(txtVeriTabani.Text, "", Path.Combine(Application.StartupPath, "SQL", "SCRIPT.sql"), true);
                MesajKutusu.Goster("Veri tabanı oluşturuldu", "Mesaj", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MesajKutusu.Goster("Hata:" + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
