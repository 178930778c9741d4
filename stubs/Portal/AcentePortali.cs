// A stand-in for the insurer's agency portal (www.lannezo.com.tr), which can't be reached here.
// It answers only the pages that TransferLibrary asks for, computed from its JSON data and the
// session. The library reaches it through its proxy setting, so requests arrive with the portal's
// own address, and the stand-in answers them by path.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using System.Web;

namespace Portal
{
    public class PortalVerisi
    {
        public List<PortalKullanici> Users = new List<PortalKullanici>();
        public List<PortalPolice> Policies = new List<PortalPolice>();
        public List<PortalTahsilat> Collections = new List<PortalTahsilat>();

        public static PortalVerisi Oku(string json)
        {
            return JsonSerializer.Deserialize<PortalVerisi>(json, new JsonSerializerOptions { IncludeFields = true, PropertyNameCaseInsensitive = true });
        }
    }

    public class PortalKullanici { public string Kullanici, Sifre, BolgeAdi, BolgeNo, AcenteAdi, AcenteNo; }
    public class PortalPolice { public string Kullanici, PoliceNo, ZeyilNo, Sigortali; }
    public class PortalTahsilat { public string Kullanici, PoliceNo, ZeyilNo, MusteriAdi, Tutar, ParaBirimi, Vade; }

    class Oturum
    {
        public PortalKullanici Kullanici;
        public string ViewState = AcentePortali.Rastgele(), Generator = AcentePortali.Rastgele(), EventValidation = AcentePortali.Rastgele();
        public string Coolite = Guid.NewGuid().ToString("N");
    }

    public class AcentePortali : IDisposable
    {
        readonly HttpListener dinleyici = new HttpListener();
        readonly PortalVerisi veri;
        readonly Dictionary<string, Oturum> oturumlar = new Dictionary<string, Oturum>();

        public AcentePortali(int port, PortalVerisi veri)
        {
            // The documents are written in ISO-8859-9, which .NET has only through this provider.
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            this.veri = veri;
            dinleyici.Prefixes.Add("http://*:" + port + "/");
        }

        public void Baslat()
        {
            dinleyici.Start();
            Task.Run(async () =>
            {
                while (true)
                {
                    HttpListenerContext ctx;
                    try { ctx = await dinleyici.GetContextAsync(); }
                    catch (Exception) { return; }
                    try { Yanitla(ctx); }
                    catch (Exception ex) { Console.Error.WriteLine(ex); }
                    ctx.Response.Close();
                }
            });
        }

        public void Dispose()
        {
            dinleyici.Close();
        }

        internal static string Rastgele()
        {
            return Convert.ToBase64String(RandomNumberGenerator.GetBytes(24));
        }

        void Yanitla(HttpListenerContext ctx)
        {
            string yol = ctx.Request.Url.AbsolutePath;
            string sayfa = yol.Substring(yol.LastIndexOf('/') + 1);
            NameValueCollection form = HttpUtility.ParseQueryString(new StreamReader(ctx.Request.InputStream).ReadToEnd());

            if (yol.StartsWith("/Dokuman/"))
            {
                Dokuman(ctx, sayfa);
                return;
            }
            if (sayfa == "Login.aspx")
            {
                Giris(ctx, form);
                return;
            }

            Cookie cerez = ctx.Request.Cookies["ASP.NET_SessionId"];
            Oturum oturum;
            if (cerez == null || !oturumlar.TryGetValue(cerez.Value, out oturum))
            {
                ctx.Response.Redirect("Login.aspx");
                return;
            }

            if (sayfa == "poldetam.aspx" && ctx.Request.HttpMethod == "POST")
                PoliceDetay(ctx, oturum, form);
            else if (sayfa == "poldetam.aspx")
                Html(ctx, "<form method=\"post\" action=\"poldetam.aspx?ID=STG4\">" + Gizli(oturum) + "<input name=\"txtPoliceNo\"/><input name=\"txtZeyilNo\"/></form>");
            else if (sayfa == "TahsilatTakip.aspx")
                Html(ctx, "<script>Coolite.Ext.setValues(\"sis|" + oturum.Coolite + "|\");</script><form method=\"post\" action=\"TahsilatTakip.aspx\">" + Gizli(oturum) + "</form>");
            else if (sayfa == "Report_Viewer.aspx" && ctx.Request.QueryString["coolite"] != oturum.Coolite)
                Html(ctx, "<p>Rapor anahtarı geçersiz.</p>", 400);
            else if (sayfa == "Report_Viewer.aspx" && ctx.Request.QueryString["format"] == "csv")
                Rapor(ctx, oturum);
            else if (sayfa == "Report_Viewer.aspx")
                Html(ctx, "<script type=\"text/javascript\">//<![CDATA[\n"
                    + "ReportEngine.Parameters.Bolge = \"<IconScriptOrFormula>&amp;quot;" + oturum.Kullanici.BolgeAdi + "pdf" + oturum.Kullanici.BolgeNo + "<\\/IconScriptOrFormula>\";\n"
                    + "ReportEngine.Parameters.Acente = \"<IconScriptOrFormula>&amp;quot;" + oturum.Kullanici.AcenteAdi + "pdf" + oturum.Kullanici.AcenteNo + "<\\/IconScriptOrFormula>\";\n//]]></script>");
            else
                Html(ctx, "<p>Sayfa bulunamadı.</p>", 404);
        }

        void Giris(HttpListenerContext ctx, NameValueCollection form)
        {
            string mesaj = string.Empty;
            if (ctx.Request.HttpMethod == "POST")
            {
                PortalKullanici kullanici = veri.Users.FirstOrDefault(k => k.Kullanici == form["txtKullaniciAdi"] && k.Sifre == form["txtSifre"]);
                if (kullanici != null)
                {
                    string anahtar = Guid.NewGuid().ToString("N");
                    oturumlar[anahtar] = new Oturum { Kullanici = kullanici };
                    ctx.Response.AppendHeader("Set-Cookie", "ASP.NET_SessionId=" + anahtar + "; path=/");
                    Html(ctx, "<p>Hoş geldiniz, " + kullanici.AcenteAdi + ".</p>");
                    return;
                }
                mesaj = "Kullanıcı adı veya şifre hatalı.";
            }
            Html(ctx, "<form method=\"post\" action=\"Login.aspx\">" + Gizli(new Oturum()) + "<p>" + mesaj + "</p>"
                + "<input name=\"txtKullaniciAdi\"/><input type=\"password\" name=\"txtSifre\"/><input type=\"submit\" value=\"Giriş\"/></form>");
        }

        void PoliceDetay(HttpListenerContext ctx, Oturum oturum, NameValueCollection form)
        {
            PortalPolice police = veri.Policies.FirstOrDefault(p => p.Kullanici == oturum.Kullanici.Kullanici && p.PoliceNo == form["txtPoliceNo"] && p.ZeyilNo == form["txtZeyilNo"]);
            if (form["__VIEWSTATE"] != oturum.ViewState || police == null)
            {
                Html(ctx, "<p>Poliçe bulunamadı.</p>");
                return;
            }
            Html(ctx, "<script>window.open(' http://" + ctx.Request.LocalEndPoint + "/Dokuman/" + police.PoliceNo + "_" + police.ZeyilNo + ".pdf');</script>");
        }

        void Dokuman(HttpListenerContext ctx, string ad)
        {
            if (ad.EndsWith(".pdf"))
                ad = ad.Substring(0, ad.Length - 4);
            PortalPolice police = veri.Policies.FirstOrDefault(p => p.PoliceNo + "_" + p.ZeyilNo == ad);
            if (police == null)
            {
                Html(ctx, "<p>Doküman bulunamadı.</p>", 404);
                return;
            }
            Yaz(ctx, 200, "application/pdf", Pdf(police));
        }

        void Rapor(HttpListenerContext ctx, Oturum oturum)
        {
            // The header texts are the ones that the library maps to its columns.
            StringBuilder csv = new StringBuilder("ilkvade;Mü?teri Ad;Police No;Zeyil No;tutar;Para Birimi Ad\r\n");
            foreach (PortalTahsilat t in veri.Collections.Where(c => c.Kullanici == oturum.Kullanici.Kullanici))
            {
                csv.Append(string.Join(";", new[] { t.Vade, t.MusteriAdi, t.PoliceNo, t.ZeyilNo, t.Tutar, t.ParaBirimi }.Select(CsvAlan))).Append("\r\n");
            }
            Yaz(ctx, 200, "text/csv; charset=utf-8", Encoding.UTF8.GetBytes(csv.ToString()));
        }

        static string CsvAlan(string deger)
        {
            return deger.IndexOfAny(new[] { ';', '"', '\r', '\n' }) < 0 ? deger : "\"" + deger.Replace("\"", "\"\"") + "\"";
        }

        /// <summary>
        /// A one-page PDF that names the policy, its zeyil and the insured. The text is written in
        /// ISO-8859-9, whose Turkish letters the font's encoding maps to their glyphs.
        /// </summary>
        static byte[] Pdf(PortalPolice police)
        {
            Encoding latin5 = Encoding.GetEncoding("ISO-8859-9");
            Func<string, string> metin = s => "(" + s.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)") + ") Tj 0 -24 Td ";
            string icerik = "BT /F1 14 Tf 72 760 Td " + metin("Poliçe No: " + police.PoliceNo) + metin("Zeyil No: " + police.ZeyilNo) + metin("Sigortalı: " + police.Sigortali) + "ET";
            string[] nesneler =
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 4 0 R >> >> /Contents 5 0 R >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding << /Type /Encoding /BaseEncoding /WinAnsiEncoding"
                    + " /Differences [208 /Gbreve 221 /Idotaccent /Scedilla 240 /gbreve 253 /dotlessi /scedilla] >> >>",
                "<< /Length " + icerik.Length + " >>\nstream\n" + icerik + "\nendstream",
            };
            // One byte a character, so the string's offsets are the file's.
            StringBuilder pdf = new StringBuilder("%PDF-1.4\n");
            List<int> yerler = new List<int>();
            for (int i = 0; i < nesneler.Length; i++)
            {
                yerler.Add(pdf.Length);
                pdf.Append(i + 1).Append(" 0 obj\n").Append(nesneler[i]).Append("\nendobj\n");
            }
            int xref = pdf.Length;
            pdf.Append("xref\n0 ").Append(nesneler.Length + 1).Append("\n0000000000 65535 f \n");
            foreach (int yer in yerler)
                pdf.Append(yer.ToString("D10")).Append(" 00000 n \n");
            pdf.Append("trailer\n<< /Size ").Append(nesneler.Length + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            return latin5.GetBytes(pdf.ToString());
        }

        static string Gizli(Oturum oturum)
        {
            return "<input type=\"hidden\" name=\"__VIEWSTATE\" id=\"__VIEWSTATE\" value=\"" + oturum.ViewState + "\"/>"
                + "<input type=\"hidden\" name=\"__VIEWSTATEGENERATOR\" id=\"__VIEWSTATEGENERATOR\" value=\"" + oturum.Generator + "\"/>"
                + "<input type=\"hidden\" name=\"__EVENTVALIDATION\" id=\"__EVENTVALIDATION\" value=\"" + oturum.EventValidation + "\"/>";
        }

        static void Html(HttpListenerContext ctx, string govde, int durum = 200)
        {
            Yaz(ctx, durum, "text/html; charset=utf-8", Encoding.UTF8.GetBytes("<html><body>" + govde + "</body></html>"));
        }

        static void Yaz(HttpListenerContext ctx, int durum, string tur, byte[] govde)
        {
            // Like the portal's web server, it compresses the answer when the request accepts gzip.
            if ((ctx.Request.Headers["Accept-Encoding"] ?? string.Empty).Contains("gzip"))
            {
                MemoryStream sikistirilmis = new MemoryStream();
                using (GZipStream gzip = new GZipStream(sikistirilmis, CompressionLevel.Optimal))
                {
                    gzip.Write(govde, 0, govde.Length);
                }
                govde = sikistirilmis.ToArray();
                ctx.Response.AddHeader("Content-Encoding", "gzip");
            }
            ctx.Response.StatusCode = durum;
            ctx.Response.ContentType = tur;
            ctx.Response.ContentLength64 = govde.Length;
            ctx.Response.OutputStream.Write(govde, 0, govde.Length);
        }
    }
}
