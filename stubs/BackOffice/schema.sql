-- Stand-in for the back office's customer database (winlocal_{customer number}): every table and
-- column that the program's SQL names, plus the tables the stand-in server keeps its own data in.
-- Loading it recreates the database.
DROP DATABASE IF EXISTS winlocal_100100;
CREATE DATABASE winlocal_100100 CHARACTER SET utf8mb4 COLLATE utf8mb4_turkish_ci;
USE winlocal_100100;

CREATE TABLE tbsube (
    sb_id INT PRIMARY KEY AUTO_INCREMENT,
    sb_adi VARCHAR(100) NOT NULL DEFAULT ''
);

-- ps_sifre is SHA2(password, 256); ps_aktif 0 means a passive user.
CREATE TABLE tbpersonel (
    ps_no INT PRIMARY KEY AUTO_INCREMENT,
    ps_adi VARCHAR(100) NOT NULL DEFAULT '',
    ps_kulladi VARCHAR(50) NOT NULL DEFAULT '',
    ps_sifre CHAR(64) NOT NULL DEFAULT '',
    ps_sube INT NOT NULL DEFAULT 0,
    ps_aktif TINYINT NOT NULL DEFAULT 1,
    UNIQUE KEY (ps_kulladi)
);

CREATE TABLE tbsirket (
    si_id INT PRIMARY KEY AUTO_INCREMENT,
    si_sube INT NOT NULL DEFAULT 0,
    si_kisaadi VARCHAR(100) NOT NULL DEFAULT '',
    si_yetkili VARCHAR(100) NOT NULL DEFAULT '',
    si_adres VARCHAR(255) NOT NULL DEFAULT '',
    si_mail VARCHAR(100) NOT NULL DEFAULT '',
    si_tel VARCHAR(30) NOT NULL DEFAULT '',
    si_tel2 VARCHAR(30) NOT NULL DEFAULT '',
    si_cep VARCHAR(30) NOT NULL DEFAULT '',
    si_cep2 VARCHAR(30) NOT NULL DEFAULT ''
);

-- Cash registers. ks_limit is stored times 100; ks_otoentegrearalik is 'true' or 'false'.
CREATE TABLE tbyazarkasa (
    ks_id INT PRIMARY KEY AUTO_INCREMENT,
    ks_no INT NOT NULL DEFAULT 0,
    ks_isim VARCHAR(100) NOT NULL DEFAULT '',
    ks_marka VARCHAR(50) NOT NULL DEFAULT '',
    ks_serino VARCHAR(50) NOT NULL DEFAULT '',
    ks_port VARCHAR(30) NOT NULL DEFAULT '',
    ks_ip VARCHAR(50) NOT NULL DEFAULT '',
    ks_log TINYINT NOT NULL DEFAULT 0,
    ks_limit BIGINT NOT NULL DEFAULT 0,
    ks_sifre VARCHAR(50) NOT NULL DEFAULT '',
    ks_otoentegrearalik VARCHAR(5) NOT NULL DEFAULT 'false',
    ks_otoentegrearaliksure INT NOT NULL DEFAULT 0
);

-- A register's cashiers: kst_yaz_ad is the signed-in user (ps_no), kst_ad the cashier's ps_no.
CREATE TABLE tbyazarkasakasiyertanim (
    kst_no INT PRIMARY KEY AUTO_INCREMENT,
    kst_kasaid INT NOT NULL DEFAULT 0,
    kst_yaz_ad VARCHAR(50) NOT NULL DEFAULT '',
    kst_ad VARCHAR(50) NOT NULL DEFAULT '',
    kst_sifre VARCHAR(50) NOT NULL DEFAULT ''
);

CREATE TABLE tbyazarkasakullanici (
    kk_id INT PRIMARY KEY AUTO_INCREMENT,
    kk_kasaid INT NOT NULL DEFAULT 0,
    kk_kulid VARCHAR(50) NOT NULL DEFAULT ''
);

CREATE TABLE tbkdvdepartman (
    kd_id INT PRIMARY KEY AUTO_INCREMENT,
    kd_no INT NOT NULL DEFAULT 0,
    kd_ad VARCHAR(50) NOT NULL DEFAULT '',
    kd_kdv INT NOT NULL DEFAULT 0
);

-- Per branch and user web POS settings (wp_parakasa_comport, wp_terazi_comport, wp_terazi_marka).
CREATE TABLE tbwebpossayar (
    wpa_id INT PRIMARY KEY AUTO_INCREMENT,
    wpa_sube VARCHAR(20) NOT NULL DEFAULT '',
    wpa_personel VARCHAR(20) NOT NULL DEFAULT '',
    wpa_ayar VARCHAR(50) NOT NULL DEFAULT '',
    wpa_deger VARCHAR(100) NOT NULL DEFAULT ''
);

CREATE TABLE tbayarlar (
    ay_id INT PRIMARY KEY AUTO_INCREMENT,
    ay_alan VARCHAR(100) NOT NULL DEFAULT '',
    ay_degerint INT NOT NULL DEFAULT 0,
    ay_degerstr VARCHAR(255) NOT NULL DEFAULT '',
    UNIQUE KEY (ay_alan)
);

CREATE TABLE tbdonem (
    dnm_id INT PRIMARY KEY AUTO_INCREMENT,
    dnm_donem VARCHAR(10) NOT NULL DEFAULT ''
);

-- e-ledger pieces of a term: one table edefter{term} per term in tbdonem. Flags are 'E' (done),
-- 'H' (not yet) or empty.
CREATE TABLE edefter2024 (
    ed_id INT PRIMARY KEY AUTO_INCREMENT,
    ed_subeno INT NOT NULL DEFAULT 0,
    ed_vergino VARCHAR(11) NOT NULL DEFAULT '',
    ed_yil VARCHAR(4) NOT NULL DEFAULT '',
    ed_ay INT NOT NULL DEFAULT 0,
    ed_parcano INT NOT NULL DEFAULT 0,
    ed_yevdosyadi VARCHAR(100) NOT NULL DEFAULT '',
    ed_yevimza CHAR(1) NOT NULL DEFAULT '',
    ed_yevberat CHAR(1) NOT NULL DEFAULT '',
    ed_yevberatdosyadi VARCHAR(100) NOT NULL DEFAULT '',
    ed_yevberatimza CHAR(1) NOT NULL DEFAULT '',
    ed_yevberatonay CHAR(1) NOT NULL DEFAULT '',
    ed_yevberatgonderim CHAR(1) NOT NULL DEFAULT '',
    ed_kebdosyadi VARCHAR(100) NOT NULL DEFAULT '',
    ed_kebimza CHAR(1) NOT NULL DEFAULT '',
    ed_kebberat CHAR(1) NOT NULL DEFAULT '',
    ed_kebberatdosyadi VARCHAR(100) NOT NULL DEFAULT '',
    ed_kebberatimza CHAR(1) NOT NULL DEFAULT '',
    ed_kebberatonay CHAR(1) NOT NULL DEFAULT '',
    ed_kebberatgonderim CHAR(1) NOT NULL DEFAULT '',
    ed_defterraporu CHAR(1) NOT NULL DEFAULT '',
    ed_defterraporudosyadi VARCHAR(100) NOT NULL DEFAULT '',
    ed_defterraporuimza CHAR(1) NOT NULL DEFAULT '',
    ed_defterraporuonay CHAR(1) NOT NULL DEFAULT '',
    ed_defterraporugonderim CHAR(1) NOT NULL DEFAULT '',
    ed_envdosyadi VARCHAR(100) NOT NULL DEFAULT '',
    ed_envimza CHAR(1) NOT NULL DEFAULT '',
    ed_envberat CHAR(1) NOT NULL DEFAULT '',
    ed_envberatdosyadi VARCHAR(100) NOT NULL DEFAULT '',
    ed_envberatimza CHAR(1) NOT NULL DEFAULT '',
    ed_envberatonay CHAR(1) NOT NULL DEFAULT '',
    ed_envberatgonderim CHAR(1) NOT NULL DEFAULT ''
);

-- Tokens that login hands out. MyISAM, so that REPAIR TABLE (MySQLService) works on it.
CREATE TABLE webservistoken (
    wt_id INT PRIMARY KEY AUTO_INCREMENT,
    wt_token VARCHAR(64) NOT NULL,
    wt_personel INT NOT NULL DEFAULT 0,
    wt_tarih DATETIME NOT NULL,
    KEY (wt_token)
) ENGINE=MyISAM;

-- Checked and optimized by the program's mysqlcheck start script (with tbpersonel, tbayarlar).
CREATE TABLE tblog (
    lg_id INT PRIMARY KEY AUTO_INCREMENT,
    lg_tarih DATETIME NOT NULL,
    lg_aciklama TEXT
);

-- The installed local service's version (MySQLService.GetVersionInfo reads the newest row).
CREATE TABLE tbversiyon (
    vr_id INT PRIMARY KEY AUTO_INCREMENT,
    vr_versiyon VARCHAR(20) NOT NULL DEFAULT '',
    vr_tarih DATETIME NOT NULL
);

-- The stand-in server's own data.
-- Licences (licenceInfo): the module and its API key.
CREATE TABLE tblisans (
    li_id INT PRIMARY KEY AUTO_INCREMENT,
    li_modul VARCHAR(50) NOT NULL DEFAULT '',
    li_apikey VARCHAR(100) NOT NULL DEFAULT ''
);

-- POS slider images (getPosSliderImageBase64JSON).
CREATE TABLE tbposslider (
    psl_id INT PRIMARY KEY AUTO_INCREMENT,
    psl_sira INT NOT NULL DEFAULT 0,
    psl_resim LONGBLOB NOT NULL
);

-- Files sent by fileUpload.
CREATE TABLE tbdosya (
    ds_id INT PRIMARY KEY AUTO_INCREMENT,
    ds_tur VARCHAR(50) NOT NULL DEFAULT '',
    ds_adi VARCHAR(255) NOT NULL DEFAULT '',
    ds_icerik LONGBLOB,
    ds_personel INT NOT NULL DEFAULT 0,
    ds_tarih DATETIME NOT NULL
);

-- e-ledger files per term, piece (ed_id) and type: Y, K, E, DR books and YB, KB, EB berats
-- (edd_icerik: to be signed; edd_imzali: the signed zip sent back), and YBO, KBO, EBO
-- confirmations (edd_icerik).
CREATE TABLE tbedefterdosya (
    edd_id INT PRIMARY KEY AUTO_INCREMENT,
    edd_donem VARCHAR(10) NOT NULL,
    edd_edid INT NOT NULL,
    edd_tur VARCHAR(4) NOT NULL,
    edd_dosyaadi VARCHAR(255) NOT NULL DEFAULT '',
    edd_icerik LONGBLOB,
    edd_imzali LONGBLOB,
    UNIQUE KEY (edd_donem, edd_edid, edd_tur)
);
