namespace TBLibrary
{
    /// <summary>
    /// Settings shared by every transfer: whether the proxy asks for a user name and password, and
    /// which ones.
    /// </summary>
    public static class Degiskenler
    {
        static bool _isProxySifreKullan;
        static string _proxyKullaniciAdi, _proxySifre;
        public static bool isProxySifreKullan { get { return _isProxySifreKullan; } set { _isProxySifreKullan = value; } }
        public static string proxyKullaniciAdi { get { return _proxyKullaniciAdi; } set { _proxyKullaniciAdi = value; } }
        public static string proxySifre { get { return _proxySifre; } set { _proxySifre = value; } }
    }
}
