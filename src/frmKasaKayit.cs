/*
 * Records one cash-register movement typed into this form's editors. The constructors stamp the
 * current time and, when given a card ID, preset a patient source. Clicking the source description
 * opens a picker chosen by the source type, which stores the picked record's ID in the description
 * editor's Tag and its name in its Text. Changing the source type clears that pair. Saving checks
 * the required fields in a fixed order and inserts a row built straight from the editors' text,
 * not from the bound dataset, then closes the form.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using LorsaFenLib;

namespace LorsaFen
{
    public partial class frmKasaKayit : Form
    {
        public frmKasaKayit()
        {
            InitializeComponent();
            // Replaces the fixed value that the designer puts into the date editor.
            tarihDateEdit.EditValue = DateTime.Now;
        }

        /// <summary>
        /// Opens the form for a given card, treated as a patient income entry.
        /// </summary>
        public frmKasaKayit(int id)
        {
            InitializeComponent();
            tarihDateEdit.EditValue = DateTime.Now;

            // Zero or a negative ID skips the lookup, so the form behaves like the parameterless
            // constructor.
            if (id > 0)
            {
                DataTable dt_Hasta = new DataTable();
                // Columns 0, 1 and 2 of the result are the card's ID, first name and last name,
                // which the loop below reads by position.
                Genel.baglanti.dtVeriDoldur(dt_Hasta, "SELECT ID,Ad,Soyad FROM tblKart WHERE ID=@ID",
                    new SqlParameter[] { Genel.baglanti.SetParameter("@ID", SqlDbType.Int, id) }, false);

                // The source type is set before the fields that its change handler resets, so the
                // later assignments stand whether or not that handler runs.
                islemKaynagiTipiTextEdit.Text = "Hasta";
                islemTuruTextEdit.Text = "Gelir";
                islemTuruTextEdit.Enabled = false;

                // If no row matches, Tag stays null and the description stays empty, so saving
                // later warns about the blank description. If several rows come back, the last one
                // wins.
                foreach (DataRow drow in dt_Hasta.Rows)
                {
                    islemKaynagiAciklamaTextEdit.Tag = drow[0];
                    islemKaynagiAciklamaTextEdit.Text = drow[1] + " " + drow[2];
                }

            }
        }

        /// <summary>
        /// Only "Hasta", "Masraf" and "Laboratuvar" open a picker. Each fills Tag with the chosen
        /// record's ID, only when the dialog returns OK.
        /// </summary>
        private void islemKaynagiAciklamaTextEdit_Click(object sender, EventArgs e)
        {
            switch (islemKaynagiTipiTextEdit.Text)
            {
                case "Hasta":
                    frmCariListe frm = new frmCariListe();
                    frm.KartTuru = "Hasta";
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        islemKaynagiAciklamaTextEdit.Tag = frm.KartID;
                        islemKaynagiAciklamaTextEdit.Text = frm.KartAciklama;
                    }
                    // A form shown with ShowDialog is hidden, not disposed, on close, so its
                    // results are read first and it is disposed here.
                    frm.Dispose();
                    // Runs even if the picker was cancelled, so choosing to pick a patient always
                    // locks the entry as income.
                    islemTuruTextEdit.Text = "Gelir";
                    islemTuruTextEdit.Enabled = false;
                    break;

                case "Masraf":
                    frmSabitListe frmSabit = new frmSabitListe();
                    frmSabit.SabitTipi = "Masraf";
                    if (frmSabit.ShowDialog() == DialogResult.OK)
                    {
                        islemKaynagiAciklamaTextEdit.Tag = frmSabit.SabitID;
                        islemKaynagiAciklamaTextEdit.Text = frmSabit.Deger;
                    }
                    frmSabit.Dispose();
                    break;

                case "Laboratuvar":
                    frmLabListe frmLab = new frmLabListe();
                    if (frmLab.ShowDialog() == DialogResult.OK)
                    {
                        islemKaynagiAciklamaTextEdit.Tag = frmLab.LabID;
                        islemKaynagiAciklamaTextEdit.Text = frmLab.Unvan;
                    }
                    frmLab.Dispose();
                    break;

                // Other source types open nothing; their description is free text and Tag stays
                // null, which saving turns into 0.
                default:
                    break;
            }
        }

        /// <summary>
        /// Each check runs only if the one before passed, so the user sees one warning at a time,
        /// starting with the date.
        /// </summary>
        private void barButtonKaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (tarihDateEdit.EditValue != null)
                {
                    if (islemTipiTextEdit.Text != string.Empty)
                    {
                        if (islemKaynagiTipiTextEdit.Text != string.Empty)
                        {
                            if (islemKaynagiAciklamaTextEdit.Text != string.Empty)
                            {
                                if (islemTuruTextEdit.Text != string.Empty)
                                {
                                    // This compares text, not the number: only the exact spellings
                                    // "0" and "0," are refused. Convert.ToDecimal parses with the
                                    // current culture, and unparsable text ends in the catch block
                                    // below.
                                    if (islemTutariSpinEdit.Text != "0" && islemTutariSpinEdit.Text != "0,")
                                    {
                                        // A null Tag becomes 0, so a source with no picked record
                                        // is saved with source ID 0.
                                        if (islemKaynagiAciklamaTextEdit.Tag == null)
                                        {
                                            islemKaynagiAciklamaTextEdit.Tag = 0;
                                        }

                                        // The cash name is always the constant "Günlük Kasa"; the
                                        // hidden kasa editor is not read.
                                        Genel.baglanti.TekDeger("INSERT INTO tblKasaHareket(tarih,kasa,islemTipi,islemKaynagiTipi,islemKaynagiID,islemKaynagiAciklama,islemTuru,islemTutari,aciklama) VALUES(@tarih,@kasa,@islemTipi,@islemKaynagiTipi,@islemKaynagiID,@islemKaynagiAciklama,@islemTuru,@islemTutari,@aciklama)",
                                          new SqlParameter[] {
                                          Genel.baglanti.SetParameter("@tarih", SqlDbType.DateTime, tarihDateEdit.EditValue),
                                          Genel.baglanti.SetParameter("@kasa", SqlDbType.VarChar, "Günlük Kasa"),
                                          Genel.baglanti.SetParameter("@islemTipi", SqlDbType.VarChar, islemTipiTextEdit.Text),
                                          Genel.baglanti.SetParameter("@islemKaynagiTipi", SqlDbType.VarChar, islemKaynagiTipiTextEdit.Text),
                                          Genel.baglanti.SetParameter("@islemKaynagiID", SqlDbType.BigInt, islemKaynagiAciklamaTextEdit.Tag),
                                          Genel.baglanti.SetParameter("@islemKaynagiAciklama", SqlDbType.VarChar, islemKaynagiAciklamaTextEdit.Text),
                                          Genel.baglanti.SetParameter("@islemTuru", SqlDbType.VarChar, islemTuruTextEdit.Text),
                                          Genel.baglanti.SetParameter("@islemTutari", SqlDbType.Decimal, Convert.ToDecimal(islemTutariSpinEdit.Text)),
                                          Genel.baglanti.SetParameter("@aciklama", SqlDbType.VarChar, aciklamaTextEdit.Text)
                                          }, false
                                        );

                                        MesajKutusu.Goster("Kayıt işlemi başarılı", "Kayıt", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        // Closing happens only after a successful insert; a
                                        // failure keeps the form open with its input intact.
                                        Close();
                                    }
                                    else
                                    {
                                        MesajKutusu.Goster("İşlem Tutarı 0 olamaz", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    }
                                }
                                else
                                {
                                    MesajKutusu.Goster("İşlem Türü alanı boş geçilemez", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                            else
                            {
                                MesajKutusu.Goster("İşlem Kaynağı Açıklama alanı boş geçilemez", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        else
                        {
                            MesajKutusu.Goster("İşlem Kaynağı Tipi alanı boş geçilemez", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        MesajKutusu.Goster("İşlem tipi alanı boş geçilemez", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    MesajKutusu.Goster("Tarih alanı boş geçilemez", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

            }
            catch (Exception ex)
            {
                // Any exception from parsing or the database call is shown as a message instead of
                // propagating.
                MesajKutusu.Goster("Hata:" + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void barBtnIptal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Closes without writing anything.
            Close();
        }

        /// <summary>
        /// Clears the picked source so an ID chosen under one type can't be saved under another. It
        /// also unlocks and blanks the income/expense choice that a patient source may have locked.
        /// </summary>
        private void islemKaynagiTipiTextEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            islemKaynagiAciklamaTextEdit.Tag = null;
            islemKaynagiAciklamaTextEdit.Text = string.Empty;

            islemTuruTextEdit.Enabled = true;
            islemTuruTextEdit.Text = string.Empty;
        }




    }
}
