namespace TBLibrary
{
    /// <summary>
    /// The progress count that the agency program shows while a transfer runs.
    /// </summary>
    public class BarDurum
    {
        int _Durum;
        public int Durum { get { return _Durum; } set { _Durum = value; } }
    }
}
