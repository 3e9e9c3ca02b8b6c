/*
 * Builds one database for every test class in the "VeriTabani" collection. VeriTabaniKoleksiyonu
 * binds this fixture to that collection, so xUnit creates a single instance before the first of
 * those classes runs and disposes it after the last. The constructor starts the server process,
 * stores the connection settings, creates the database and sets Genel.baglanti. The static Temizle
 * and Oku then work through that connection, so they are only usable once the constructor has run.
 * Dispose stops the server and removes its data folder and the settings key.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using LorsaFenLib;
using Xunit;

namespace LorsaFen.Tests
{
    /// <summary>
    /// Starts the SQL Server stand-in on a free loopback port with an empty data folder, points the
    /// settings at it (under a registry key of the tests' own), creates the database from
    /// SQL/SCRIPT.sql and connects as Program does.
    /// </summary>
    public sealed class VeriTabaniFixture : IDisposable
    {
        public const string VeriTabani = "LorsaFenTest";

        private readonly Process sunucu;
        private readonly string veriKlasoru;

        public VeriTabaniFixture()
        {
            // The program name is set before any setting is written, so every setting lands under
            // the key that Dispose deletes.
            AyarlariKaydet.ProgramAdi = "LorsaFenTest";
            string cikti = AppDomain.CurrentDomain.BaseDirectory;
            // A fresh folder name for each run keeps data from earlier runs out of the new server.
            veriKlasoru = Path.Combine(Path.GetTempPath(), "lorsafen-test-" + Guid.NewGuid().ToString("N"));
            // Port 0 lets the system pick a free loopback port. The listener is stopped so that
            // the server can bind that port.
            TcpListener dinleyici = new TcpListener(IPAddress.Loopback, 0);
            dinleyici.Start();
            int port = ((IPEndPoint)dinleyici.LocalEndpoint).Port;
            dinleyici.Stop();
            string sunucuDll = Path.GetFullPath(Path.Combine(cikti, "..", "..", "..", "..", "..", "stubs", "SqlServer", "bin", "Debug", "net10.0", "SqlServer.dll"));
            sunucu = Process.Start(new ProcessStartInfo("dotnet", "\"" + sunucuDll + "\" " + port + " \"" + veriKlasoru + "\" sa Parola1")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            // Reading the server's first output line blocks until it has started, so the
            // connection attempts below do not start too early.
            sunucu.StandardOutput.ReadLine();

            AyarlariKaydet.AyarYaz("Sunucu", "127.0.0.1," + port);
            // The login handed to the server on its command line is stored as the connection
            // credentials.
            AyarlariKaydet.AyarYaz("Tumlesik", "0");
            AyarlariKaydet.AyarYaz("KullaniciAdi", "sa");
            AyarlariKaydet.AyarYaz("Parola", "Parola1");
            VTBAGLAN.TablolariEkle(VeriTabani, "", Path.Combine(cikti, "SQL", "SCRIPT.sql"), true);

            Genel.baglanti = VTBAGLAN.Bagla();
            Genel.baglanti.Open();
            Genel.baglanti.AktifVeriTabani = AyarlariKaydet.AyarGetir("VeriTabani");
            // The settings connection string is pointed at the same active database, so data
            // adapters that use it reach the test database.
            Properties.Settings.Default.LorsaFenConnectionString = VTBAGLAN.Bagla(Genel.baglanti.AktifVeriTabani).FKMPlusConnectionString;
        }

        /// <summary>
        /// Empties the tables, so that each test starts from none of another's rows.
        /// </summary>
        public static void Temizle(params string[] Tablolar)
        {
            foreach (string tablo in Tablolar)
                Genel.baglanti.TekDeger("DELETE FROM " + tablo);
        }

        public static DataTable Oku(string Sorgu)
        {
            DataTable dt = new DataTable();
            Genel.baglanti.dtVeriDoldur(dt, Sorgu, null, false);
            return dt;
        }

        public void Dispose()
        {
            // Waiting for the killed process to exit comes before the folder is deleted, which the
            // process's files could otherwise block.
            sunucu.Kill();
            sunucu.WaitForExit();
            Directory.Delete(veriKlasoru, true);
            // Passing false means no exception is thrown when the key is already absent.
            Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree("Software\\LorsaFenTest", false);
        }
    }

    [CollectionDefinition("VeriTabani")]
    public class VeriTabaniKoleksiyonu : ICollectionFixture<VeriTabaniFixture>
    {
    }
}
