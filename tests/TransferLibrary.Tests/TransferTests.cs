using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Portal;
using TBLibrary;
using TransferLibrary.ServicePolice;
using Xunit;

namespace TransferLibrary.Tests
{
    /// <summary>
    /// Both jobs through tUnico as the agency program uses it, against the stand-in portal with
    /// two agencies: ege01 holds two policies and three collections, kar07 one of each.
    /// </summary>
    public class TransferTests : IDisposable
    {
        readonly AcentePortali portal;
        readonly string adres;
        readonly BarDurum bar = new BarDurum();

        public TransferTests()
        {
            // Binding port 0 lets the system choose a free port, which is then released so the
            // portal can listen on it.
            TcpListener bos = new TcpListener(IPAddress.Loopback, 0);
            bos.Start();
            int port = ((IPEndPoint)bos.LocalEndpoint).Port;
            bos.Stop();
            adres = "http://127.0.0.1:" + port;

            PortalVerisi veri = new PortalVerisi();
            veri.Users.Add(new PortalKullanici { Kullanici = "ege01", Sifre = "Gizli.1", BolgeAdi = "Ege Bölgesi", BolgeNo = "35", AcenteAdi = "Yıldız Sigorta", AcenteNo = "35012" });
            veri.Users.Add(new PortalKullanici { Kullanici = "kar07", Sifre = "Gizli.2", BolgeAdi = "Karadeniz", BolgeNo = "61", AcenteAdi = "Doğuş Sigorta", AcenteNo = "61007" });
            veri.Policies.Add(new PortalPolice { Kullanici = "ege01", PoliceNo = "1001", ZeyilNo = "0", Sigortali = "Şükrü Güneş" });
            veri.Policies.Add(new PortalPolice { Kullanici = "ege01", PoliceNo = "1002", ZeyilNo = "3", Sigortali = "Ayşe Işık" });
            veri.Policies.Add(new PortalPolice { Kullanici = "kar07", PoliceNo = "2001", ZeyilNo = "0", Sigortali = "Gülşen Ağaoğlu" });
            veri.Collections.Add(new PortalTahsilat { Kullanici = "ege01", PoliceNo = "1001", ZeyilNo = "0", MusteriAdi = "Şükrü Güneş", Tutar = "1.250,00", ParaBirimi = "TL", Vade = "15.01.2027" });
            veri.Collections.Add(new PortalTahsilat { Kullanici = "ege01", PoliceNo = "1001", ZeyilNo = "0", MusteriAdi = "Şükrü Güneş", Tutar = "1.250,00", ParaBirimi = "TL", Vade = "15.02.2027" });
            veri.Collections.Add(new PortalTahsilat { Kullanici = "ege01", PoliceNo = "1002", ZeyilNo = "3", MusteriAdi = "Ayşe Işık", Tutar = "340,75", ParaBirimi = "EUR", Vade = "01.03.2027" });
            veri.Collections.Add(new PortalTahsilat { Kullanici = "kar07", PoliceNo = "2001", ZeyilNo = "0", MusteriAdi = "Gülşen Ağaoğlu", Tutar = "980,00", ParaBirimi = "USD", Vade = "05.02.2027" });
            portal = new AcentePortali(port, veri);
            portal.Baslat();
        }

        public void Dispose()
        {
            portal.Dispose();
        }

        /// <summary>
        /// This always logs in as ege01, and each policy is given as "policeNo/zeyilNo".
        /// </summary>
        tUnico Unico(string sifre, params string[] policeler)
        {
            tUnico unico = new tUnico("ege01", sifre, true, adres, bar);
            foreach (string police in policeler)
            {
                unico.police.Add(new PoliceSurregate { PoliceNo = police.Split('/')[0], ZeyilNo = police.Split('/')[1] });
            }
            return unico;
        }

        [Fact]
        public void PdfTransferAttachesTheDocumentsOfTheHeldPolicies()
        {
            // 2001/0 belongs to kar07, so ege01 gets no document for it and pdftransfer returns
            // true.
            tUnico unico = Unico("Gizli.1", "1001/0", "1002/3", "2001/0");

            Assert.True(unico.pdftransfer());
            Assert.Equal(new[] { "1001/0", "1002/3" }, unico.ekler.Select(e => e.PoliceNo + "/" + e.ZeyilNo));
            foreach (PoliceEklerSurregate ek in unico.ekler)
            {
                string pdf = Encoding.Latin1.GetString(ek.Dosya);
                Assert.StartsWith("%PDF-", pdf);
                Assert.Contains("No: " + ek.PoliceNo + ")", pdf);
                Assert.Contains("Zeyil No: " + ek.ZeyilNo + ")", pdf);
                Assert.Equal(ek.PoliceNo + "_" + ek.ZeyilNo + ".pdf", ek.DosyaAdi);
            }
            Assert.EndsWith("/Dokuman/1001_0", unico.police[0].PoliceURL);
            Assert.Equal(new[] { true, true, false }, unico.police.Select(p => p.PoliceURL != null));
            Assert.Equal(new[] { true, true, false }, unico.police.Select(p => p.Dokuman != null));
            // Three policies were passed, and the bar ends at 3.
            Assert.Equal(3, bar.Durum);

            // When every policy is held, each gets its document and pdftransfer returns false.
            Assert.False(Unico("Gizli.1", "1001/0", "1002/3").pdftransfer());
        }

        [Fact]
        public void TahsilatTransferImportsOnlyTheCollectionsNotInHavuz()
        {
            tUnico unico = Unico("Gizli.1");
            // This row carries the policy, zeyil and due date of the 15.01.2027 collection,
            // leaving two of ege01's three as new. kar07's 2001/0 row never appears in ege01's
            // report.
            unico.havuz.Add(new TahsilatHavuzuSurregate { PoliceNo = "1001", ZeyilNo = "0", VadeTarihi = "15.01.2027" });

            var yeni = unico.tahsilattransfer();
            Assert.Equal(new[] { "1001/0 Şükrü Güneş 1.250,00 TL 15.02.2027", "1002/3 Ayşe Işık 340,75 EUR 01.03.2027" },
                yeni.Select(t => t.PoliceNo + "/" + t.ZeyilNo + " " + t.MusteriAdi + " " + t.Tutar + " " + t.ParaBirimi + " " + t.VadeTarihi));
            // The two new rows are added to havuz: 1 + 2 = 3.
            Assert.Equal(3, unico.havuz.Count);
            Assert.Equal("3 tahsilat bulunmuştur. 2 yeni tahsilat aktarılmıştır.", unico.log);

            tUnico ikinci = Unico("Gizli.1");
            // With the filled havuz shared, a second run finds all three collections already
            // present.
            ikinci.havuz = unico.havuz;
            Assert.Empty(ikinci.tahsilattransfer());
            Assert.EndsWith("Yeni tahsilat bulunmamaktadır.", ikinci.log);
        }

        [Fact]
        public void AWrongPasswordTransfersNothing()
        {
            // A wrong password gives no session cookie, so every page sends back the login form
            // and no policy is found.
            tUnico unico = Unico("yanlis", "1001/0");

            Assert.True(unico.pdftransfer());
            Assert.Empty(unico.ekler);
            Assert.Null(unico.police[0].PoliceURL);
            Assert.Empty(unico.tahsilattransfer());
        }
    }
}
