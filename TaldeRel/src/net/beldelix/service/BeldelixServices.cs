namespace TaldeRel.net.beldelix.service {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Schema;
    using System.Xml;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:BeldelixService")]
    public partial class bembelesTekUrunBilgi {
        
        private string ur_noField;
        
        private string ur_kodField;
        
        private string ur_adiField;
        
        private string ur_adi2Field;
        
        private string ur_dovizField;
        
        private string ur_aciklamaField;
        
        private string ur_kullbirimField;
        
        private string ur_tipiField;
        
        private string ur_ozellikField;
        
        private string bi_birimField;
        
        private string bi_carpanField;
        
        private string bi_satisfiyat1Field;
        
        private string bi_satisfiyat1dovizField;
        
        private string bi_satisfiyat2Field;
        
        private string bi_satisfiyat2dovizField;
        
        private string bi_satisfiyat3Field;
        
        private string bi_satisfiyat3dovizField;
        
        private string bi_kullfiyatField;
        
        private string stokAdetField;
        
        private string bi_barkodturField;
        
        private string bi_barkodField;
        
        private string bi_enField;
        
        private string bi_boyField;
        
        private string bi_yukseklikField;
        
        private string bi_hacimField;
        
        private string bi_agirlikField;
        
        private string bi_stokminimumField;
        
        private string uw_bembelesField;
        
        private string uw_bembeles_kategoriField;
        
        private string uw_cityshopField;
        
        private string uw_cityshop_kategoriField;
        
        private string uw_ozellikField;
        
        private string kdvField;
        
        private string satiskdvField;
        
        private string otvField;
        
        private string oivField;
        
        private bembelesResimList resimlerField;
        
        private bembelesOzellikList ozelliklerField;
        
        /// <remarks/>
        public string ur_no {
            get {
                return this.ur_noField;
            }
            set {
                this.ur_noField = value;
            }
        }
        
        /// <remarks/>
        public string ur_kod {
            get {
                return this.ur_kodField;
            }
            set {
                this.ur_kodField = value;
            }
        }
        
        /// <remarks/>
        public string ur_adi {
            get {
                return this.ur_adiField;
            }
            set {
                this.ur_adiField = value;
            }
        }
        
        /// <remarks/>
        public string ur_adi2 {
            get {
                return this.ur_adi2Field;
            }
            set {
                this.ur_adi2Field = value;
            }
        }
        
        /// <remarks/>
        public string ur_doviz {
            get {
                return this.ur_dovizField;
            }
            set {
                this.ur_dovizField = value;
            }
        }
        
        /// <remarks/>
        public string ur_aciklama {
            get {
                return this.ur_aciklamaField;
            }
            set {
                this.ur_aciklamaField = value;
            }
        }
        
        /// <remarks/>
        public string ur_kullbirim {
            get {
                return this.ur_kullbirimField;
            }
            set {
                this.ur_kullbirimField = value;
            }
        }
        
        /// <remarks/>
        public string ur_tipi {
            get {
                return this.ur_tipiField;
            }
            set {
                this.ur_tipiField = value;
            }
        }
        
        /// <remarks/>
        public string ur_ozellik {
            get {
                return this.ur_ozellikField;
            }
            set {
                this.ur_ozellikField = value;
            }
        }
        
        /// <remarks/>
        public string bi_birim {
            get {
                return this.bi_birimField;
            }
            set {
                this.bi_birimField = value;
            }
        }
        
        /// <remarks/>
        public string bi_carpan {
            get {
                return this.bi_carpanField;
            }
            set {
                this.bi_carpanField = value;
            }
        }
        
        /// <remarks/>
        public string bi_satisfiyat1 {
            get {
                return this.bi_satisfiyat1Field;
            }
            set {
                this.bi_satisfiyat1Field = value;
            }
        }
        
        /// <remarks/>
        public string bi_satisfiyat1doviz {
            get {
                return this.bi_satisfiyat1dovizField;
            }
            set {
                this.bi_satisfiyat1dovizField = value;
            }
        }
        
        /// <remarks/>
        public string bi_satisfiyat2 {
            get {
                return this.bi_satisfiyat2Field;
            }
            set {
                this.bi_satisfiyat2Field = value;
            }
        }
        
        /// <remarks/>
        public string bi_satisfiyat2doviz {
            get {
                return this.bi_satisfiyat2dovizField;
            }
            set {
                this.bi_satisfiyat2dovizField = value;
            }
        }
        
        /// <remarks/>
        public string bi_satisfiyat3 {
            get {
                return this.bi_satisfiyat3Field;
            }
            set {
                this.bi_satisfiyat3Field = value;
            }
        }
        
        /// <remarks/>
        public string bi_satisfiyat3doviz {
            get {
                return this.bi_satisfiyat3dovizField;
            }
            set {
                this.bi_satisfiyat3dovizField = value;
            }
        }
        
        /// <remarks/>
        public string bi_kullfiyat {
            get {
                return this.bi_kullfiyatField;
            }
            set {
                this.bi_kullfiyatField = value;
            }
        }
        
        /// <remarks/>
        public string stokAdet {
            get {
                return this.stokAdetField;
            }
            set {
                this.stokAdetField = value;
            }
        }
        
        /// <remarks/>
        public string bi_barkodtur {
            get {
                return this.bi_barkodturField;
            }
            set {
                this.bi_barkodturField = value;
            }
        }
        
        /// <remarks/>
        public string bi_barkod {
            get {
                return this.bi_barkodField;
            }
            set {
                this.bi_barkodField = value;
            }
        }
        
        /// <remarks/>
        public string bi_en {
            get {
                return this.bi_enField;
            }
            set {
                this.bi_enField = value;
            }
        }
        
        /// <remarks/>
        public string bi_boy {
            get {
                return this.bi_boyField;
            }
            set {
                this.bi_boyField = value;
            }
        }
        
        /// <remarks/>
        public string bi_yukseklik {
            get {
                return this.bi_yukseklikField;
            }
            set {
                this.bi_yukseklikField = value;
            }
        }
        
        /// <remarks/>
        public string bi_hacim {
            get {
                return this.bi_hacimField;
            }
            set {
                this.bi_hacimField = value;
            }
        }
        
        /// <remarks/>
        public string bi_agirlik {
            get {
                return this.bi_agirlikField;
            }
            set {
                this.bi_agirlikField = value;
            }
        }
        
        /// <remarks/>
        public string bi_stokminimum {
            get {
                return this.bi_stokminimumField;
            }
            set {
                this.bi_stokminimumField = value;
            }
        }
        
        /// <remarks/>
        public string uw_bembeles {
            get {
                return this.uw_bembelesField;
            }
            set {
                this.uw_bembelesField = value;
            }
        }
        
        /// <remarks/>
        public string uw_bembeles_kategori {
            get {
                return this.uw_bembeles_kategoriField;
            }
            set {
                this.uw_bembeles_kategoriField = value;
            }
        }
        
        /// <remarks/>
        public string uw_cityshop {
            get {
                return this.uw_cityshopField;
            }
            set {
                this.uw_cityshopField = value;
            }
        }
        
        /// <remarks/>
        public string uw_cityshop_kategori {
            get {
                return this.uw_cityshop_kategoriField;
            }
            set {
                this.uw_cityshop_kategoriField = value;
            }
        }
        
        /// <remarks/>
        public string uw_ozellik {
            get {
                return this.uw_ozellikField;
            }
            set {
                this.uw_ozellikField = value;
            }
        }
        
        /// <remarks/>
        public string kdv {
            get {
                return this.kdvField;
            }
            set {
                this.kdvField = value;
            }
        }
        
        /// <remarks/>
        public string satiskdv {
            get {
                return this.satiskdvField;
            }
            set {
                this.satiskdvField = value;
            }
        }
        
        /// <remarks/>
        public string otv {
            get {
                return this.otvField;
            }
            set {
                this.otvField = value;
            }
        }
        
        /// <remarks/>
        public string oiv {
            get {
                return this.oivField;
            }
            set {
                this.oivField = value;
            }
        }
        
        /// <remarks/>
        public bembelesResimList resimler {
            get {
                return this.resimlerField;
            }
            set {
                this.resimlerField = value;
            }
        }
        
        /// <remarks/>
        public bembelesOzellikList ozellikler {
            get {
                return this.ozelliklerField;
            }
            set {
                this.ozelliklerField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:BeldelixService")]
    public partial class bembelesResimList {
        
        private bembelesResimInsert resimField;
        
        /// <remarks/>
        public bembelesResimInsert resim {
            get {
                return this.resimField;
            }
            set {
                this.resimField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:BeldelixService")]
    public partial class bembelesResimInsert {
        
        private string turField;
        
        private string hashField;
        
        private string base64Field;
        
        private string isimField;
        
        private string urlField;
        
        /// <remarks/>
        public string tur {
            get {
                return this.turField;
            }
            set {
                this.turField = value;
            }
        }
        
        /// <remarks/>
        public string hash {
            get {
                return this.hashField;
            }
            set {
                this.hashField = value;
            }
        }
        
        /// <remarks/>
        public string base64 {
            get {
                return this.base64Field;
            }
            set {
                this.base64Field = value;
            }
        }
        
        /// <remarks/>
        public string isim {
            get {
                return this.isimField;
            }
            set {
                this.isimField = value;
            }
        }
        
        /// <remarks/>
        public string url {
            get {
                return this.urlField;
            }
            set {
                this.urlField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:BeldelixService")]
    public partial class grupResimThumbList {
        
        private string dt_idField;
        
        private string dt_dy_idField;
        
        private string dt_boyutField;
        
        private string dt_yolField;
        
        private string dosyaBase64Field;
        
        /// <remarks/>
        public string dt_id {
            get {
                return this.dt_idField;
            }
            set {
                this.dt_idField = value;
            }
        }
        
        /// <remarks/>
        public string dt_dy_id {
            get {
                return this.dt_dy_idField;
            }
            set {
                this.dt_dy_idField = value;
            }
        }
        
        /// <remarks/>
        public string dt_boyut {
            get {
                return this.dt_boyutField;
            }
            set {
                this.dt_boyutField = value;
            }
        }
        
        /// <remarks/>
        public string dt_yol {
            get {
                return this.dt_yolField;
            }
            set {
                this.dt_yolField = value;
            }
        }
        
        /// <remarks/>
        public string dosyaBase64 {
            get {
                return this.dosyaBase64Field;
            }
            set {
                this.dosyaBase64Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:BeldelixService")]
    public partial class grupResimBilgi {
        
        private string dy_idField;
        
        private string dy_yolField;
        
        private string dy_boyutField;
        
        private string di_noField;
        
        private string di_dosyanoField;
        
        private string di_tabloField;
        
        private string di_tabloidField;
        
        private string di_varsayilanField;
        
        private string di_dosyasiraField;
        
        private string dosyaBase64Field;
        
        private grupResimThumbList thumbnailsField;
        
        /// <remarks/>
        public string dy_id {
            get {
                return this.dy_idField;
            }
            set {
                this.dy_idField = value;
            }
        }
        
        /// <remarks/>
        public string dy_yol {
            get {
                return this.dy_yolField;
            }
            set {
                this.dy_yolField = value;
            }
        }
        
        /// <remarks/>
        public string dy_boyut {
            get {
                return this.dy_boyutField;
            }
            set {
                this.dy_boyutField = value;
            }
        }
        
        /// <remarks/>
        public string di_no {
            get {
                return this.di_noField;
            }
            set {
                this.di_noField = value;
            }
        }
        
        /// <remarks/>
        public string di_dosyano {
            get {
                return this.di_dosyanoField;
            }
            set {
                this.di_dosyanoField = value;
            }
        }
        
        /// <remarks/>
        public string di_tablo {
            get {
                return this.di_tabloField;
            }
            set {
                this.di_tabloField = value;
            }
        }
        
        /// <remarks/>
        public string di_tabloid {
            get {
                return this.di_tabloidField;
            }
            set {
                this.di_tabloidField = value;
            }
        }
        
        /// <remarks/>
        public string di_varsayilan {
            get {
                return this.di_varsayilanField;
            }
            set {
                this.di_varsayilanField = value;
            }
        }
        
        /// <remarks/>
        public string di_dosyasira {
            get {
                return this.di_dosyasiraField;
            }
            set {
                this.di_dosyasiraField = value;
            }
        }
        
        /// <remarks/>
        public string dosyaBase64 {
            get {
                return this.dosyaBase64Field;
            }
            set {
                this.dosyaBase64Field = value;
            }
        }
        
        /// <remarks/>
        public grupResimThumbList thumbnails {
            get {
                return this.thumbnailsField;
            }
            set {
                this.thumbnailsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:BeldelixService")]
    public partial class bembelesOzellikInsert {
        
        private string isimField;
        
        private string degerField;
        
        /// <remarks/>
        public string isim {
            get {
                return this.isimField;
            }
            set {
                this.isimField = value;
            }
        }
        
        /// <remarks/>
        public string deger {
            get {
                return this.degerField;
            }
            set {
                this.degerField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:BeldelixService")]
    public partial class bembelesOzellikList {
        
        private bembelesOzellikInsert ozellikField;
        
        /// <remarks/>
        public bembelesOzellikInsert ozellik {
            get {
                return this.ozellikField;
            }
            set {
                this.ozellikField = value;
            }
        }
    }
}
