/*
 * Records work sent to a laboratory: a patient picked through a card list dialog, a send date, a
 * laboratory from a lookup bound to tblLaboratuvar, and teeth chosen on a tooth panel, listed in a
 * grid bound to tblLaboratuvarKayit in the shared dataset. Ribbon buttons switch between a browse
 * state and an entry state by enabling and disabling the entry group and buttons. Insert, update
 * and delete go through Genel.baglanti with SQL parameters, and each is followed by a refill of
 * the record table so the grid matches the database. While the form is active, a one-second timer
 * polls tblLog and refills the tables named there. The grid layout is kept in the registry between
 * sessions.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using LorsaFenLib;

namespace LorsaFen
{
    public partial class frmLaboratuvarKayit : Form
    {
        /// <summary>
        /// Set from the clicked grid row in gridLabKayit_RowClick and reset to 0 after a delete;
        /// barBtnSil_ItemClick reads it to find the record to delete. gridLabKayit_RowUpdated
        /// declares a local id that hides this field.
        /// </summary>
        int id = 0;//id sayısına göre kayıda basılmıs olup olmadığını anlıyoruz 0 ise basılmamış demektir
        public frmLaboratuvarKayit()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so it replaces the Tedavi value the designer code
            // assigns.
            disPaneliLab.KullanimYeri = KullanimYeri.Resim;
        }

        private void frmLaboratuvarKayit_Load(object sender, EventArgs e)
        {
            // The designer layout is written to LabListe_orj before the user's layout is read from
            // LabListe, so the reset button gets the layout as built rather than a customised one.
            // Swapping these two calls would store the user's layout as the original.
            gridLabKayit.SaveLayoutToRegistry("Software\\" + AyarlariKaydet.ProgramAdi + "\\LabListe_orj", DevExpress.Utils.OptionsLayoutBase.FullLayout);
            gridLabKayit.RestoreLayoutFromRegistry("Software\\" + AyarlariKaydet.ProgramAdi + "\\LabListe", DevExpress.Utils.OptionsLayoutBase.FullLayout);
            // Filling tblLaboratuvar gives the lookup its rows. tblLaboratuvarKayit is filled
            // second, and its row count decides the edit button below.
            tblLaboratuvarTableAdapter.Fill(quavirixDataSet.tblLaboratuvar);
            tblLaboratuvarKayitTableAdapter.Fill(quavirixDataSet.tblLaboratuvarKayit);

            #region Hasta yoksa düzenle butonu pasif yapılıyor
                // With no records the edit button is turned off. Otherwise it keeps its designer
                // state, which is enabled.
                if (quavirixDataSet.tblLaboratuvarKayit.Rows.Count == 0)
                    barBtnDuzenle.Enabled = false;
            #endregion
        }

        private void txtEditHasta_Click(object sender, EventArgs e)
        {
            // The list is opened for cards of kind "Hasta". On OK the description becomes the
            // visible text and the card id goes into Tag, which the insert later parses as kartID.
            // On cancel, both the text and the Tag are left unchanged.
            frmCariListe frm = new frmCariListe();
            frm.KartTuru = "Hasta";
            if (frm.ShowDialog() == DialogResult.OK)
            {
                txtEditHasta.Text = frm.KartAciklama;
                txtEditHasta.Tag = frm.KartID;
            }
        }

        private void barBtnYeniKayit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Clears the fields first, then enters the entry state. Save is turned on and new,
            // delete and edit are turned off, so only saving or cancelling stays possible.
            Yenile();
            groupControl1.Enabled = true;
            barBtnKaydet.Enabled = true;
            barBtnYeniKayit.Enabled = false;
            barBtnSil.Enabled = false;
            barBtnDuzenle.Enabled = false;
        }
        //Alanları yeniler
        private void Yenile()
        {
            // The patient text is cleared but its Tag is not, so it still holds the last card id.
            // The date resets to the current time.
            txtEditHasta.Text = string.Empty;
            dateEditTarih.EditValue = DateTime.Now;
            lookUpEdit1.EditValue = null;
            // The selection string is emptied before the panel's Yenile is called, so the panel is
            // refreshed with no teeth selected.
            disPaneliLab.SeciliDisler = "";
            disPaneliLab.Yenile();
        }

        private void barBtnKaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Checks run in the order patient, then laboratory, then teeth. The first empty
                // field shows its warning, and nothing is written to the database.
                if (txtEditHasta.Text != string.Empty)
                {
                    if (lookUpEdit1.EditValue != null)
                    {
                        if (disPaneliLab.SeciliDisler != "")
                        {
                            // firmaID is read from the selected lookup row and kartID from the
                            // patient field's Tag. geldigiTarih is inserted as NULL and is set
                            // later by editing its grid cell, the only editable column.
                            Genel.baglanti.TekDeger("INSERT INTO tblLaboratuvarKayit(firmaID,kartID,tarih,dis,kullanici,geldigiTarih) VALUES(@firmaID,@kartID,@tarih,@dis,@kullanici,NULL)",
                        new SqlParameter[]{Genel.baglanti.SetParameter("@firmaID",SqlDbType.Int,int.Parse(lookUpEdit1.GetColumnValue("firmaID").ToString())),
                                   Genel.baglanti.SetParameter("@kartID",SqlDbType.Int,int.Parse(txtEditHasta.Tag.ToString())),
                                   Genel.baglanti.SetParameter("@tarih",SqlDbType.DateTime,dateEditTarih.EditValue),
                                   Genel.baglanti.SetParameter("@dis",SqlDbType.NVarChar,disPaneliLab.SeciliDisler),                                   

                                   Genel.baglanti.SetParameter("@kullanici",SqlDbType.NVarChar,Genel.KullaniciKodu)
                                  });
                            MesajKutusu.Goster("Laboratuvar kaydı başarılı", "Kayıt", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        

                            // The refill brings in the new row along with its joined columns, such
                            // as Ad and Unvan, before the form returns to the browse state.
                            tblLaboratuvarKayitTableAdapter.Fill(quavirixDataSet.tblLaboratuvarKayit);

                            Yenile();
                            groupControl1.Enabled = false;
                            barBtnKaydet.Enabled = false;
                            barBtnYeniKayit.Enabled = true;
                            barBtnDuzenle.Enabled = true;
                            barBtnSil.Enabled = true;
                        }
                        else 
                        {
                            MesajKutusu.Goster("Gönderilecek diş veya dişleri seçiniz", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); 
                        }
                    }
                    else
                    {
                        MesajKutusu.Goster("Laboratuvar alanı boş geçilemez", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); 
                    }
                }
                else
                {
                    MesajKutusu.Goster("Hasta alanı boş geçilemez", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                
            }
            catch (Exception ex)
            {
                // If parsing or the database call throws, only the message is shown and the form
                // stays in the entry state.
                MesajKutusu.Goster("Hata:" + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void barBtnIptal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Yenile();
            #region Hasta yoksa düzenle butonu pasif yapılıyor
                // Edit is enabled only when records exist. For example, with 0 rows in
                // tblLaboratuvarKayit, Düzenle is disabled after cancelling.
                if (quavirixDataSet.tblLaboratuvarKayit.Rows.Count == 0)
                    barBtnDuzenle.Enabled = false;
                else
                    barBtnDuzenle.Enabled = true;
            #endregion
            groupControl1.Enabled = false;
            barBtnYeniKayit.Enabled = true;
            barBtnKaydet.Enabled = false;
            barBtnSil.Enabled = true;
        }

        private void barBtnSil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // A value of 0 means no row has been clicked since the form opened or since the
                // last delete.
                if (id != 0)
                {
                    DialogResult result = MesajKutusu.Goster("Seçilen laboratuvar kaydını silmek istiyor musunuz?", "Sil", MessageBoxButtons.YesNo,MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        Genel.baglanti.TekDeger("DELETE FROM tblLaboratuvarKayit WHERE labKayitID=@ID", new SqlParameter[]{ Genel.baglanti.SetParameter("@ID",SqlDbType.Int,id)});
                        MesajKutusu.Goster("Kayıt silindi", "Sil", MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
                        // Reset so that a second delete click does not target the row just
                        // removed.
                        id = 0;
                        tblLaboratuvarKayitTableAdapter.Fill(quavirixDataSet.tblLaboratuvarKayit);
                        Yenile();
                    }
              
                }
                else
                {
                    MesajKutusu.Goster("Silinecek kayıt seçiniz", "Sil", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); 
                }
 
            }
            catch (Exception ex)
            {
                MesajKutusu.Goster("Hata:" + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frmLaboratuvarKayit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Save is enabled only in the entry state, so the prompt appears only while a new
            // record is unfinished. Setting e.Cancel to true keeps the form open, and FormClosed,
            // along with its layout save, does not run.
            if (barBtnKaydet.Enabled)
            {
                DialogResult result = MesajKutusu.Goster("Tamamlanmamış kayıt mevcut. Çıkmak istiyor musunuz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    e.Cancel = false;
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        private void gridLabKayit_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                // If the focused row has no labKayitID value, only the tooth panel is cleared. The
                // other fields and id keep their previous values.
                if (gridLabKayit.GetFocusedRowCellValue("labKayitID") == null)
                {
                    disPaneliLab.SeciliDisler = "";
                    disPaneliLab.Yenile();
                    return;
                }
                id = (int)gridLabKayit.GetFocusedRowCellValue("labKayitID");              
                dateEditTarih.EditValue = gridLabKayit.GetFocusedRowCellValue("tarih");
                // The patient is shown as the first and last name joined by a space. The card id
                // goes into Tag so that the edit button can reuse it.
                txtEditHasta.Text = gridLabKayit.GetFocusedRowCellValue("Ad")+" "+gridLabKayit.GetFocusedRowCellValue("Soyad");
                txtEditHasta.Tag = gridLabKayit.GetFocusedRowCellValue("kartID");
                lookUpEdit1.Text = gridLabKayit.GetFocusedRowCellValue("Unvan").ToString();
                // Edit reads the laboratory id from this Tag rather than from the lookup's
                // EditValue.
                lookUpEdit1.Tag = gridLabKayit.GetFocusedRowCellValue("firmaID");
                disPaneliLab.SeciliDisler = gridLabKayit.GetFocusedRowCellValue("dis").ToString();
                disPaneliLab.Yenile();           
            }
            catch (Exception ex)
            {
                MesajKutusu.Goster("Hata:" + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void gridLabKayit_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            try
            {
                // Convert.ToInt32 returns 0 for a null value, which the id > 0 check then skips.
                // Because every other column disallows editing, only geldigiTarih is written back.
                int id = Convert.ToInt32(gridLabKayit.GetFocusedRowCellValue("labKayitID"));
                if (id > 0)
                {
                    Genel.baglanti.TekDeger("UPDATE tblLaboratuvarKayit SET geldigiTarih=@geldigiTarih WHERE labKayitID=@ID",
                        new SqlParameter[] { 
                        Genel.baglanti.SetParameter("@geldigiTarih",SqlDbType.DateTime,gridLabKayit.GetFocusedRowCellValue("geldigiTarih")),
                        Genel.baglanti.SetParameter("@ID",SqlDbType.Int,id)});
                    tblLaboratuvarKayitTableAdapter.Fill(quavirixDataSet.tblLaboratuvarKayit);
                }
            }
            catch (Exception ex)
            {
                MesajKutusu.Goster("Hata:" + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void barBtnDuzenle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The record to update comes from the focused grid row, not from the id field. The
                // values come from the fields that RowClick filled.
                int tabloID = Convert.ToInt32(gridLabKayit.GetFocusedRowCellValue("labKayitID"));
                if (txtEditHasta.Text != string.Empty)
                {
                    // The laboratory check looks at the lookup's Text, which RowClick sets, rather
                    // than at EditValue as the insert does.
                    if (lookUpEdit1.Text != string.Empty)
                    {
                        Genel.baglanti.TekDeger("UPDATE tblLaboratuvarKayit SET firmaID=@firmaID,kartID=@kartID,tarih=@tarih,dis=@dis WHERE labKayitID=@labKayitID",
                            new SqlParameter[]{
                        Genel.baglanti.SetParameter("@firmaID", SqlDbType.Int, lookUpEdit1.Tag),
                        Genel.baglanti.SetParameter("@kartID", SqlDbType.Int, txtEditHasta.Tag),
                        Genel.baglanti.SetParameter("@tarih", SqlDbType.DateTime, dateEditTarih.EditValue),
                        Genel.baglanti.SetParameter("@dis", SqlDbType.NVarChar, disPaneliLab.SeciliDisler),

                        Genel.baglanti.SetParameter("@labKayitID",SqlDbType.Int,tabloID)
                    });
                        MesajKutusu.Goster("Kayıt başarıyla güncellendi", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        tblLaboratuvarKayitTableAdapter.Fill(quavirixDataSet.tblLaboratuvarKayit);
                        Yenile();
                    }
                    else
                    {
                        MesajKutusu.Goster("Laboratuvar alanı boş geçilemez", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); 
                    }
                }
                else
                {
                    MesajKutusu.Goster("Hasta alanı boş geçilemez", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                
            }
            catch (Exception ex)
            {
                MesajKutusu.Goster("Hata:" + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frmLaboratuvarKayit_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The user's layout is stored on close and restored the next time the form loads.
            gridLabKayit.SaveLayoutToRegistry("Software\\" + AyarlariKaydet.ProgramAdi + "\\LabListe", DevExpress.Utils.OptionsLayoutBase.FullLayout);
        }

        private void barBtnLabGorunumuSifirla_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Brings back the snapshot that Load stored under LabListe_orj.
            gridLabKayit.RestoreLayoutFromRegistry("Software\\" + AyarlariKaydet.ProgramAdi + "\\LabListe_orj", DevExpress.Utils.OptionsLayoutBase.FullLayout);
        }

        private void barBtnLabYazdir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // An empty grid is not printed, and no preview opens.
            if (gridLabKayit.RowCount==0)
            {
                return;
            }
            // The link prints the whole grid control. The page is set to landscape and the preview
            // is shown.
            printableComponentLab.Component = this.gridControl1;
            printableComponentLab.CreateDocument();
            printableComponentLab.Landscape = true;
            printableComponentLab.ShowPreview();
        }

        private void tmrYenile_Tick(object sender, EventArgs e)
        {
            // Every tick reads all tabloAd values in tblLog. Each row that names one of the two
            // tables deletes that table's log entries and refills it. Other names are left in the
            // log. If a name appears twice, the delete and refill run twice.
            System.Data.DataTable dt = new System.Data.DataTable();

            Genel.baglanti.dtVeriDoldur(dt, "SELECT tabloAd FROM tblLog", null,false);

            foreach (System.Data.DataRow dr in dt.Rows)
            {
                if (dr[0].ToString() == "tblLaboratuvar")
                {
                    tblLogTableAdapter.Delete(dr[0].ToString());
                    tblLaboratuvarTableAdapter.Fill(quavirixDataSet.tblLaboratuvar);
                }
                if (dr[0].ToString() == "tblLaboratuvarKayit")
                {
                    tblLogTableAdapter.Delete(dr[0].ToString());
                    tblLaboratuvarKayitTableAdapter.Fill(quavirixDataSet.tblLaboratuvarKayit);
                }
            }
        }

        private void frmLaboratuvarKayit_Activated(object sender, EventArgs e)
        {
            // The timer, with a 1000 ms interval, runs only while this form is the active window.
            // Deactivate stops it, so an inactive form does no polling.
            tmrYenile.Start();
        }

        private void frmLaboratuvarKayit_Deactivate(object sender, EventArgs e)
        {
            tmrYenile.Stop();
        }

        /// <summary>
        /// Tooth clicks need no handling here, because save and edit read the selection from
        /// SeciliDisler.
        /// </summary>
        private void disPaneliLab_OnDisClick(object sender, DisEventArgs e)
        {
        }
    }
}
