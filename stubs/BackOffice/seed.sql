-- Stand-in data for the back office's customer database: one branch, a user who can sign in
-- (admin / 1234), a cashier, one BEKO_POS_300TR register and an NCR one, the company, VAT
-- departments, settings, and two e-ledger pieces of January 2024 waiting to be signed.
-- Also the database user that the program (App.config) and the stand-in server connect as.
USE winlocal_100100;

CREATE USER IF NOT EXISTS 'winlocal'@'localhost' IDENTIFIED BY 'winlocal';
CREATE USER IF NOT EXISTS 'winlocal'@'127.0.0.1' IDENTIFIED BY 'winlocal';
GRANT ALL PRIVILEGES ON winlocal_100100.* TO 'winlocal'@'localhost';
GRANT ALL PRIVILEGES ON winlocal_100100.* TO 'winlocal'@'127.0.0.1';

INSERT INTO tbsube (sb_id, sb_adi) VALUES (1, 'Merkez Şube');

INSERT INTO tbpersonel (ps_no, ps_adi, ps_kulladi, ps_sifre, ps_sube, ps_aktif) VALUES
    (1, 'Ayşe Yılmaz', 'admin', SHA2('1234', 256), 1, 1),
    (2, 'Mehmet Kaya', 'kasiyer', SHA2('1234', 256), 1, 1),
    (3, 'Özkan O''Brien', 'o''brien', SHA2('1234', 256), 1, 1);

INSERT INTO tbsirket (si_sube, si_kisaadi, si_yetkili, si_adres, si_mail, si_tel, si_tel2, si_cep, si_cep2) VALUES
    (1, 'Örnek Market', 'Ayşe Yılmaz', 'Atatürk Cad. No:1 Çankaya/Ankara', 'info@ornekmarket.test', '03124440000', '', '05320000000', '');

INSERT INTO tbyazarkasa (ks_id, ks_no, ks_isim, ks_marka, ks_serino, ks_port, ks_ip, ks_log, ks_limit, ks_sifre, ks_otoentegrearalik, ks_otoentegrearaliksure) VALUES
    (1, 1, 'Kasa 1', 'BEKO_POS_300TR', 'BK300TR0001', 'COM3', '127.0.0.1', 1, 150000, '0000', 'false', 0),
    (2, 2, 'NCR Kasa', 'NCR', 'NCR0001', '', '127.0.0.1', 0, 0, '', 'true', 5);

INSERT INTO tbyazarkasakasiyertanim (kst_kasaid, kst_yaz_ad, kst_ad, kst_sifre) VALUES (1, '1', '2', '1111');
INSERT INTO tbyazarkasakullanici (kk_kasaid, kk_kulid) VALUES (1, '1');

INSERT INTO tbkdvdepartman (kd_no, kd_ad, kd_kdv) VALUES (1, 'KDV %1', 1), (2, 'KDV %10', 10), (3, 'KDV %20', 20);

INSERT INTO tbwebpossayar (wpa_sube, wpa_personel, wpa_ayar, wpa_deger) VALUES
    ('1', '1', 'wp_parakasa_comport', '/tmp/taldeRel-tty/drawer'),
    ('1', '1', 'wp_terazi_comport', '/tmp/taldeRel-tty/scale'),
    ('1', '1', 'wp_terazi_marka', 'DENSI_PC30');

INSERT INTO tbayarlar (ay_alan, ay_degerint, ay_degerstr) VALUES
    ('pos_satis_yeninesil_gonderim_tipi', 1, ''),
    ('lokalServisYaziciSayisi', 0, '2'),
    ('donem', 0, '2024');

INSERT INTO tbdonem (dnm_donem) VALUES ('2024');

INSERT INTO edefter2024 (ed_id, ed_subeno, ed_vergino, ed_yil, ed_ay, ed_parcano,
    ed_yevdosyadi, ed_yevimza, ed_yevberat, ed_yevberatimza, ed_yevberatonay,
    ed_kebdosyadi, ed_kebimza, ed_kebberat, ed_kebberatimza, ed_kebberatonay,
    ed_envdosyadi, ed_envimza, ed_envberat, ed_envberatimza, ed_envberatonay,
    ed_defterraporu, ed_defterraporudosyadi, ed_defterraporuimza, ed_defterraporuonay) VALUES
    (1, 1, '1234567890', '2024', 1, 1,
     '1234567890-202401-Y-000001.tmp', 'H', 'H', 'H', 'H',
     '1234567890-202401-K-000001.tmp', 'H', 'H', 'H', 'H',
     '1234567890-202401-E-000001.tmp', 'H', 'H', 'H', 'H',
     'H', '', 'H', 'H'),
    (2, 1, '1234567890', '2024', 1, 2,
     '1234567890-202401-Y-000002.tmp', 'H', 'H', 'H', 'H',
     '1234567890-202401-K-000002.tmp', 'H', 'H', 'H', 'H',
     '1234567890-202401-E-000002.tmp', 'H', 'H', 'H', 'H',
     'E', '1234567890-202401-DR-000002.tmp', 'H', 'H');

-- The books to be signed (getEBookXBRL): a small XBRL GL instance per book.
INSERT INTO tbedefterdosya (edd_donem, edd_edid, edd_tur, edd_dosyaadi, edd_icerik)
SELECT '2024', ed_id, t.tur, CASE t.tur WHEN 'Y' THEN ed_yevdosyadi WHEN 'K' THEN ed_kebdosyadi WHEN 'E' THEN ed_envdosyadi ELSE ed_defterraporudosyadi END,
    CONCAT('<?xml version="1.0" encoding="UTF-8"?>',
        '<xbrli:xbrl xmlns:xbrli="http://www.xbrl.org/2003/instance" xmlns:gl-cor="http://www.xbrl.org/int/gl/cor/2006-10-25">',
        '<gl-cor:accountingEntries><gl-cor:documentInfo>',
        '<gl-cor:entriesType>', t.tur, '</gl-cor:entriesType>',
        '<gl-cor:uniqueID>', ed_vergino, '-', ed_yil, LPAD(ed_ay, 2, '0'), '-', t.tur, '-', LPAD(ed_parcano, 6, '0'), '</gl-cor:uniqueID>',
        '<gl-cor:periodCoveredStart>', ed_yil, '-', LPAD(ed_ay, 2, '0'), '-01</gl-cor:periodCoveredStart>',
        '</gl-cor:documentInfo>',
        '<gl-cor:entryHeader><gl-cor:entryNumber>', ed_parcano, '</gl-cor:entryNumber>',
        '<gl-cor:entryDetail><gl-cor:account><gl-cor:accountMainID>100</gl-cor:accountMainID>',
        '<gl-cor:accountMainDescription>KASA</gl-cor:accountMainDescription></gl-cor:account>',
        '<gl-cor:amount>1250.00</gl-cor:amount><gl-cor:debitCreditCode>D</gl-cor:debitCreditCode></gl-cor:entryDetail>',
        '</gl-cor:entryHeader></gl-cor:accountingEntries></xbrli:xbrl>')
FROM edefter2024
JOIN (SELECT 'Y' AS tur UNION ALL SELECT 'K' UNION ALL SELECT 'E' UNION ALL SELECT 'DR') t
WHERE t.tur <> 'DR' OR ed_defterraporu = 'E';

INSERT INTO tblisans (li_modul, li_apikey) VALUES ('callerid', 'cid-3f9a2c7e51b04d8e');

INSERT INTO tbposslider (psl_sira, psl_resim) VALUES
    (1, FROM_BASE64('iVBORw0KGgoAAAANSUhEUgAAAAQAAAAECAIAAAAmkwkpAAAAGElEQVR4nGP48OGDQsICCMkAZwFJBpwyAC9hH4E8oETcAAAAAElFTkSuQmCC'));

INSERT INTO tbversiyon (vr_versiyon, vr_tarih) VALUES ('2.4.1', '2024-05-01 00:00:00');
