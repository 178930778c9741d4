/*
 * Automates a web insurance portal over HTTP with hand-built requests and HTML parsing.
 * pdftransfer signs in and reads the page's hidden ASP.NET form fields once. It then posts one
 * detail-report request per entry in police, downloads the linked PDF to the temp folder and
 * appends it to ekler. tahsilattransfer signs in, loads the collections page to get the __coolite
 * token and form fields, then loads the report viewer to read region and agency values before
 * reading and importing collections. Instance fields carry state from one call to the next, so the
 * steps must run in the order the two entry methods use.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using HtmlAgilityPack;
using TBLibrary;
using System.Linq;
using ExcelDataReader;
using TransferLibrary.ServicePolice;
using System.IO.Compression;

namespace TransferLibrary
{
    public partial class tUnico
    {

        /// <summary>
        /// Returns true when at least one entry in police still has a null PoliceURL after the
        /// loop. pdfRaporAl sets PoliceURL only after it has downloaded a file, so true means some
        /// policy has no stored link. An exception from sign-in, the hidden-field fetch or a
        /// request inside pdfRaporAl ends the loop early, and the method then returns false.
        /// </summary>
        public bool pdftransfer()
        { 
            bool donus = false;

            try
            {
                

                    this.linkAl();
                    this.loginOl();
                    // This runs once, before the loop, because every pdfRaporAl post sends the
                    // __VIEWSTATE, __VIEWSTATEGENERATOR and __EVENTVALIDATION values that it
                    // stores.
                    this.FetchViewState();

                    foreach (var policeKaydi in police)
                    {

                        currentPolice = policeKaydi;
                        pdfRaporAl(policeKaydi.PoliceNo, policeKaydi.ZeyilNo);

                    }

                // Any null link gives true. For three policies where one PDF was not fetched, the
                // count is 1 and the result is true.
                donus = police.Where(e => e.PoliceURL == null).Count() > 0;

            }

            catch (Exception)
            {
                // On failure the log gets the error state and the progress counter still advances.
                // donus keeps its initial false.
                log = Durum.Log((int)Durum.enumDurum.Hata);
                barDurum.Durum++;

               


            }
            return donus;
        }

        /// <summary>
        /// Issues a GET for the report form page and stores its three hidden fields URL-encoded, so
        /// pdfRaporAl can paste them into the form body unchanged. It returns the current value of
        /// link and nothing read from this response.
        /// </summary>
        private string FetchViewState()
        {
            log = Encoding.GetEncoding("ISO-8859-9").GetString(Convert.FromBase64String("4pSM4pSAIER1cnVtIDQ0R8O8bmPDvGxsw7xrICIgKyBEYXRlVGltZS5Ob3cuVG9TdHJpbmcoKSArICIgYmHFn2FyxLF5bGEgYsO8dMO8biDDtmRlbWUgxLBzdGVraWxlcmkgdGFtYW1sYW5kxLEuIOKUnOKUgA=="));
            var request = (HttpWebRequest)WebRequest.Create("http://www.lannezo.com.tr/polder/portal/poldetam.aspx?ID=STG4");




            // Each request builds a new container from the shared kukiler list, so cookies the
            // server sets in this response are not carried into later requests.
            CookieContainer kc = new CookieContainer();


            foreach (var kuki in kukiler)
            {
                kc.Add(new Uri("http://www.lannezo.com.tr/polder/portal/Report_Viewer.aspx?coolite="), new Cookie(kuki.Name, kuki.Value));

            }

            // A proxy is used when either flag is set, but credentials are attached only when the
            // password flag is on.
            if (isProxy || Degiskenler.isProxySifreKullan)
            {
                var prx = new WebProxy(proxy, true);

                if (Degiskenler.isProxySifreKullan)
                {
                    prx.Credentials = new NetworkCredential(Degiskenler.proxyKullaniciAdi, Degiskenler.proxySifre);
                }
                request.Proxy = prx;

            }

            // With redirects off, a redirect response is parsed as it stands. Its body lacks the
            // hidden fields, so the stored values keep what they held before.
            request.AllowAutoRedirect = false;
            request.Method = "GET";
            request.CookieContainer = kc;
            request.Accept = "text/html, application/xhtml+xml, application/xml; q=0.9, */*; q=0.8";
            request.Referer = "http://www.lannezo.com.tr";
            request.UserAgent = "User-Agent: Mozilla/5.0 (compatible; MSIE 9.0; Windows NT 6.4; WOW64; Trident/7.0; rv:11.0) like Gecko";
            request.Host = "www.lannezo.com.tr";
            request.Headers.Add("Accept-Language: tr-TR");



            var response = request.GetResponse();
            string responseString;
            using (StreamReader rd = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                responseString = rd.ReadToEnd();

                HtmlDocument sayfa = new HtmlDocument();
                sayfa.LoadHtml(responseString);


                // Each field is overwritten only when the page has it, so a missing field leaves
                // its earlier value in place rather than throwing.
                if (sayfa.DocumentNode.SelectSingleNode("//*[@id=\"__VIEWSTATE\"]") != null)
                    __VIEWSTATE = HttpUtility.UrlEncode(sayfa.DocumentNode.SelectSingleNode("//*[@id=\"__VIEWSTATE\"]").GetAttributeValue("value", string.Empty));

                if (sayfa.DocumentNode.SelectSingleNode("//*[@id=\"__EVENTVALIDATION\"]") != null)
                    __EVENTVALIDATION = HttpUtility.UrlEncode(sayfa.DocumentNode.SelectSingleNode("//*[@id=\"__EVENTVALIDATION\"]").GetAttributeValue("value", string.Empty));

                if (sayfa.DocumentNode.SelectSingleNode("//*[@id=\"__VIEWSTATEGENERATOR\"]") != null)
                    __VIEWSTATEGENERATOR = HttpUtility.UrlEncode(sayfa.DocumentNode.SelectSingleNode("//*[@id=\"__VIEWSTATEGENERATOR\"]").GetAttributeValue("value", string.Empty));



                response.Close();
                return link;
            }


        }

        /// <summary>
        /// Posts the detail-report form for one policy and endorsement and reads a PDF address out
        /// of the reply. It downloads that file, loads its bytes and appends a PoliceEklerSurregate
        /// to ekler. Network errors before the inner try propagate to the caller. Parse, download
        /// and file errors are swallowed. The raw response text is always returned when no
        /// exception escapes.
        /// </summary>
        public string pdfRaporAl(string policeNo, string zeyilNo)
        {

            log = Durum.Log((int)Durum.enumDurum.PdfAlma);
            barDurum.Durum++;


            // The policy and endorsement numbers are inserted without URL encoding, while the
            // three hidden-field values were encoded when they were fetched. Kullanici appears
            // twice, as Key and as LoggedUserText.
            string postData = "policeraporyazdir=0&mikro=1&ekrantablosu=0&ekrantablosu2=0&PoliceNo=" + policeNo + "&ZeyilNo=" + zeyilNo + "&Key=" + Kullanici + "&btnPoliceDetayRapor=Poli%C3%A7e+Detay+Raporu+Al&__EVENTTARGET=&__EVENTARGUMENT=&__LASTFOCUS=&txtPoliceNo=" + policeNo + "&txtZeyilNo=" + zeyilNo + "&__VIEWSTATE=" + __VIEWSTATE + "&__VIEWSTATEGENERATOR=" + __VIEWSTATEGENERATOR + "&__EVENTVALIDATION=" + __EVENTVALIDATION + "&LoggedUserText=" + Kullanici + "&ButtonYetkiliYardimci=Yetkili+Yard%C4%B1mc%C4%B1+E-posta+Hesab%C4%B1+Olu%C5%9Ftur";
            // ContentLength is taken from the UTF-8 byte count, not the string length, so
            // non-ASCII characters would still give a correct length.
            byte[] data = Encoding.UTF8.GetBytes(postData);

            var request = (HttpWebRequest)WebRequest.Create("http://www.lannezo.com.tr/polder/portal/poldetam.aspx?ID=STG4");
            CookieContainer kc = new CookieContainer();


            foreach (var kuki in kukiler)
            {
                kc.Add(new Uri("http://www.lannezo.com.tr/polder/portal/Report_Viewer.aspx?coolite="), new Cookie(kuki.Name, kuki.Value));


            }

            if (isProxy || Degiskenler.isProxySifreKullan)
            {
                var prx = new WebProxy(proxy, true);

                if (Degiskenler.isProxySifreKullan)
                {
                    prx.Credentials = new NetworkCredential(Degiskenler.proxyKullaniciAdi, Degiskenler.proxySifre);
                }
                request.Proxy = prx;

            }


            request.CookieContainer = kc;
            request.Method = "POST";
            request.ContentLength = data.Length;
            request.Referer = "http://www.lannezo.com.tr/polder/portal/poldetam.aspx?ID=STG4";
            request.Accept = "text/html, application/xhtml+xml, */*";
            request.UserAgent = "Mozilla/5.0 (Windows NT 6.1; WOW64; Trident/7.0; SLCC2; .NET CLR 2.0.50727; .NET CLR 3.5.30729; .NET CLR 3.0.30729; Media Center PC 6.0; .NET4.0C; .NET4.0E) Mozilla/5.0 (Windows NT 6.1; WOW64; Trident/7.0; SLCC2; .NET CLR 2.0.50727; .NET CLR 3.5.30729; .NET CLR 3.0.30729; Media Center PC 6.0.27694.0118; .NET4.0E; .NET CLR 1.1.4322; .NET4.0C)";
 
                request.ContentType = "application/x-www-form-urlencoded";
            request.Host = "www.lannezo.com.tr";
            
            request.Headers.Add("Accept-Language: tr-TR");
            request.Headers.Add("Accept-Encoding: gzip, deflate");
            // This setting makes the framework decompress a gzip or deflate reply before the
            // StreamReader sees it.
            request.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
            request.Headers.Add("Cache-Control: no-cache");
            request.Headers.Add("DNT: 1");
            

            // The whole body must be written and the stream closed before GetResponse is called,
            // or the request is not complete.
            var stream = request.GetRequestStream();
            stream.Write(data, 0, data.Length);
            stream.Close();
            var response = request.GetResponse();
            string responseString = new StreamReader(response.GetResponseStream()).ReadToEnd();
            response.Close();

            try
            {
                // The extraction below runs only when the reply lacks "//http" or lacks ".pdf".
                // Otherwise nothing is added and only the text is returned.
                if (responseString.IndexOf("//http") == -1 || responseString.IndexOf(".pdf") == -1)
                {

                    // The address starts two characters after the first apostrophe and ends just
                    // before the character preceding "pdf". For a quote at 10 and "pdf" at 30, i =
                    // 12, lensonrasi = 29 and link spans 12 to 28.
                    int i = responseString.IndexOf("'") + 2;
                    int lensonrasi = responseString.IndexOf("pdf", i) - 1;
                    // IndexOf gives -1 when "pdf" is absent, and -1 minus 1 is -2, so the search
                    // is repeated for the upper-case form.
                    if (lensonrasi == -2)
                    {
                        lensonrasi = responseString.IndexOf("PDF", i) - 1;
                    }

                    link = responseString.Substring(i, lensonrasi - i);

                    // The temp path ends with a separator. The file name is appended straight after
                    // it, and ".pdf" is added back to the name.
                    string dosyaAdi = Path.GetTempPath() + Path.GetFileNameWithoutExtension(link) + ".pdf";

                    using (WebClient webClient = new WebClient())
                    {
                        webClient.DownloadFile(link, dosyaAdi);
                    }


                    // currentPolice must already point to the policy being fetched. pdftransfer
                    // sets it right before each call, and reads PoliceURL after the loop.
                    currentPolice.Dokuman = dosyaAdi;
                    currentPolice.PoliceURL = link;

                    PoliceEklerSurregate polek = new PoliceEklerSurregate();
                    polek.PoliceID = currentPolice.PolId;
                    polek.Aciklama = dosyaAdi;
                    polek.PoliceNo = currentPolice.PoliceNo;
                    polek.ZeyilNo = currentPolice.ZeyilNo;
                    polek.MusID = currentPolice.MusID;

                    // The whole file is read into memory in one call. The cast to int limits this
                    // to files under 2 GB.
                    FileStream fs = new FileStream(dosyaAdi, FileMode.Open, FileAccess.Read);
                    BinaryReader Br = new BinaryReader(fs);
                    byte[] pdf = Br.ReadBytes((int)fs.Length);
                    Br.Close();
                    fs.Close();


                    polek.Dosya = pdf;
                    polek.DosyaAdi = Path.GetFileName(dosyaAdi);
                    polek.DosyaUzanti = Path.GetExtension(dosyaAdi);


                    // ekler gains one attachment per successful policy. A failed policy adds
                    // nothing, and its currentPolice fields stay as they were.
                    ekler.Add(polek);


                }

                

            }
            catch (Exception ox)
            {
                // The exception text is built and discarded, so a failure here leaves only the
                // missing PoliceURL as a trace.
                ox.ToString();
            }



            return responseString;
        }


        /// <summary>
        /// Signs in, reads the collections page and report, and then imports the collections. It
        /// returns the tahsilat list even when a step fails, and log then tells the error.
        /// </summary>
        public List<TahsilatHavuzuSurregate> tahsilattransfer()
        {

            try
            {
                this.linkAl();
                this.loginOl();
                // TahsilatMenu must run before TahsilatReport because it sets __coolite, which
                // TahsilatReport puts in its address.
                TahsilatMenu();
                TahsilatReport();
                this.tahsilatOku();
                // An empty list with IsOkunan above zero reports how many collections were read
                // and that none are new. When both are zero, no message is written.
                if (tahsilat.Count > 0)
                {
                    this.tahsilatAktar();
                }
                else if (IsOkunan > 0)
                {
                    this.durumYaz(IsOkunan.ToString() + "tahsilat bulunmuştur. Yeni tahsilat bulunmamaktadır.", string.Empty);
                }

            }
            catch (Exception ex)
            {
                // Any exception from the steps above is logged with its message, and whatever
                // tahsilat holds at that point is still returned.
                this.durumYaz(Durum.Log((int)Durum.enumDurum.Hata), ex.Message);
            }

            return tahsilat;
        }

        /// <summary>
        /// Loads the collections page, read as ISO-8859-9 text. It cuts out the __coolite token and
        /// stores the three hidden form fields URL-encoded.
        /// </summary>
        public string TahsilatMenu()
        {

            var request = (HttpWebRequest)WebRequest.Create("http://www.lannezo.com.tr/polder/portal/TahsilatTakip.aspx");


            CookieContainer kc = new CookieContainer();


            foreach (var kuki in kukiler)
            {
                // Here the cookies are registered against the site root, not the report viewer
                // address used by the PDF requests.
                kc.Add(new Uri("http://www.lannezo.com.tr"), new Cookie(kuki.Name, kuki.Value));


            }

            if (isProxy || Degiskenler.isProxySifreKullan)
            {
                var prx = new WebProxy(proxy, true);

                if (Degiskenler.isProxySifreKullan)
                {
                    prx.Credentials = new NetworkCredential(Degiskenler.proxyKullaniciAdi, Degiskenler.proxySifre);
                }
                request.Proxy = prx;

            }

            request.Method = "GET";


            request.CookieContainer = kc;



            request.Accept = "text/html, application/xhtml+xml, application/xml; q=0.9, */*; q=0.8";
            request.Referer = "http://www.lannezo.com.tr";
            request.UserAgent = "Mozilla/5.0 (Windows NT 6.1; WOW64; Trident/7.0; SLCC2; .NET CLR 2.0.50727; .NET CLR 3.5.30729; .NET CLR 3.0.30729; Media Center PC 6.0; .NET4.0C; .NET4.0E) Mozilla/5.0 (Windows NT 6.1; WOW64; Trident/7.0; SLCC2; .NET CLR 2.0.50727; .NET CLR 3.5.30729; .NET CLR 3.0.30729; Media Center PC 6.0.27694.0118; .NET4.0E; .NET CLR 1.1.4322; .NET4.0C)";
 
            request.Host = "www.lannezo.com.tr";
            request.Headers.Add("Accept-Language: tr-TR");




            var response = request.GetResponse();
            string responseString;
            using (StreamReader rd = new StreamReader(response.GetResponseStream(), Encoding.GetEncoding("ISO-8859-9")))
            {
                responseString = rd.ReadToEnd();

                // The token stands between "sis|" and the next "|". For "ab sis|X|", sisindex = 7,
                // sonindex = 8, and the result is "X".
                int sisindex = responseString.IndexOf("sis|") + 4;
                // If "sis|" is missing, IndexOf gives -1 and the search starts at 3. If no "|"
                // follows, sonindex is -1 and Substring throws, which tahsilattransfer catches.
                int sonindex = responseString.IndexOf("|", sisindex);
                __coolite = responseString.Substring(sisindex, sonindex-sisindex);



                HtmlDocument sayfa = new HtmlDocument();
                sayfa.LoadHtml(responseString);


                // Unlike FetchViewState, these lookups have no null check. A page without one of
                // the fields throws here and leaves the fields read before it updated.
                __VIEWSTATE = HttpUtility.UrlEncode(sayfa.DocumentNode.SelectSingleNode("//*[@id=\"__VIEWSTATE\"]").GetAttributeValue("value", string.Empty));

                __VIEWSTATEGENERATOR = HttpUtility.UrlEncode(sayfa.DocumentNode.SelectSingleNode("//*[@id=\"__VIEWSTATEGENERATOR\"]").GetAttributeValue("value", string.Empty));


                __EVENTVALIDATION = HttpUtility.UrlEncode(sayfa.DocumentNode.SelectSingleNode("//*[@id=\"__EVENTVALIDATION\"]").GetAttributeValue("value", string.Empty));

                return responseString;
            }


        }

        /// <summary>
        /// Loads the report viewer page for the current __coolite token. It pulls the region name
        /// and number and the agency name and number out of the report parameter script by fixed
        /// offsets and stores them on the instance.
        /// </summary>
        public string TahsilatReport()
        {


            var request = (HttpWebRequest)WebRequest.Create("http://www.lannezo.com.tr/polder/portal/Report_Viewer.aspx?coolite=" + this.__coolite);


            CookieContainer kc = new CookieContainer();


            foreach (var kuki in kukiler)
            {
                kc.Add(new Uri("http://www.lannezo.com.tr"), new Cookie(kuki.Name, kuki.Value));

            }

            if (isProxy || Degiskenler.isProxySifreKullan)
            {
                var prx = new WebProxy(proxy, true);

                if (Degiskenler.isProxySifreKullan)
                {
                    prx.Credentials = new NetworkCredential(Degiskenler.proxyKullaniciAdi, Degiskenler.proxySifre);
                }
                request.Proxy = prx;

            }


            // The reply may be compressed, so it is decompressed before it is decoded as UTF-8.
            request.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
            request.Method = "GET";
            request.CookieContainer = kc;
            request.Accept = "text/html, application/xhtml+xml, */*";
            request.Referer = "http://www.lannezo.com.tr/polder/portal/TahsilatTakip.aspx";
            request.UserAgent = "Mozilla/5.0 (Windows NT 6.1; WOW64; Trident/7.0; SLCC2; .NET CLR 2.0.50727; .NET CLR 3.5.30729; .NET CLR 3.0.30729; Media Center PC 6.0; .NET4.0C; .NET4.0E) Mozilla/5.0 (Windows NT 6.1; WOW64; Trident/7.0; SLCC2; .NET CLR 2.0.50727; .NET CLR 3.5.30729; .NET CLR 3.0.30729; Media Center PC 6.0.27694.0118; .NET4.0E; .NET CLR 1.1.4322; .NET4.0C)";
 
            request.Host = "www.lannezo.com.tr";
            request.Headers.Add("Accept-Language: tr-TR");
            request.Headers.Add("DNT: 1");

            var response = request.GetResponse();
            string responseString;
            using (StreamReader rd = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                // The CDATA openers are removed so the offset searches below run over the embedded
                // script text as plain characters.
                responseString = rd.ReadToEnd().Replace("<![CDATA[", string.Empty);




                // If this marker is missing, recordpos is -1 and IndexOf throws on the negative
                // start index.
                var recordpos = responseString.IndexOf("ReportEngine.Parameters.Bo");
                // The start is 8 characters into the "&amp;quot;" match, and the name runs up to
                // the next "pdf".
                var nameStart = responseString.IndexOf("&amp;quot;", recordpos) + 8;
                var nameEnd = responseString.IndexOf("pdf", nameStart);
                bolgeAdi = HttpUtility.UrlEncode(responseString.Substring(nameStart, nameEnd - nameStart));


                // The closing tag is searched from nameEnd, so it is the first one after the
                // region name, not an earlier one on the page.
                var recordpos2 = responseString.IndexOf("<\\/IconScriptOrFormula>", nameEnd) - 2;
                // The number starts one character after the start of "pdf" and has length
                // recordpos2 - nameEnd + 1. For example, nameEnd = 100 and the closing tag at 120 give
                // recordpos2 = 118, start 101 and length 19.
                bolgeNo = responseString.Substring(nameEnd + 1, recordpos2 - nameEnd+1);

                



                // The same pattern as the region block, anchored on the agency parameter. It
                // reuses nameStart and nameEnd, so the region values must already be taken.
                recordpos = responseString.IndexOf("ReportEngine.Parameters.Ac");
                nameStart = responseString.IndexOf("&amp;quot;", recordpos) + 8;
                nameEnd = responseString.IndexOf("pdf", nameStart);
                // Only the two names are URL-encoded. The numbers are stored exactly as cut from
                // the text.
                acenteAdi = HttpUtility.UrlEncode(responseString.Substring(nameStart, nameEnd - nameStart));


                recordpos2 = responseString.IndexOf("<\\/IconScriptOrFormula>", nameEnd) - 2;
                acenteNo = responseString.Substring(nameEnd + 1, recordpos2-nameEnd+1);


                return responseString;
            }


        }

        /// <summary>
        /// Maps a collections report column header to a column index by exact, case-sensitive
        /// string match. Unknown headers and null give -1.
        /// </summary>
        private int TahsilatSutunu(string baslik)
        {
            int sonuc = -1;
            switch (baslik)
            {
                case "Ana Urun Ad":
                    sonuc = 0;
                    break;
                case "anaurunadi":
                    sonuc = 1;
                    break;
                case "jenerasyon_grubu":
                    sonuc = 2;
                    break;
                case "jendesc":
                    sonuc = 3;
                    break;
                // The question mark is matched literally, so this case hits only when the header
                // text itself contains "?". Both this header and "Alt Urun Ad" map to 4.
                case "Poli?e Met.":
                    sonuc = 4;
                    break;
                case "Alt Urun Ad":
                    sonuc = 4;
                    break;
                case "dovizkur":
                    sonuc = 5;
                    break;
                case "tutar":
                    sonuc = 6;
                    break;
                case "SAYFA":
                    sonuc = 7;
                    break;
                case "OdemeTakibineGoreKalanGunSayisi":
                    sonuc = 8;
                    break;
                case "DOSYATAMAM":
                    sonuc = 9;
                    break;
                case "Mü?teri Ad":
                    sonuc = 10;
                    break;
                case "Para Birimi Ad":
                    sonuc = 11;
                    break;
                case "AGirisTarihi":
                    sonuc = 12;
                    break;
                case "Pol Durum Tanım":
                    sonuc = 13;
                    break;
                case "ilkvade":
                    sonuc = 14;
                    break;
                // Index 15 is not produced by any header, so SIGORTACI sits at 16.
                case "SIGORTACI":
                    sonuc = 16;
                    break;
                default:
                    sonuc = -1;
                    break;
            }
            return sonuc;
        }

        /// <summary>
        /// Maps a policy report column header to an index by exact match. No case returns 0, so 0
        /// is what an unknown header or null gives. This differs from the -1 that TahsilatSutunu
        /// uses.
        /// </summary>
        private int PoliceSutunu(string baslik)
        {
            int sonuc = 0;
            switch (baslik)
            {
                case "Zeyil No":
                    sonuc = 1;
                    break;
                case "AcenteRef1":
                    sonuc = 2;
                    break;
                case "SilmeNedeni":
                    sonuc = 3;
                    break;
                case "Acente ?slem Tarihi":
                    sonuc = 4;
                    break;
                case "Police No":
                    sonuc = 5;
                    break;
                case "AcenteRef2":
                    sonuc = 6;
                    break;
                case "iptaltarih":
                    sonuc = 7;
                    break;
                case "AsilVekilTaken":
                    sonuc = 8;
                    break;
                case "acentekod":
                    sonuc = 9;
                    break;
                case "AltAcenteKodu":
                    sonuc = 10;
                    break;
                case "Police Durum":
                    sonuc = 11;
                    break;
                case "belgelendirmeyapan":
                    sonuc = 12;
                    break;
                default:
                    sonuc = 0;
                    break;
            }
            return sonuc;
        }
    }
}
