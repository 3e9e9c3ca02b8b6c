namespace LorsaFen
    {
    partial class frmTedaviUcret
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
            this.components = new System.ComponentModel.Container();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.imageLBCTedavi = new DevExpress.XtraEditors.ImageListBoxControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.grdControlTedaviler = new DevExpress.XtraGrid.GridControl();
            this.tblTedaviBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.quavirixDataSet = new LorsaFen.QuavirixDataSet();
            this.grdViewTedaviler = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTedaviGrupAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTedaviID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTedaviAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGrupNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResimNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFiyat1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFiyat2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFiyat3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tblTedaviTableAdapter1 = new LorsaFen.QuavirixDataSetTableAdapters.tblTedaviTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageLBCTedavi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdControlTedaviler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblTedaviBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.quavirixDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewTedaviler)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Controls.Add(this.panelControl3);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(621, 464);
            this.panelControl1.TabIndex = 0;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.imageLBCTedavi);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(2, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(617, 188);
            this.panelControl2.TabIndex = 2;
            // 
            // imageLBCTedavi
            // 
            this.imageLBCTedavi.Appearance.Font = new System.Drawing.Font("Tahoma", 11F);
            this.imageLBCTedavi.Appearance.Options.UseFont = true;
            this.imageLBCTedavi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imageLBCTedavi.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageListBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageListBoxItem("AYRINTI"),
            new DevExpress.XtraEditors.Controls.ImageListBoxItem("CERRAHİ"),
            new DevExpress.XtraEditors.Controls.ImageListBoxItem("ENDODONTİ"),
            new DevExpress.XtraEditors.Controls.ImageListBoxItem("ORAL"),
            new DevExpress.XtraEditors.Controls.ImageListBoxItem("ORTODONTİ"),
            new DevExpress.XtraEditors.Controls.ImageListBoxItem("PEDODONTİ"),
            new DevExpress.XtraEditors.Controls.ImageListBoxItem("PERİODONTİ"),
            new DevExpress.XtraEditors.Controls.ImageListBoxItem("PROTEZ"),
            new DevExpress.XtraEditors.Controls.ImageListBoxItem("TEDAVİ")});
            this.imageLBCTedavi.Location = new System.Drawing.Point(2, 2);
            this.imageLBCTedavi.Name = "imageLBCTedavi";
            this.imageLBCTedavi.Size = new System.Drawing.Size(613, 184);
            this.imageLBCTedavi.TabIndex = 18;
            this.imageLBCTedavi.SelectedIndexChanged += new System.EventHandler(this.imageLBCTedavi_SelectedIndexChanged);
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.grdControlTedaviler);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(2, 190);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(617, 272);
            this.panelControl3.TabIndex = 3;
            // 
            // grdControlTedaviler
            // 
            this.grdControlTedaviler.DataSource = this.tblTedaviBindingSource;
            this.grdControlTedaviler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdControlTedaviler.Location = new System.Drawing.Point(2, 2);
            this.grdControlTedaviler.MainView = this.grdViewTedaviler;
            this.grdControlTedaviler.Name = "grdControlTedaviler";
            this.grdControlTedaviler.Size = new System.Drawing.Size(613, 268);
            this.grdControlTedaviler.TabIndex = 1;
            this.grdControlTedaviler.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewTedaviler});
            // 
            // tblTedaviBindingSource
            // 
            this.tblTedaviBindingSource.DataMember = "tblTedavi";
            this.tblTedaviBindingSource.DataSource = this.quavirixDataSet;
            // 
            // quavirixDataSet
            // 
            this.quavirixDataSet.DataSetName = "QuavirixDataSet";
            this.quavirixDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // grdViewTedaviler
            // 
            this.grdViewTedaviler.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTedaviGrupAdi,
            this.colTedaviID,
            this.colTedaviAdi,
            this.colGrupNo,
            this.colResimNo,
            this.colAciklama,
            this.colFiyat1,
            this.colFiyat2,
            this.colFiyat3});
            this.grdViewTedaviler.GridControl = this.grdControlTedaviler;
            this.grdViewTedaviler.Name = "grdViewTedaviler";
            this.grdViewTedaviler.OptionsView.ShowAutoFilterRow = true;
            this.grdViewTedaviler.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdViewTedaviler_CellValueChanged);
            // 
            // colTedaviGrupAdi
            // 
            this.colTedaviGrupAdi.FieldName = "TedaviGrupAdi";
            this.colTedaviGrupAdi.Name = "colTedaviGrupAdi";
            this.colTedaviGrupAdi.OptionsColumn.AllowEdit = false;
            this.colTedaviGrupAdi.OptionsColumn.ReadOnly = true;
            this.colTedaviGrupAdi.Visible = true;
            this.colTedaviGrupAdi.VisibleIndex = 0;
            // 
            // colTedaviID
            // 
            this.colTedaviID.FieldName = "TedaviID";
            this.colTedaviID.Name = "colTedaviID";
            this.colTedaviID.OptionsColumn.AllowEdit = false;
            this.colTedaviID.OptionsColumn.ReadOnly = true;
            // 
            // colTedaviAdi
            // 
            this.colTedaviAdi.FieldName = "TedaviAdi";
            this.colTedaviAdi.Name = "colTedaviAdi";
            this.colTedaviAdi.OptionsColumn.AllowEdit = false;
            this.colTedaviAdi.OptionsColumn.ReadOnly = true;
            this.colTedaviAdi.Visible = true;
            this.colTedaviAdi.VisibleIndex = 1;
            // 
            // colGrupNo
            // 
            this.colGrupNo.FieldName = "GrupNo";
            this.colGrupNo.Name = "colGrupNo";
            // 
            // colResimNo
            // 
            this.colResimNo.FieldName = "ResimNo";
            this.colResimNo.Name = "colResimNo";
            // 
            // colAciklama
            // 
            this.colAciklama.FieldName = "Aciklama";
            this.colAciklama.Name = "colAciklama";
            this.colAciklama.Visible = true;
            this.colAciklama.VisibleIndex = 2;
            // 
            // colFiyat1
            // 
            this.colFiyat1.DisplayFormat.FormatString = "C2";
            this.colFiyat1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colFiyat1.FieldName = "Fiyat1";
            this.colFiyat1.Name = "colFiyat1";
            this.colFiyat1.Visible = true;
            this.colFiyat1.VisibleIndex = 3;
            // 
            // colFiyat2
            // 
            this.colFiyat2.FieldName = "Fiyat2";
            this.colFiyat2.Name = "colFiyat2";
            // 
            // colFiyat3
            // 
            this.colFiyat3.FieldName = "Fiyat3";
            this.colFiyat3.Name = "colFiyat3";
            // 
            // tblTedaviTableAdapter1
            // 
            this.tblTedaviTableAdapter1.ClearBeforeFill = true;
            // 
            // frmTedaviUcret
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(621, 464);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmTedaviUcret";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tedavi Ücretleri";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageLBCTedavi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdControlTedaviler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblTedaviBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.quavirixDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewTedaviler)).EndInit();
            this.ResumeLayout(false);
            }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraGrid.GridControl grdControlTedaviler;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewTedaviler;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private LorsaFen.QuavirixDataSetTableAdapters.tblTedaviTableAdapter tblTedaviTableAdapter1;
        private QuavirixDataSet quavirixDataSet;
        private System.Windows.Forms.BindingSource tblTedaviBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colTedaviGrupAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colTedaviID;
        private DevExpress.XtraGrid.Columns.GridColumn colTedaviAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colGrupNo;
        private DevExpress.XtraGrid.Columns.GridColumn colResimNo;
        private DevExpress.XtraGrid.Columns.GridColumn colAciklama;
        private DevExpress.XtraGrid.Columns.GridColumn colFiyat1;
        private DevExpress.XtraGrid.Columns.GridColumn colFiyat2;
        private DevExpress.XtraGrid.Columns.GridColumn colFiyat3;
        private DevExpress.XtraEditors.ImageListBoxControl imageLBCTedavi;
        }
    }
