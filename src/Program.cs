/*
 * Starts the Windows Forms application and prepares its database before any user can log in. It
 * applies the saved skin, and if the setup flag is not "1" it offers either to write default
 * server settings and run the bundled SQL script, or to open the VTBAGLAN settings dialog. It then
 * connects, loops until the configured database really exists on the server, marks setup as done,
 * and makes sure tblUser has at least one row. Finally it shows the login form and the main menu
 * in turn until login is cancelled, and every path ends the process with exit code -1.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.UserSkins;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using LorsaFenLib;
using System.Data.SqlClient;

namespace LorsaFen
{
    static class Program
    {
        /// <summary>
        /// Windows Forms dialogs and the message loop need a single-threaded apartment.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // This must run before the first window is created, or it throws.
            Application.SetCompatibleTextRenderingDefault(false);
            DevExpress.UserSkins.BonusSkins.Register();
            DevExpress.UserSkins.OfficeSkins.Register();

            AyarlariKaydet.ProgramAdi = "LorsaFen";
            string Skin = AyarlariKaydet.AyarGetir("Skin");
            // An empty setting means no skin was saved, so the default Whiteprint skin is used.
            if (Skin != "")
                DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel.SkinName = Skin;
            else
                DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel.SkinName = "Whiteprint";

            // Any value other than "1", including an empty one, counts as a first run.
            if (AyarlariKaydet.AyarGetir("AyarlarYapildi") != "1")
            {
                DialogResult dlgSoru = MesajKutusu.Goster("Program ilk defa çalıştırılıyor ve/veya ayarlar henüz yapılmamış. Kurulum ayarları ile master veritabanını oluşturmak istermisiniz?", "Ayarlar bulunamadı...", MessageBoxButtons.YesNoCancel);
                // The loop lets a failed Yes path fall back to the manual dialog: the catch sets
                // No and continue re-enters the switch.
                while (true)
                {
                    switch (dlgSoru)
                    {
                        case DialogResult.Yes:
                            try
                            {
                                // Defaults to the local SQLEXPRESS instance with integrated login,
                                // e.g. a machine named PC1 gives PC1\SQLEXPRESS.
                                AyarlariKaydet.AyarYaz("Sunucu", Environment.MachineName + @"\SQLEXPRESS");
                                AyarlariKaydet.AyarYaz("Tumlesik", "1");
                                AyarlariKaydet.AyarYaz("KullaniciAdi", "");
                                AyarlariKaydet.AyarYaz("Parola", "");
                                AyarlariKaydet.AyarYaz("VeriTabani", "");
                                string Yol = Application.StartupPath;
                                // Removes the bin\Debug part so a run from the build folder finds
                                // the script in the project folder, e.g. C:\App\bin\Debug becomes
                                // C:\App\SQL\SCRIPT.sql.
                                Yol = Yol.Replace(@"\bin\Debug", "");
                                Yol = Yol + @"\SQL\SCRIPT.sql";
                                VTBAGLAN.TablolariEkle("LorsaFen", "", Yol, true);

                                Genel.baglanti = VTBAGLAN.Bagla();
                                Genel.baglanti.Open();
                                // This only leaves the switch; the break after the switch then
                                // leaves the loop.
                                break;
                            }
                            catch (Exception ex)
                            {
                                MesajKutusu.Goster("Aşağıdaki hata oluştuğundan işlem iptal edildi. " + ex.Message, "Önemli hata!..");
                                dlgSoru = DialogResult.No;
                                continue;
                            }
                        case DialogResult.No:
                            VTBAGLAN vtAyarlari = new VTBAGLAN();
                            // Confirming the dialog goes on to the connection check, and
                            // cancelling it ends the program.
                            if (vtAyarlari.ShowDialog() == DialogResult.OK)
                            { }
                            else
                                goto Son;
                            break;
                        default:
                            goto Son;
                    }
                    break;
                }
            }

            Genel.baglanti = VTBAGLAN.Bagla();
            // Open returns whether the connection succeeded, so a false result stops startup here.
            bool Baglanildi = Genel.baglanti.Open();
            if (!Baglanildi)
            {
                MesajKutusu.Goster("Lütfen konfigurasyon programını çalıştırarak ayarları yapın.", "Ayarlar yapılmamış!");
            }
            else
            {
                int Hata;
                while (true)
                {
                    // Hata is 1 when the database exists and 0 when it is missing; an empty name
                    // skips the server query.
                    Hata = 1;
                    Genel.baglanti.AktifVeriTabani = AyarlariKaydet.AyarGetir("VeriTabani");
                    if (Genel.baglanti.AktifVeriTabani == "")
                        Hata = 0;
                    if (Hata > 0)
                    {
                        // The typed connection string is pointed at the chosen database before its
                        // existence is checked.
                        Properties.Settings.Default.LorsaFenConnectionString = VTBAGLAN.Bagla(Genel.baglanti.AktifVeriTabani).FKMPlusConnectionString;
                        Hata = Convert.ToInt32(Genel.baglanti.TekDeger("if exists(select * from sys.databases where name = @VeriTabani) select 1 else select 0", new SqlParameter[] { new SqlParameter("@VeriTabani", Genel.baglanti.AktifVeriTabani) }, false));
                    }
                    if (Hata == 1)
                        break;
                    else
                    {
                        MesajKutusu.Goster("Master veri tabanı bulunamadı, veri tabanı yönetim ekranına yönlendiriliyorsunuz.", "DİKKAT", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        VTBAGLAN vtAyarlari = new VTBAGLAN();
                        if (vtAyarlari.ShowDialog() == DialogResult.OK)
                        { }
                        else
                            goto Son;
                    }
                }

                // Reached only after the database is confirmed, so the next launch skips the
                // first-run prompt.
                AyarlariKaydet.AyarYaz("AyarlarYapildi", "1");
                Genel.AyarlariOku();

                // Records that the user form was already shown once; if tblUser is still empty on
                // the next pass, the program exits.
                bool liste = false;
                while (true)
                {
                    bool Ciktilar = false;
                    int kt = Convert.ToInt32(Genel.baglanti.TekDeger("SELECT count(*) FROM tblUser"));
                    if (kt <= 0)
                    {
                        if (liste)
                        {
                            MesajKutusu.Goster("Kullanıcı tanımı yapılmadan program açılmaz, lütfen sistem yöneticinizle görüşün.", "HATA", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            Environment.Exit(-1);
                        }
                        liste = true;
                        if (Ciktilar == false)
                        {
                            MesajKutusu.Goster("Hiç kullanıcı tanımlanmamış, kullanıcı tanıtım ekranına yönlendiriliyorsunuz.", "DİKKAT", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            frmKullanicilar pfrmKullanicilar = new frmKullanicilar();
                            pfrmKullanicilar.ShowDialog();
                        }
                    }
                    else
                        break;
                }

                // Set once, before the first login, and not updated when the login form is shown
                // again.
                Genel.LoginDateTime = DateTime.Now;
                // When the main menu closes, the login form is shown again; cancelling the login
                // leaves the loop.
                while (true)
                {
                    frmKullaniciGirisi kullaniciGirisi = new frmKullaniciGirisi();
                    if (kullaniciGirisi.ShowDialog() == DialogResult.OK)
                        Application.Run(new frmAnaMenu());
                    else
                        break;
                }
            }
        Son:
            Environment.Exit(-1);
        }
    }
}
