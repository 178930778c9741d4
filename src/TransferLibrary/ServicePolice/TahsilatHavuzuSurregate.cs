namespace TransferLibrary.ServicePolice
{
    /// <summary>
    /// One collection (tahsilat) row of the portal's report, each value as read.
    /// </summary>
    public class TahsilatHavuzuSurregate
    {
        /// <summary>
        /// Every value stays a string as read, so Tutar keeps separators such as 1.250,00 and
        /// VadeTarihi its day.month.year form. Nothing here parses them.
        /// </summary>
        string _Police_No, _Zeyil_No, _Musteri_Adi, _Tutar, _Para_Birimi, _Vade_Tarihi;
        public string PoliceNo { get { return _Police_No; } set { _Police_No = value; } }
        public string ZeyilNo { get { return _Zeyil_No; } set { _Zeyil_No = value; } }
        public string MusteriAdi { get { return _Musteri_Adi; } set { _Musteri_Adi = value; } }
        public string Tutar { get { return _Tutar; } set { _Tutar = value; } }
        public string ParaBirimi { get { return _Para_Birimi; } set { _Para_Birimi = value; } }
        public string VadeTarihi { get { return _Vade_Tarihi; } set { _Vade_Tarihi = value; } }
    }
}
