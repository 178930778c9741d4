namespace TransferLibrary.ServicePolice
{
    /// <summary>
    /// A file attached to a policy, such as its PDF document.
    /// </summary>
    public class PoliceEklerSurregate
    {
        /// <summary>
        /// Both ids are zero until set, and nothing in this class ties them to PoliceNo and
        /// ZeyilNo.
        /// </summary>
        int _Police_ID, _Mus_ID;
        public int PoliceID { get { return _Police_ID; } set { _Police_ID = value; } }
        public int MusID { get { return _Mus_ID; } set { _Mus_ID = value; } }

        string _Police_No, _Zeyil_No, _Aciklama, _Dosya_Adi, _Dosya_Uzanti;
        public string PoliceNo { get { return _Police_No; } set { _Police_No = value; } }
        public string ZeyilNo { get { return _Zeyil_No; } set { _Zeyil_No = value; } }
        public string Aciklama { get { return _Aciklama; } set { _Aciklama = value; } }
        public string DosyaAdi { get { return _Dosya_Adi; } set { _Dosya_Adi = value; } }
        public string DosyaUzanti { get { return _Dosya_Uzanti; } set { _Dosya_Uzanti = value; } }

        /// <summary>
        /// Dosya is null until set, so Dosya.Length throws for an attachment built without a file.
        /// </summary>
        byte[] _Dosya;
        public byte[] Dosya { get { return _Dosya; } set { _Dosya = value; } }
    }
}
