using System;

namespace TBLibrary
{
    /// <summary>
    /// The status codes of a transfer and the status line that the agency program shows for each.
    /// </summary>
    public class Durum
    {
        public enum enumDurum { PdfAlma, Hata }

        public static string Log(int durum)
        {
            switch ((enumDurum)durum)
            {
                case enumDurum.PdfAlma:
                    return DateTime.Now.ToString() + " poliçe PDF dokümanı alınıyor.";
                case enumDurum.Hata:
                    return DateTime.Now.ToString() + " aktarım sırasında hata oluştu.";
                default:
                    return DateTime.Now.ToString() + " bilinmeyen durum: " + durum.ToString();
            }
        }
    }
}
