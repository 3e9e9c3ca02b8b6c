using System;
using System.Data;

namespace LorsaFen
{
    /// <summary>
    /// Lists the labs; gives back the chosen lab's firmaID and Unvan.
    /// </summary>
    public class frmLabListe : frmListe
    {
        public int LabID;
        public string Unvan = "";

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Text = "Laboratuvar Listesi";
            Doldur("SELECT firmaID, Unvan, Yetkili, Telefon1 FROM tblLaboratuvar", null, "Unvan", "Yetkili", "Telefon1");
        }

        protected override void Sec(DataRow Satir)
        {
            LabID = Convert.ToInt32(Satir["firmaID"]);
            Unvan = Satir["Unvan"].ToString();
        }
    }
}
