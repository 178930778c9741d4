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
            string mesaj = (enumDurum)durum == enumDurum.PdfAlma ? " poliçe PDF dokümanı alınıyor." : " aktarım sırasında hata oluştu.";
            return DateTime.Now.ToString() + mesaj;
        }
    }
}
