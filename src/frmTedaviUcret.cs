/*
 * Lists the treatments of the group picked in the image list box and writes grid edits back to the
 * database. A selection refills the typed tblTedavi table through the table adapter, filtered by
 * the item's caption. An edited cell sends an UPDATE for the focused row's TedaviID, confirms it,
 * then refills the same group.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using LorsaFenLib;

namespace LorsaFen
    {
    public partial class frmTedaviUcret: DevExpress.XtraEditors.XtraForm
        {
        public frmTedaviUcret()
            {
            InitializeComponent();
            }

        /// <summary>
        /// With ClearBeforeFill set, the last group's rows are cleared before the new caption (e.g.
        /// "PROTEZ") is passed as the filter.
        /// </summary>
        private void imageLBCTedavi_SelectedIndexChanged(object sender, EventArgs e)
            {
            tblTedaviTableAdapter1.Fill(this.quavirixDataSet.tblTedavi,imageLBCTedavi.SelectedItem.ToString());
            }

        private void grdViewTedaviler_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
            {
                try
                {
                    DataRow drSelected = this.grdViewTedaviler.GetFocusedDataRow();
                    if (drSelected != null)
                    {
                        // Only Aciklama and Fiyat1 are saved, the visible columns left editable; a
                        // Fiyat1 cleared to DBNull makes Convert.ToDecimal throw, so nothing is
                        // sent.
                        Genel.baglanti.TekDeger("UPDATE tblTedavi SET Aciklama=@Aciklama, Fiyat1=@Fiyat1 WHERE TedaviID=@ID", new SqlParameter[]{
                        Genel.baglanti.SetParameter("@Aciklama", SqlDbType.VarChar, drSelected["Aciklama"]),
                        Genel.baglanti.SetParameter("@Fiyat1", SqlDbType.Decimal,Convert.ToDecimal(drSelected["Fiyat1"])),
                        Genel.baglanti.SetParameter("@ID", SqlDbType.Int,Convert.ToInt32(drSelected["TedaviID"]))
                    }, false);
                        MesajKutusu.Goster("Tedavi Bilgisi Güncellendi", "Tedavi", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        tblTedaviTableAdapter1.Fill(this.quavirixDataSet.tblTedavi,imageLBCTedavi.SelectedItem.ToString());

                    }
                }
                catch (Exception ex)
                {
                    // On failure the grid keeps the unsaved edit.
                    MesajKutusu.Goster("Hata:" + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
    }
