/*
 * Holds one flat record of integer slots and does nothing beyond storing and returning them. Each
 * public property reads and writes exactly one private int field of its own, so setting one
 * property never changes another, and no value is checked, converted or derived from another. A
 * fresh instance has every slot at zero, and a zero read back cannot be told apart from a zero
 * that was assigned. Callers may set and read properties in any order: the class has no methods,
 * no shared state and no required call sequence.
 */
namespace TransferLibrary
{
    /// <summary>
    /// No Equals or GetHashCode override is present, so two instances holding identical values
    /// still compare unequal with == and behave as distinct keys in hash-based collections.
    /// </summary>
    public class PoliceBaslik
    {
        /// <summary>
        /// Assigns nothing. Every backing field keeps the language default of zero, so code that
        /// reads a slot it never set gets 0 rather than an error.
        /// </summary>
        public PoliceBaslik()
        {
        }

        /// <summary>
        /// Backing fields use underscore-separated names and their properties drop the underscores,
        /// for example PoliceNo is stored in _Police_No. A text search by property name therefore
        /// misses the field, and several pairs further down differ by more than the underscores.
        /// </summary>
        int _Police_No, _Zeyil_No, _Zeyil_Kodu, _Zeyil_Adi, _Yenileme_No, _Saglik_No;
        public int PoliceNo { get { return _Police_No; } set { _Police_No = value; } }
        public int ZeyilNo { get { return _Zeyil_No; } set { _Zeyil_No = value; } }
        public int ZeyilKodu { get { return _Zeyil_Kodu; } set { _Zeyil_Kodu = value; } }
        public int ZeyilAdi { get { return _Zeyil_Adi; } set { _Zeyil_Adi = value; } }
        public int YenilemeNo { get { return _Yenileme_No; } set { _Yenileme_No = value; } }
        public int SaglikNo { get { return _Saglik_No; } set { _Saglik_No = value; } }


        /// <summary>
        /// These slots, like all others here, are int whatever their names. There is no range
        /// check, so negative numbers, zero and int.MaxValue are all stored exactly as given.
        /// </summary>
        int _Sigortali_Adi, _Sigortali_Soyadi, _Sigortali_Unvan, _TC_Kimlik_No, _Vergi_No;
        public int SigortaliAdi { get { return _Sigortali_Adi; } set { _Sigortali_Adi = value; } }
        public int SigortaliSoyadi { get { return _Sigortali_Soyadi; } set { _Sigortali_Soyadi = value; } }
        public int SigortaliUnvan { get { return _Sigortali_Unvan; } set { _Sigortali_Unvan = value; } }
        public int TCKimlikNo { get { return _TC_Kimlik_No; } set { _TC_Kimlik_No = value; } }
        public int VergiNo { get { return _Vergi_No; } set { _Vergi_No = value; } }


        int _Brans, _Urun_Kodu, _Urun_Adi;
        public int Brans { get { return _Brans; } set { _Brans = value; } }
        public int UrunKodu { get { return _Urun_Kodu; } set { _Urun_Kodu = value; } }
        public int UrunAdi { get { return _Urun_Adi; } set { _Urun_Adi = value; } }


        /// <summary>
        /// The Tarihi slots are plain ints like the rest and are never compared with one another.
        /// Any combination is kept unchanged, for example BaslangicTarihi 5 with BitisTarihi 3.
        /// </summary>
        int _Tanzim_Tarihi, _Baslangic_Tarihi, _Bitis_Tarihi, _Zeyil_Tarihi, _Zeyil_Baslangic_Tarihi, _Zeyil_Bitis_Tarihi, _Plaka_Ili_Kodu, _Plaka, _Net_Prim, _Brut_Prim, _Komisyon;
        public int TanzimTarihi { get { return _Tanzim_Tarihi; } set { _Tanzim_Tarihi = value; } }
        public int BaslangicTarihi { get { return _Baslangic_Tarihi; } set { _Baslangic_Tarihi = value; } }
        public int BitisTarihi { get { return _Bitis_Tarihi; } set { _Bitis_Tarihi = value; } }
        public int ZeyilTarihi { get { return _Zeyil_Tarihi; } set { _Zeyil_Tarihi = value; } }
        public int ZeyilBaslangicTarihi { get { return _Zeyil_Baslangic_Tarihi; } set { _Zeyil_Baslangic_Tarihi = value; } }
        public int ZeyilBitisTarihi { get { return _Zeyil_Bitis_Tarihi; } set { _Zeyil_Bitis_Tarihi = value; } }
        /// <summary>
        /// Property and field names differ by more than underscores here: PlakaIlKodu is backed by
        /// _Plaka_Ili_Kodu.
        /// </summary>
        public int PlakaIlKodu { get { return _Plaka_Ili_Kodu; } set { _Plaka_Ili_Kodu = value; } }
        public int Plaka { get { return _Plaka; } set { _Plaka = value; } }
        /// <summary>
        /// NetPrim, BrutPrim and Komisyon have separate TL-suffixed counterparts declared below.
        /// Setting one of the pair leaves the other at whatever it already held.
        /// </summary>
        public int NetPrim { get { return _Net_Prim; } set { _Net_Prim = value; } }
        public int BrutPrim { get { return _Brut_Prim; } set { _Brut_Prim = value; } }
        public int Komisyon { get { return _Komisyon; } set { _Komisyon = value; } }

        /// <summary>
        /// The TL-suffixed slots are independent fields, and nothing multiplies by Kur. Setting
        /// NetPrim to 100 and Kur to 30 leaves NetPrimTL at 0 on a fresh instance until it is
        /// assigned directly.
        /// </summary>
        int _Net_Prim_TL, _Brut_Prim_TL, _Komisyon_TL, _D_Komisyon, _Sirket_Kodu, _Sirket_Adi, _Acente_No, _Brans_No, _tescil_kod, _tescil_no, _is_TC, _Sanal_Pos;
        public int NetPrimTL { get { return _Net_Prim_TL; } set { _Net_Prim_TL = value; } }
        public int BrutPrimTL { get { return _Brut_Prim_TL; } set { _Brut_Prim_TL = value; } }
        public int KomisyonTL { get { return _Komisyon_TL; } set { _Komisyon_TL = value; } }
        public int DKomisyon { get { return _D_Komisyon; } set { _D_Komisyon = value; } }
        public int SirketKodu { get { return _Sirket_Kodu; } set { _Sirket_Kodu = value; } }
        public int SirketAdi { get { return _Sirket_Adi; } set { _Sirket_Adi = value; } }
        public int AcenteNo { get { return _Acente_No; } set { _Acente_No = value; } }
        public int BransNo { get { return _Brans_No; } set { _Brans_No = value; } }
        /// <summary>
        /// tescilKod, tescilNo and isTC start with a lowercase letter, unlike most properties. Any
        /// case-sensitive lookup by property name must use these spellings exactly as they stand.
        /// </summary>
        public int tescilKod { get { return _tescil_kod; } set { _tescil_kod = value; } }
        public int tescilNo { get { return _tescil_no; } set { _tescil_no = value; } }
        public int isTC { get { return _is_TC; } set { _is_TC = value; } }
        public int SanalPos { get { return _Sanal_Pos; } set { _Sanal_Pos = value; } }
        


        #region Araç Bilgileri
        int  _Arac_Markasi, _Arac_Marka_Tipi, _Arac_Kodu, _Marka_Kodu, _Tip_Kodu, _Arac_Model, _Trafik_Tescil_Tarihi;
        public int AracMarkasi { get { return _Arac_Markasi; } set { _Arac_Markasi = value; } }
        public int AracMarkaTipi { get { return _Arac_Marka_Tipi; } set { _Arac_Marka_Tipi = value; } }
        public int AracKodu { get { return _Arac_Kodu; } set { _Arac_Kodu = value; } }
        public int MarkaKodu { get { return _Marka_Kodu; } set { _Marka_Kodu = value; } }
        public int TipKodu { get { return _Tip_Kodu; } set { _Tip_Kodu = value; } }
        /// <summary>
        /// AracModelYili is backed by _Arac_Model, so the property name is longer than its field's
        /// name.
        /// </summary>
        public int AracModelYili { get { return _Arac_Model; } set { _Arac_Model = value; } }
        public int TrafikTescilTarihi { get { return _Trafik_Tescil_Tarihi; } set { _Trafik_Tescil_Tarihi = value; } }
        #endregion


        #region Sigortalı Bilgileri
        int _Sigortali_Il_Adi, _Sigortali_Dogum_Tarihi, _Sigortali_E_Posta;
        public int SigortaliIlAdi { get { return _Sigortali_Il_Adi; } set { _Sigortali_Il_Adi = value; } }
        public int SigortaliDogumTarihi { get { return _Sigortali_Dogum_Tarihi; } set { _Sigortali_Dogum_Tarihi = value; } }
        public int SigortaliEPosta { get { return _Sigortali_E_Posta; } set { _Sigortali_E_Posta = value; } }

        /// <summary>
        /// The unsuffixed slots and their TL-suffixed twins are stored separately, the same way as
        /// NetPrim and NetPrimTL. GiderVergisi = 10 does not affect GiderVergisiTL.
        /// </summary>
        int _Arac_Motor_No, _Arac_Sasi_No, _Gider_Vergisi, _YSV, _Trafik_Gelistirme_Fonu, _Guvence_Hesap_Payi, _Gider_Vergisi_TL, _YSV_TL, _Trafik_Gelistirme_Fonu_TL, _Guvence_Hesap_Payi_TL;
        public int AracMotorNo { get { return _Arac_Motor_No; } set { _Arac_Motor_No = value; } }
        public int AracSasiNo { get { return _Arac_Sasi_No; } set { _Arac_Sasi_No = value; } }
        public int GiderVergisi { get { return _Gider_Vergisi; } set { _Gider_Vergisi = value; } }
        public int YSV { get { return _YSV; } set { _YSV = value; } }
        public int TrafikGelistirmeFonu { get { return _Trafik_Gelistirme_Fonu; } set { _Trafik_Gelistirme_Fonu = value; } }
        public int GuvenceHesapPayi { get { return _Guvence_Hesap_Payi; } set { _Guvence_Hesap_Payi = value; } }
        public int GiderVergisiTL { get { return _Gider_Vergisi_TL; } set { _Gider_Vergisi_TL = value; } }
        public int YSVTL { get { return _YSV_TL; } set { _YSV_TL = value; } }
        public int TrafikGelistirmeFonuTL { get { return _Trafik_Gelistirme_Fonu_TL; } set { _Trafik_Gelistirme_Fonu_TL = value; } }
        public int GuvenceHesapPayiTL { get { return _Guvence_Hesap_Payi_TL; } set { _Guvence_Hesap_Payi_TL = value; } }

        int _Doviz_Tipi, _Kur, _Sigortali_No;
        public int DovizTipi { get { return _Doviz_Tipi; } set { _Doviz_Tipi = value; } }
        /// <summary>
        /// Kur is only stored. No property in this class reads it to scale another value.
        /// </summary>
        public int Kur { get { return _Kur; } set { _Kur = value; } }
        public int SigortaliNo { get { return _Sigortali_No; } set { _Sigortali_No = value; } }

        int _Sigortali_Adres;
        public int SigortaliAdres { get { return _Sigortali_Adres; } set { _Sigortali_Adres = value; } }
        #endregion


        #region Sigorta Ettirenin Bilgileri
        /// <summary>
        /// These SigortaEttiren slots have no link to the similarly named Sigortali slots above.
        /// Assigning SigortaliAdi does not fill SigortaEttirenAdi, and the reverse is also true.
        /// </summary>
        int _Sigorta_Ettiren_Adi, _Sigorta_Ettiren_Soyadi, _Sigorta_Ettiren_Unvan, _Sigorta_Ettiren_TC_Kimlik_No, _Sigorta_Ettiren_Vergi_No, _Sigorta_Ettiren_E_Posta;
        public int SigortaEttirenAdi { get { return _Sigorta_Ettiren_Adi; } set { _Sigorta_Ettiren_Adi = value; } }
        public int SigortaEttirenSoyadi { get { return _Sigorta_Ettiren_Soyadi; } set { _Sigorta_Ettiren_Soyadi = value; } }
        public int SigortaEttirenUnvan { get { return _Sigorta_Ettiren_Unvan; } set { _Sigorta_Ettiren_Unvan = value; } }
        public int SigortaEttirenTCKimlikNo { get { return _Sigorta_Ettiren_TC_Kimlik_No; } set { _Sigorta_Ettiren_TC_Kimlik_No = value; } }
        public int SigortaEttirenVergiNo { get { return _Sigorta_Ettiren_Vergi_No; } set { _Sigorta_Ettiren_Vergi_No = value; } }
        public int SigortaEttirenEPosta { get { return _Sigorta_Ettiren_E_Posta; } set { _Sigorta_Ettiren_E_Posta = value; } }

        int _Sirket_Kullanici, _Arac_Trafik_Cikis_Yeri, _Arac_Kullanim_Tarzi, _Sigorta_Ettiren_Adres_No, _Sigorta_Ettiren_Adresi, _Sigortali_Ilce_Adi, _Sigorta_Ettiren_Il_Adi;
        public int SirketKullanici { get { return _Sirket_Kullanici; } set { _Sirket_Kullanici = value; } }
        /// <summary>
        /// AracTrafikCikis is backed by _Arac_Trafik_Cikis_Yeri, so a search for the property name
        /// will not find its field.
        /// </summary>
        public int AracTrafikCikis { get { return _Arac_Trafik_Cikis_Yeri; } set { _Arac_Trafik_Cikis_Yeri = value; } }
        public int AracKullanimTarzi { get { return _Arac_Kullanim_Tarzi; } set { _Arac_Kullanim_Tarzi = value; } }
        public int SigortaEttirenAdresNo { get { return _Sigorta_Ettiren_Adres_No; } set { _Sigorta_Ettiren_Adres_No = value; } }
        public int SigortaEttirenAdresi { get { return _Sigorta_Ettiren_Adresi; } set { _Sigorta_Ettiren_Adresi = value; } }
        public int SigortaliIlceAdi { get { return _Sigortali_Ilce_Adi; } set { _Sigortali_Ilce_Adi = value; } }
        public int SigortaEttirenIlAdi { get { return _Sigorta_Ettiren_Il_Adi; } set { _Sigorta_Ettiren_Il_Adi = value; } }

        int _Sigorta_Ettiren_Ilce_Adi, _Sigorta_Ettiren_Il_Kodu, _Sigorta_Ettiren_Ilce_Kodu, _Tahsilat_Sekli, _Sigorta_Ettiren_is_TC;
        public int SigortaEttirenIlceAdi { get { return _Sigorta_Ettiren_Ilce_Adi; } set { _Sigorta_Ettiren_Ilce_Adi = value; } }
        public int SigortaEttirenIlKodu { get { return _Sigorta_Ettiren_Il_Kodu; } set { _Sigorta_Ettiren_Il_Kodu = value; } }
        public int SigortaEttirenIlceKodu { get { return _Sigorta_Ettiren_Ilce_Kodu; } set { _Sigorta_Ettiren_Ilce_Kodu = value; } }
        public int TahsilatSekli { get { return _Tahsilat_Sekli; } set { _Tahsilat_Sekli = value; } }
        /// <summary>
        /// SigortaEttirenisTC is a separate field from isTC, and each must be set on its own.
        /// </summary>
        public int SigortaEttirenisTC { get { return _Sigorta_Ettiren_is_TC; } set { _Sigorta_Ettiren_is_TC = value; } }

        int _Dask_Police_No, _Sigortali_Il_Kodu, _Sigortali_Ilce_Kodu, _Rizico_Adres;
        public int DaskPoliceNo { get { return _Dask_Police_No; } set { _Dask_Police_No = value; } }
        public int SigortaliIlKodu { get { return _Sigortali_Il_Kodu; } set { _Sigortali_Il_Kodu = value; } }
        public int SigortaliIlceKodu { get { return _Sigortali_Ilce_Kodu; } set { _Sigortali_Ilce_Kodu = value; } }
        /// <summary>
        /// RizikoAdres is stored in _Rizico_Adres, whose spelling differs from the property's, so a
        /// search for "Riziko" misses this field.
        /// </summary>
        public int RizikoAdres { get { return _Rizico_Adres; } set { _Rizico_Adres = value; } }
       
        /// <summary>
        /// The Riziko il and ilce code slots are independent of SigortaliIlKodu, SigortaliIlceKodu
        /// and the SigortaEttiren equivalents. Nothing copies one set into another.
        /// </summary>
        int _Riziko_Il_Kodu, _Riziko_Ilce_Kodu, _Riziko_Il, _Riziko_Ilce, _Arac_Yolcu_Sayisi, _Aciklama;
        public int RizikoIlKodu { get { return _Riziko_Il_Kodu; } set { _Riziko_Il_Kodu = value; } }
        public int RizikoIlceKodu { get { return _Riziko_Ilce_Kodu; } set { _Riziko_Ilce_Kodu = value; } }
        public int RizikoIl { get { return _Riziko_Il; } set { _Riziko_Il = value; } }
        public int RizikoIlce { get { return _Riziko_Ilce; } set { _Riziko_Ilce = value; } }
        public int AracYolcuSayisi { get { return _Arac_Yolcu_Sayisi; } set { _Arac_Yolcu_Sayisi = value; } }
        public int Aciklama { get { return _Aciklama; } set { _Aciklama = value; } }
        #endregion

        #region Acenta Bilgileri
        int _Hesap_Kodu, _Acente_Adi, _Acente_Hesap, _Temsilci, _Telefon, _Cep, _Grup_Adi, _is_Aktif;
        public int HesapKodu { get { return _Hesap_Kodu; } set { _Hesap_Kodu = value; } }
        public int AcenteAdi { get { return _Acente_Adi; } set { _Acente_Adi = value; } }
        public int AcenteHesap { get { return _Acente_Hesap; } set { _Acente_Hesap = value; } }
        public int Temsilci { get { return _Temsilci; } set { _Temsilci = value; } }
        public int Telefon { get { return _Telefon; } set { _Telefon = value; } }
        public int Cep { get { return _Cep; } set { _Cep = value; } }
        public int GrupAdi { get { return _Grup_Adi; } set { _Grup_Adi = value; } }
        public int isAktif { get { return _is_Aktif; } set { _is_Aktif = value; } }
        #endregion

        #region Eş Bilgileri - DASK Plus
        /// <summary>
        /// Slots in this region sit beside the SigortaliDogumTarihi slot above and do not share its
        /// storage.
        /// </summary>
        int _Yabanci_Kimlik_No, _Taksit_Tarihi, _Taksit_Tutari, _Taksit_Tutari_TL, _Dogum_Tarihi;
        public int YabanciKimlikNo { get { return _Yabanci_Kimlik_No; } set { _Yabanci_Kimlik_No = value; } }
        public int TaksitTarihi { get { return _Taksit_Tarihi; } set { _Taksit_Tarihi = value; } }
        /// <summary>
        /// TaksitTutari and TaksitTutariTL follow the same rule as the other TL pairs: two fields,
        /// with neither derived from the other or from Kur.
        /// </summary>
        public int TaksitTutari { get { return _Taksit_Tutari; } set { _Taksit_Tutari = value; } }
        public int TaksitTutariTL { get { return _Taksit_Tutari_TL; } set { _Taksit_Tutari_TL = value; } }
        /// <summary>
        /// DogumTarihi uses its own field, _Dogum_Tarihi. Setting SigortaliDogumTarihi leaves it at
        /// zero.
        /// </summary>
        public int DogumTarihi { get { return _Dogum_Tarihi; } set { _Dogum_Tarihi = value; } }
        #endregion

        /// <summary>
        /// The last field group mixes lowercase names (_sablon, _aile_no) with the usual
        /// capitalized ones. The properties below capitalize them, so field and property names
        /// differ in case.
        /// </summary>
        int _Dain_Murtehin, _Onceki_Sirket_Kodu, _Onceki_Acente_Kodu, _Onceki_Police_No, _Onceki_Yenileme_No, _Tescil_Belge, _Cadde, _Sokak, _Bina, _Semt, _sablon, _Musteri_No, _aile_no, _Cinsiyet, _Yakinligi;
        public int DainMurtehin { get { return _Dain_Murtehin; } set { _Dain_Murtehin = value; } }
            public int OncekiSirketKodu { get { return _Onceki_Sirket_Kodu; } set { _Onceki_Sirket_Kodu = value; } }
        public int OncekiAcenteKodu { get { return _Onceki_Acente_Kodu; } set { _Onceki_Acente_Kodu = value; } }
        public int OncekiPoliceNo { get { return _Onceki_Police_No; } set { _Onceki_Police_No = value; } }
        public int OncekiYenilemeNo { get { return _Onceki_Yenileme_No; } set { _Onceki_Yenileme_No = value; } }
        public int TescilBelge { get { return _Tescil_Belge; } set { _Tescil_Belge = value; } }
        public int Cadde { get { return _Cadde; } set { _Cadde = value; } }
        public int Sokak { get { return _Sokak; } set { _Sokak = value; } }
        public int Bina { get { return _Bina; } set { _Bina = value; } }
        public int Semt { get { return _Semt; } set { _Semt = value; } }
        /// <summary>
        /// Sablon reads and writes _sablon. Its backing field is lowercase, while the property
        /// starts with a capital letter.
        /// </summary>
        public int Sablon { get { return _sablon; } set { _sablon = value; } }

        /// <summary>
        /// MusteriNo has its own storage, separate from SigortaliNo and AcenteNo. Setting any one
        /// of these three leaves the other two unchanged.
        /// </summary>
        public int MusteriNo { get { return _Musteri_No; } set { _Musteri_No = value; } }
        /// <summary>
        /// AileNo is backed by _aile_no, whose case differs from the property name.
        /// </summary>
        public int AileNo { get { return _aile_no; } set { _aile_no = value; } }
        public int Cinsiyet { get { return _Cinsiyet; } set { _Cinsiyet = value; } }
        /// <summary>
        /// Yakinligi closes the class. Like every slot above it, it is a plain int that starts at
        /// zero, with no validation and no dependency on any other member.
        /// </summary>
        public int Yakinligi { get { return _Yakinligi; } set { _Yakinligi = value; } }
    }
}
