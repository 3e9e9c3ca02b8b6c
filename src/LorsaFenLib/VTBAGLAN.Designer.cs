namespace LorsaFenLib
{
    partial class VTBAGLAN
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
            this.lblSunucu = new DevExpress.XtraEditors.LabelControl();
            this.txtSunucu = new DevExpress.XtraEditors.TextEdit();
            this.chkTumlesik = new System.Windows.Forms.CheckBox();
            this.lblKullaniciAdi = new DevExpress.XtraEditors.LabelControl();
            this.txtKullaniciAdi = new DevExpress.XtraEditors.TextEdit();
            this.lblParola = new DevExpress.XtraEditors.LabelControl();
            this.txtParola = new DevExpress.XtraEditors.TextEdit();
            this.lblVeriTabani = new DevExpress.XtraEditors.LabelControl();
            this.txtVeriTabani = new DevExpress.XtraEditors.TextEdit();
            this.btnVeriTabaniOlustur = new DevExpress.XtraEditors.SimpleButton();
            this.btnTamam = new DevExpress.XtraEditors.SimpleButton();
            this.btnIptal = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblSunucu
            // 
            this.lblSunucu.Location = new System.Drawing.Point(12, 15);
            this.lblSunucu.Name = "lblSunucu";
            this.lblSunucu.Text = "Sunucu";
            // 
            // txtSunucu
            // 
            this.txtSunucu.Location = new System.Drawing.Point(110, 12);
            this.txtSunucu.Name = "txtSunucu";
            this.txtSunucu.Size = new System.Drawing.Size(220, 20);
            this.txtSunucu.TabIndex = 0;
            // 
            // chkTumlesik
            // 
            this.chkTumlesik.Location = new System.Drawing.Point(110, 38);
            this.chkTumlesik.Name = "chkTumlesik";
            this.chkTumlesik.Size = new System.Drawing.Size(220, 20);
            this.chkTumlesik.TabIndex = 1;
            this.chkTumlesik.Text = "Tümleşik oturum açma";
            // 
            // lblKullaniciAdi
            // 
            this.lblKullaniciAdi.Location = new System.Drawing.Point(12, 67);
            this.lblKullaniciAdi.Name = "lblKullaniciAdi";
            this.lblKullaniciAdi.Text = "Kullanıcı Adı";
            // 
            // txtKullaniciAdi
            // 
            this.txtKullaniciAdi.Location = new System.Drawing.Point(110, 64);
            this.txtKullaniciAdi.Name = "txtKullaniciAdi";
            this.txtKullaniciAdi.Size = new System.Drawing.Size(220, 20);
            this.txtKullaniciAdi.TabIndex = 2;
            // 
            // lblParola
            // 
            this.lblParola.Location = new System.Drawing.Point(12, 93);
            this.lblParola.Name = "lblParola";
            this.lblParola.Text = "Parola";
            // 
            // txtParola
            // 
            this.txtParola.Location = new System.Drawing.Point(110, 90);
            this.txtParola.Name = "txtParola";
            this.txtParola.Properties.PasswordChar = '*';
            this.txtParola.Size = new System.Drawing.Size(220, 20);
            this.txtParola.TabIndex = 3;
            // 
            // lblVeriTabani
            // 
            this.lblVeriTabani.Location = new System.Drawing.Point(12, 119);
            this.lblVeriTabani.Name = "lblVeriTabani";
            this.lblVeriTabani.Text = "Veri Tabanı";
            // 
            // txtVeriTabani
            // 
            this.txtVeriTabani.Location = new System.Drawing.Point(110, 116);
            this.txtVeriTabani.Name = "txtVeriTabani";
            this.txtVeriTabani.Size = new System.Drawing.Size(220, 20);
            this.txtVeriTabani.TabIndex = 4;
            // 
            // btnVeriTabaniOlustur
            // 
            this.btnVeriTabaniOlustur.Location = new System.Drawing.Point(12, 150);
            this.btnVeriTabaniOlustur.Name = "btnVeriTabaniOlustur";
            this.btnVeriTabaniOlustur.Size = new System.Drawing.Size(130, 25);
            this.btnVeriTabaniOlustur.TabIndex = 5;
            this.btnVeriTabaniOlustur.Text = "Veri Tabanı Oluştur";
            this.btnVeriTabaniOlustur.Click += new System.EventHandler(this.btnVeriTabaniOlustur_Click);
            // 
            // btnTamam
            // 
            this.btnTamam.Location = new System.Drawing.Point(170, 150);
            this.btnTamam.Name = "btnTamam";
            this.btnTamam.Size = new System.Drawing.Size(75, 25);
            this.btnTamam.TabIndex = 6;
            this.btnTamam.Text = "Tamam";
            this.btnTamam.Click += new System.EventHandler(this.btnTamam_Click);
            // 
            // btnIptal
            // 
            this.btnIptal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnIptal.Location = new System.Drawing.Point(255, 150);
            this.btnIptal.Name = "btnIptal";
            this.btnIptal.Size = new System.Drawing.Size(75, 25);
            this.btnIptal.TabIndex = 7;
            this.btnIptal.Text = "İptal";
            // 
            // VTBAGLAN
            // 
            this.AcceptButton = this.btnTamam;
            this.CancelButton = this.btnIptal;
            this.ClientSize = new System.Drawing.Size(344, 188);
            this.Controls.Add(this.lblSunucu);
            this.Controls.Add(this.txtSunucu);
            this.Controls.Add(this.chkTumlesik);
            this.Controls.Add(this.lblKullaniciAdi);
            this.Controls.Add(this.txtKullaniciAdi);
            this.Controls.Add(this.lblParola);
            this.Controls.Add(this.txtParola);
            this.Controls.Add(this.lblVeriTabani);
            this.Controls.Add(this.txtVeriTabani);
            this.Controls.Add(this.btnVeriTabaniOlustur);
            this.Controls.Add(this.btnTamam);
            this.Controls.Add(this.btnIptal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "VTBAGLAN";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Veri Tabanı Bağlantı Ayarları";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblSunucu;
        private DevExpress.XtraEditors.TextEdit txtSunucu;
        private System.Windows.Forms.CheckBox chkTumlesik;
        private DevExpress.XtraEditors.LabelControl lblKullaniciAdi;
        private DevExpress.XtraEditors.TextEdit txtKullaniciAdi;
        private DevExpress.XtraEditors.LabelControl lblParola;
        private DevExpress.XtraEditors.TextEdit txtParola;
        private DevExpress.XtraEditors.LabelControl lblVeriTabani;
        private DevExpress.XtraEditors.TextEdit txtVeriTabani;
        private DevExpress.XtraEditors.SimpleButton btnVeriTabaniOlustur;
        private DevExpress.XtraEditors.SimpleButton btnTamam;
        private DevExpress.XtraEditors.SimpleButton btnIptal;
    }
}
