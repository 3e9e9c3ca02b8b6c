/*
 * Opens one child form per ribbon button. Each handler creates a new instance of its form and
 * shows it modelessly, owned by the main menu. The handlers are attached to the buttons' ItemClick
 * events by InitializeComponent, so the constructor must call it before any button works.
 */
using System;

namespace LorsaFen
{
    /// <summary>
    /// The main window after login. Each button opens its form; closing this window asks for the
    /// login again.
    /// </summary>
    public partial class frmAnaMenu : DevExpress.XtraEditors.XtraForm
    {
        public frmAnaMenu()
        {
            InitializeComponent();
        }

        private void barBtnDoktor_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Show(this) makes the main menu the owner: the child stays above it and is minimized
            // and closed with it. Each click makes a new form, so clicking twice opens two copies.
            new frmDoktor().Show(this);
        }

        private void barBtnKasaKayit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            new frmKasaKayit().Show(this);
        }

        private void barBtnLaboratuarTanimla_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            new frmLaboratuarTanimla().Show(this);
        }

        private void barBtnLaboratuvarKayit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            new frmLaboratuvarKayit().Show(this);
        }

        private void barBtnRecete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            new frmRecete().Show(this);
        }

        private void barBtnTedaviUcret_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            new frmTedaviUcret().Show(this);
        }
    }
}
