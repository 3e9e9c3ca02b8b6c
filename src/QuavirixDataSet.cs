/*
 * Builds the data set by hand: the constructor adds eight DataTable subclasses, each of which
 * makes its own columns through KolonlariEkle. Typed properties fetch the tables back by name. No
 * relations or constraints are set between the tables; columns such as KartID or firmaID are plain
 * ints. Rows arrive through the table adapters' Fill, which matches result columns to these names.
 * A column renamed here but not in its SELECT would, under Fill's default schema handling, come
 * back as an extra column while this one stays empty.
 */
using System;
using System.ComponentModel;
using System.Data;

namespace LorsaFen
{
    /// <summary>
    /// The tables that the forms bind to. Each key column counts down from -1, so a row added on a
    /// form has a key of 0 or less until a refill brings it back with the key the database gave.
    /// </summary>
    [DesignerCategory("code")]
    public class QuavirixDataSet : DataSet
    {
        /// <summary>
        /// Each table's name comes from its own base constructor call, and the properties below
        /// look the tables up by that name.
        /// </summary>
        public QuavirixDataSet()
        {
            DataSetName = "QuavirixDataSet";
            Tables.Add(new tblDoktorDataTable());
            Tables.Add(new tblKasaHareketDataTable());
            Tables.Add(new tblLaboratuvarDataTable());
            Tables.Add(new tblLaboratuvarKayitDataTable());
            Tables.Add(new tblReceteDataTable());
            Tables.Add(new tblLogDataTable());
            Tables.Add(new tblTedaviDataTable());
            Tables.Add(new tblAnamnezDataTable());
        }

        /// <summary>
        /// Tables[name] gives null for an unknown name, so a renamed table makes its property
        /// return null instead of throwing.
        /// </summary>
        public tblDoktorDataTable tblDoktor { get { return (tblDoktorDataTable)Tables["tblDoktor"]; } }
        public tblKasaHareketDataTable tblKasaHareket { get { return (tblKasaHareketDataTable)Tables["tblKasaHareket"]; } }
        public tblLaboratuvarDataTable tblLaboratuvar { get { return (tblLaboratuvarDataTable)Tables["tblLaboratuvar"]; } }
        public tblLaboratuvarKayitDataTable tblLaboratuvarKayit { get { return (tblLaboratuvarKayitDataTable)Tables["tblLaboratuvarKayit"]; } }
        public tblReceteDataTable tblRecete { get { return (tblReceteDataTable)Tables["tblRecete"]; } }
        public tblLogDataTable tblLog { get { return (tblLogDataTable)Tables["tblLog"]; } }
        public tblTedaviDataTable tblTedavi { get { return (tblTedaviDataTable)Tables["tblTedavi"]; } }
        public tblAnamnezDataTable tblAnamnez { get { return (tblAnamnezDataTable)Tables["tblAnamnez"]; } }

        /// <summary>
        /// Adds the key column, then the others as name and type pairs.
        /// </summary>
        private static void KolonlariEkle(DataTable tablo, string anahtar, params object[] kolonlar)
        {
            // The key column only receives counting-down values. No primary key or unique
            // constraint is set, so Rows.Find and merging by key don't apply.
            DataColumn anahtarKolon = tablo.Columns.Add(anahtar, typeof(int));
            anahtarKolon.AutoIncrement = true;
            // Example: two rows added on a form get -1 and then -2, while a row loaded by Fill
            // keeps the key value it came with.
            anahtarKolon.AutoIncrementSeed = -1;
            anahtarKolon.AutoIncrementStep = -1;
            // The pairs are read two at a time. An odd count throws IndexOutOfRangeException at
            // the last name, and a name that isn't a string or a type that isn't a Type throws
            // InvalidCastException.
            for (int i = 0; i < kolonlar.Length; i += 2)
                tablo.Columns.Add((string)kolonlar[i], (Type)kolonlar[i + 1]);
        }

        public class tblDoktorDataTable : DataTable
        {
            public tblDoktorDataTable() : base("tblDoktor")
            {
                // These are the same columns, under the same names, as the SELECT in
                // tblDoktorTableAdapter. resim is a byte array column.
                KolonlariEkle(this, "ID", "unvan", typeof(string), "ad", typeof(string), "soyad", typeof(string), "renk", typeof(int), "resim", typeof(byte[]),
                    "csBaslangic", typeof(string), "csBitis", typeof(string), "telefon1", typeof(string), "telefon2", typeof(string), "telefon3", typeof(string),
                    "eposta", typeof(string), "adres", typeof(string));
            }
        }

        public class tblKasaHareketDataTable : DataTable
        {
            public tblKasaHareketDataTable() : base("tblKasaHareket")
            {
                // islemKaynagiID is a long, unlike the int key columns, and islemTutari is
                // decimal.
                KolonlariEkle(this, "ID", "tarih", typeof(DateTime), "kasa", typeof(string), "islemTipi", typeof(string), "islemKaynagiTipi", typeof(string),
                    "islemKaynagiID", typeof(long), "islemKaynagiAciklama", typeof(string), "islemTuru", typeof(string), "islemTutari", typeof(decimal),
                    "aciklama", typeof(string));
            }
        }

        public class tblLaboratuvarDataTable : DataTable
        {
            public tblLaboratuvarDataTable() : base("tblLaboratuvar")
            {
                // The key here is firmaID, which tblLaboratuvarKayit also carries as a plain int
                // column.
                KolonlariEkle(this, "firmaID", "Unvan", typeof(string), "Yetkili", typeof(string), "Telefon1", typeof(string), "Telefon2", typeof(string),
                    "Fax", typeof(string), "Eposta", typeof(string), "Adres", typeof(string));
            }
        }

        /// <summary>
        /// The patient's and the lab's columns come from tblKart and tblLaboratuvar.
        /// </summary>
        public class tblLaboratuvarKayitDataTable : DataTable
        {
            public tblLaboratuvarKayitDataTable() : base("tblLaboratuvarKayit")
            {
                // Of the 14 columns, the key and the six after it are this table's own; the
                // remaining seven are filled only through the adapter's joins.
                KolonlariEkle(this, "labKayitID", "firmaID", typeof(int), "kartID", typeof(int), "tarih", typeof(DateTime), "dis", typeof(string),
                    "kullanici", typeof(string), "geldigiTarih", typeof(DateTime), "Ad", typeof(string), "Soyad", typeof(string), "tcKimlikNo", typeof(string),
                    "Unvan", typeof(string), "Yetkili", typeof(string), "Telefon1", typeof(string), "Adres", typeof(string));
            }
        }

        /// <summary>
        /// The patient's columns come from tblKart.
        /// </summary>
        public class tblReceteDataTable : DataTable
        {
            public tblReceteDataTable() : base("tblRecete")
            {
                KolonlariEkle(this, "ID", "KartID", typeof(int), "Tarih", typeof(DateTime), "ReceteNo", typeof(int), "IlacIsim", typeof(string),
                    "Kullanim", typeof(string), "Ad", typeof(string), "Soyad", typeof(string), "tcKimlikNo", typeof(string));
            }
        }

        public class tblLogDataTable : DataTable
        {
            public tblLogDataTable() : base("tblLog")
            {
                // This table has only the key and tabloAd. tblLogTableAdapter deletes by tabloAd
                // and has no Fill.
                KolonlariEkle(this, "ID", "tabloAd", typeof(string));
            }
        }

        public class tblTedaviDataTable : DataTable
        {
            public tblTedaviDataTable() : base("tblTedavi")
            {
                // The three price columns are decimal, and GrupNo and ResimNo are ints.
                KolonlariEkle(this, "TedaviID", "TedaviGrupAdi", typeof(string), "TedaviAdi", typeof(string), "GrupNo", typeof(int), "ResimNo", typeof(int),
                    "Aciklama", typeof(string), "Fiyat1", typeof(decimal), "Fiyat2", typeof(decimal), "Fiyat3", typeof(decimal));
            }
        }

        /// <summary>
        /// Deger comes from the joined tblSabit.
        /// </summary>
        public class tblAnamnezDataTable : DataTable
        {
            public tblAnamnezDataTable() : base("tblAnamnez")
            {
                // Onay is the only bool column in the data set.
                KolonlariEkle(this, "ID", "KartID", typeof(int), "DetayID", typeof(int), "Tip", typeof(string), "Onay", typeof(bool),
                    "OnemliNot", typeof(string), "Deger", typeof(string), "Aciklama", typeof(string));
            }
        }
    }
}
