namespace LorsaFen
{
    partial class frmAnaMenu
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barBtnDoktor = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnKasaKayit = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnLaboratuarTanimla = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnLaboratuvarKayit = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnRecete = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnTedaviUcret = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barBtnDoktor,
            this.barBtnKasaKayit,
            this.barBtnLaboratuarTanimla,
            this.barBtnLaboratuvarKayit,
            this.barBtnRecete,
            this.barBtnTedaviUcret});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.Size = new System.Drawing.Size(784, 118);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // barBtnDoktor
            // 
            this.barBtnDoktor.Caption = "Doktorlar";
            this.barBtnDoktor.Id = 0;
            this.barBtnDoktor.Name = "barBtnDoktor";
            this.barBtnDoktor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnDoktor_ItemClick);
            // 
            // barBtnKasaKayit
            // 
            this.barBtnKasaKayit.Caption = "Kasa Kaydı";
            this.barBtnKasaKayit.Id = 1;
            this.barBtnKasaKayit.Name = "barBtnKasaKayit";
            this.barBtnKasaKayit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnKasaKayit_ItemClick);
            // 
            // barBtnLaboratuarTanimla
            // 
            this.barBtnLaboratuarTanimla.Caption = "Laboratuvar Tanımla";
            this.barBtnLaboratuarTanimla.Id = 2;
            this.barBtnLaboratuarTanimla.Name = "barBtnLaboratuarTanimla";
            this.barBtnLaboratuarTanimla.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnLaboratuarTanimla_ItemClick);
            // 
            // barBtnLaboratuvarKayit
            // 
            this.barBtnLaboratuvarKayit.Caption = "Laboratuvar Kayıt";
            this.barBtnLaboratuvarKayit.Id = 3;
            this.barBtnLaboratuvarKayit.Name = "barBtnLaboratuvarKayit";
            this.barBtnLaboratuvarKayit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnLaboratuvarKayit_ItemClick);
            // 
            // barBtnRecete
            // 
            this.barBtnRecete.Caption = "Reçete";
            this.barBtnRecete.Id = 4;
            this.barBtnRecete.Name = "barBtnRecete";
            this.barBtnRecete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnRecete_ItemClick);
            // 
            // barBtnTedaviUcret
            // 
            this.barBtnTedaviUcret.Caption = "Tedavi Ücretleri";
            this.barBtnTedaviUcret.Id = 5;
            this.barBtnTedaviUcret.Name = "barBtnTedaviUcret";
            this.barBtnTedaviUcret.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnTedaviUcret_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Ana Menü";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.barBtnDoktor);
            this.ribbonPageGroup1.ItemLinks.Add(this.barBtnKasaKayit);
            this.ribbonPageGroup1.ItemLinks.Add(this.barBtnLaboratuarTanimla);
            this.ribbonPageGroup1.ItemLinks.Add(this.barBtnLaboratuvarKayit);
            this.ribbonPageGroup1.ItemLinks.Add(this.barBtnRecete);
            this.ribbonPageGroup1.ItemLinks.Add(this.barBtnTedaviUcret);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "İşlemler";
            // 
            // frmAnaMenu
            // 
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "frmAnaMenu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LorsaFen";
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem barBtnDoktor;
        private DevExpress.XtraBars.BarButtonItem barBtnKasaKayit;
        private DevExpress.XtraBars.BarButtonItem barBtnLaboratuarTanimla;
        private DevExpress.XtraBars.BarButtonItem barBtnLaboratuvarKayit;
        private DevExpress.XtraBars.BarButtonItem barBtnRecete;
        private DevExpress.XtraBars.BarButtonItem barBtnTedaviUcret;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
    }
}
