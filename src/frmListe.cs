using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace LorsaFen
{
    /// <summary>
    /// What the pickers share: a list of rows, closed with OK on Seç when a row is chosen, or with
    /// Cancel on Vazgeç.
    /// </summary>
    public partial class frmListe : DevExpress.XtraEditors.XtraForm
    {
        public frmListe()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the list from the query and shows the named columns in that order.
        /// </summary>
        protected void Doldur(string Sorgu, SqlParameter[] Parametreler, params string[] Kolonlar)
        {
            DataTable dt = new DataTable();
            Genel.baglanti.dtVeriDoldur(dt, Sorgu, Parametreler, false);
            for (int i = 0; i < Kolonlar.Length; i++)
            {
                DevExpress.XtraGrid.Columns.GridColumn kolon = new DevExpress.XtraGrid.Columns.GridColumn();
                kolon.FieldName = Kolonlar[i];
                kolon.Caption = Kolonlar[i];
                kolon.Visible = true;
                kolon.VisibleIndex = i;
                gridViewListe.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { kolon });
            }
            gridListe.DataSource = dt;
        }

        /// <summary>
        /// Takes the chosen row's values.
        /// </summary>
        protected virtual void Sec(DataRow Satir)
        {
        }

        private void btnSec_Click(object sender, EventArgs e)
        {
            DataRow satir = gridViewListe.GetFocusedDataRow();
            if (satir != null)
            {
                Sec(satir);
                DialogResult = DialogResult.OK;
            }
        }
    }
}
