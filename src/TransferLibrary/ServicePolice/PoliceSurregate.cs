namespace TransferLibrary.ServicePolice
{
    /// <summary>
    /// A policy of the agency whose document is fetched from the portal.
    /// </summary>
    public class PoliceSurregate
    {
        int _Pol_Id, _Mus_ID;
        public int PolId { get { return _Pol_Id; } set { _Pol_Id = value; } }
        public int MusID { get { return _Mus_ID; } set { _Mus_ID = value; } }

        string _Police_No, _Zeyil_No, _Police_URL, _Dokuman;
        public string PoliceNo { get { return _Police_No; } set { _Police_No = value; } }
        public string ZeyilNo { get { return _Zeyil_No; } set { _Zeyil_No = value; } }
        /// <summary>
        /// PoliceURL and Dokuman stay null until a transfer sets them. The example program takes a
        /// null PoliceURL as a policy without a document.
        /// </summary>
        public string PoliceURL { get { return _Police_URL; } set { _Police_URL = value; } }
        public string Dokuman { get { return _Dokuman; } set { _Dokuman = value; } }
    }
}
