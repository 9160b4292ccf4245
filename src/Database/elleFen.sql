-- elleFen (Ticari Set v3) database model for SQL Server.
-- Run on an empty database; the login is expected to use a Turkish (dmy) date format.
-- One model for the whole program; later work adds the tables of the other forms.

-- Users. LoginForm: SELECT * FROM dbo.PerDefaultTbl WHERE SicilNo = @SicilNo AND Pass = @Pass
CREATE TABLE dbo.PerDefaultTbl (
    id int IDENTITY(1,1) PRIMARY KEY,
    SicilNo nvarchar(20) NOT NULL,
    Pass nvarchar(50) NOT NULL,
    Rol nvarchar(50) NOT NULL,
    AdSoyad nvarchar(100) NULL
)
GO

-- Role permissions, read by role and password (joined with dbo.PerDefaultTbl).
CREATE TABLE dbo.rol_yetkileri (
    id int IDENTITY(1,1) PRIMARY KEY,
    rol nvarchar(50) NOT NULL,
    satis_yetkisi bit NOT NULL DEFAULT 1,
    islem_yetkisi bit NOT NULL DEFAULT 1,
    alis_yetkisi bit NOT NULL DEFAULT 1,
    odeme_yetkisi bit NOT NULL DEFAULT 1,
    tahsilat_yetkisi bit NOT NULL DEFAULT 1,
    cari_yetkisi bit NOT NULL DEFAULT 1,
    ekleme_yetkisi bit NOT NULL DEFAULT 1,
    silme_yetkisi bit NOT NULL DEFAULT 1,
    rapor_yetkisi bit NOT NULL DEFAULT 1,
    erisim_yetkisi bit NOT NULL DEFAULT 1,
    duzenleme_yetkisi bit NOT NULL DEFAULT 1,
    kayit_yetkisi bit NOT NULL DEFAULT 1,
    personel_yetkisi bit NOT NULL DEFAULT 1,
    urun_yetkisi bit NOT NULL DEFAULT 1,
    urun_duzenleme_yetkisi bit NOT NULL DEFAULT 1,
    kasa_yetkisi bit NOT NULL DEFAULT 1,
    yonetim_yetkisi bit NOT NULL DEFAULT 1,
    stok_arama_yetkisi bit NOT NULL DEFAULT 1
)
GO

-- Payment reminders shown at login (literal table).
CREATE TABLE dbo.ZIRVE_ODEMELER (
    id int IDENTITY(1,1) PRIMARY KEY,
    TARIH datetime NULL,
    YEDEK_CEKSENEDI nvarchar(50) NULL
)
GO

-- Customer accounts (cari hesaplar).
CREATE TABLE dbo.cariler (
    id int IDENTITY(1,1) PRIMARY KEY,
    gorunen_ad nvarchar(200) NULL,
    adi nvarchar(100) NULL,
    soyadi nvarchar(100) NULL,
    unvan nvarchar(100) NULL,
    tur nvarchar(50) NULL,
    -- 1 while the account has an open slip on the touch screens (OrderForm, MainForm9)
    fis_durumu int NOT NULL DEFAULT 0,
    cinsiyet nvarchar(20) NULL,
    uyruk nvarchar(50) NULL,
    dogum_yeri nvarchar(100) NULL,
    dogum_tarihi datetime NULL,
    firma nvarchar(50) NULL,
    vergi_no nvarchar(20) NULL,
    il nvarchar(50) NULL,
    ilce nvarchar(50) NULL,
    adres nvarchar(500) NULL,
    iletisim1 nvarchar(50) NULL,
    iletisim2 nvarchar(50) NULL,
    email nvarchar(100) NULL,
    isyeri nvarchar(200) NULL,
    notlar nvarchar(max) NULL,
    kimlik_no nvarchar(11) NULL,
    baba_adi nvarchar(50) NULL,
    anne_adi nvarchar(50) NULL,
    es_adi nvarchar(50) NULL,
    egitim nvarchar(50) NULL,
    meslek nvarchar(50) NULL,
    aciklama nvarchar(500) NULL,
    posta_kodu nvarchar(10) NULL,
    semt nvarchar(50) NULL,
    kodu nvarchar(20) NULL,
    -- the daily identity notification (MainForm7, DailyRecordsForm): stay dates, bildirildi 1 = marked for the file
    giris_tarihi datetime NULL,
    cikis_tarihi datetime NULL,
    bildirildi int NOT NULL DEFAULT 0,
    -- the customer card (RecordEditorForm): firma = the firm's name in dbo.Müsteriler, varsayilan 1 = the default firm
    firma_adi nvarchar(200) NULL,
    durum int NOT NULL DEFAULT 0,
    vergi_il nvarchar(50) NULL,
    ticari_unvan nvarchar(200) NULL,
    vergi_dairesi nvarchar(100) NULL,
    is_telefonu nvarchar(50) NULL,
    ek_not nvarchar(500) NULL,
    varsayilan int NOT NULL DEFAULT 0,
    isaret int NOT NULL DEFAULT 0
)
GO

-- Cash / bank accounts. bakiye is read with Convert.ToSingle and written with @bakiye.
CREATE TABLE dbo.kasalar (
    id int IDENTITY(1,1) PRIMARY KEY,
    hesap_adi nvarchar(100) NOT NULL,
    bakiye decimal(18,2) NOT NULL DEFAULT 0,
    varsayilan bit NOT NULL DEFAULT 0
)
GO

-- Products. The *_kdv_dahil flags are int (the code compares them with "1"/"0").
-- grup, birim: ids in dbo.stok_gruplari, dbo.stok_birimleri; alis_para_birimi, para_birimi (sale): ids in dbo.para_birimleri.
CREATE TABLE dbo.stoklar (
    id int IDENTITY(1,1) PRIMARY KEY,
    stok_kodu nvarchar(50) NOT NULL,
    stok_adi nvarchar(200) NOT NULL,
    grup int NULL,
    birim int NULL,
    alis_fiyati decimal(18,2) NOT NULL DEFAULT 0,
    satis_fiyati decimal(18,2) NOT NULL DEFAULT 0,
    alis_para_birimi int NULL,
    para_birimi int NULL,
    kdv_orani int NOT NULL DEFAULT 18,
    alis_kdv_dahil int NOT NULL DEFAULT 0,
    satis_kdv_dahil int NOT NULL DEFAULT 0,
    stok_miktar int NOT NULL DEFAULT 0,
    kritik_miktar int NOT NULL DEFAULT 0,
    durum bit NOT NULL DEFAULT 1,
    resim varbinary(max) NULL
)
GO

-- Product groups, units and currencies of the product card (ProductForm; groups RecordsForm4, units RecordsForm2).
CREATE TABLE dbo.stok_gruplari (
    id int IDENTITY(1,1) PRIMARY KEY,
    grup_adi nvarchar(100) NOT NULL
)
GO

CREATE TABLE dbo.stok_birimleri (
    id int IDENTITY(1,1) PRIMARY KEY,
    birim_adi nvarchar(50) NOT NULL
)
GO

CREATE TABLE dbo.para_birimleri (
    id int IDENTITY(1,1) PRIMARY KEY,
    para_birimi nvarchar(10) NOT NULL
)
GO

-- The last automatic product code (ProductForm); one row.
CREATE TABLE dbo.stok_kod_sayaci (
    son_kod int NOT NULL
)
GO

-- Stock items of the simple stock card (RecordEditorForm2, DatabaseHelper2).
CREATE TABLE dbo.stok_kartlari (
    id int IDENTITY(1,1) PRIMARY KEY,
    stok_kodu nvarchar(50) NULL,
    stok_adi nvarchar(200) NULL,
    tip int NOT NULL DEFAULT 0,
    stok int NOT NULL DEFAULT 0,
    satis_adedi int NOT NULL DEFAULT 0,
    iade_adedi int NOT NULL DEFAULT 0,
    durum int NOT NULL DEFAULT 0,
    isaret int NOT NULL DEFAULT 0,
    kritik_seviye int NOT NULL DEFAULT 0,
    fiyat decimal(18,2) NOT NULL DEFAULT 0
)
GO

CREATE UNIQUE INDEX ix_stok_kartlari_stok_kodu ON dbo.stok_kartlari (stok_kodu)
GO

-- Document headers of every type. evrak_turu: N'Satış Faturası', N'Alış Faturası',
-- N'Perakende Satış', N'Ödeme', N'Tahsilat'. islem_no links lines and cash movements.
CREATE TABLE dbo.faturalar (
    id int IDENTITY(1,1) PRIMARY KEY,
    islem_no nvarchar(50) NOT NULL,
    evrak_turu nvarchar(50) NOT NULL,
    cari_id int NULL,
    tarih datetime NULL,
    saat nvarchar(10) NULL,
    -- slips of the touch screens (OrderForm, MainForm9): durum 1 = open, odendi 1 = taken and paid
    durum int NOT NULL DEFAULT 0,
    odendi int NOT NULL DEFAULT 0,
    odeme_sekli nvarchar(50) NULL,
    vade_tarihi datetime NULL,
    aciklama nvarchar(max) NULL,
    toplam decimal(18,2) NOT NULL DEFAULT 0,
    indirim_toplam decimal(18,2) NOT NULL DEFAULT 0,
    kdv_toplam decimal(18,2) NOT NULL DEFAULT 0,
    net_toplam decimal(18,2) NOT NULL DEFAULT 0,
    genel_toplam decimal(18,2) NOT NULL DEFAULT 0,
    silindi bit NOT NULL DEFAULT 0,
    -- the cash account a payment or collection (ItemForm) was booked to
    kasa_id int NULL
)
GO

-- Document / ticket lines (column order = the line grids of the invoice forms).
CREATE TABLE dbo.fatura_detay (
    id int IDENTITY(1,1) PRIMARY KEY,
    islem_no nvarchar(50) NOT NULL,
    stok_kodu nvarchar(50) NULL,
    stok_adi nvarchar(200) NULL,
    miktar int NOT NULL DEFAULT 0,
    birim_fiyat decimal(18,2) NOT NULL DEFAULT 0,
    tutar decimal(18,2) NOT NULL DEFAULT 0,
    kdv_orani int NOT NULL DEFAULT 0,
    kdv_tutari decimal(18,2) NOT NULL DEFAULT 0,
    kdv_durumu nvarchar(20) NULL,
    iskonto_orani int NOT NULL DEFAULT 0,
    iskonto_tutari decimal(18,2) NOT NULL DEFAULT 0,
    toplam decimal(18,2) NOT NULL DEFAULT 0,
    para_birimi nvarchar(10) NOT NULL DEFAULT N'TL'
)
GO

-- Cash movements.
CREATE TABLE dbo.kasa_hareketleri (
    id int IDENTITY(1,1) PRIMARY KEY,
    cari_id int NULL,
    evrak_turu nvarchar(50) NULL,
    islem_no nvarchar(50) NULL,
    tutar decimal(18,2) NOT NULL DEFAULT 0,
    tarih datetime NULL,
    yil int NULL,
    ay int NULL,
    durum int NOT NULL DEFAULT 0,
    aciklama nvarchar(max) NULL
)
GO

-- Work sessions, one per login (LoginForm); the shift summary RecordsForm3 resets and closes it.
CREATE TABLE dbo.oturumlar (
    id int IDENTITY(1,1) PRIMARY KEY,
    sicil_no nvarchar(20) NULL,
    giris_tarihi datetime NULL,
    giris_saati nvarchar(10) NULL,
    cikis_tarihi datetime NULL,
    cikis_saati nvarchar(10) NULL,
    satis_adedi int NOT NULL DEFAULT 0,
    durum int NOT NULL DEFAULT 0,
    iade_adedi int NOT NULL DEFAULT 0,
    isaret int NOT NULL DEFAULT 0,
    stok int NOT NULL DEFAULT 0
)
GO

-- Instalments of a document.
CREATE TABLE dbo.taksitler (
    id int IDENTITY(1,1) PRIMARY KEY,
    fatura_id int NULL,
    cari_id int NULL,
    taksit_no int NOT NULL DEFAULT 1,
    kayit_tarihi datetime NULL,
    vade_tarihi datetime NULL,
    tutar decimal(18,2) NOT NULL DEFAULT 0,
    odendi bit NOT NULL DEFAULT 0
)
GO

-- Calendar notes (one per day).
CREATE TABLE dbo.notlar (
    id int IDENTITY(1,1) PRIMARY KEY,
    tarih datetime NOT NULL,
    aciklama nvarchar(max) NULL
)
GO

-- Reminder messages (date + time); durum 0 = not shown yet.
CREATE TABLE dbo.hatirlatmalar (
    id int IDENTITY(1,1) PRIMARY KEY,
    mesaj nvarchar(max) NULL,
    tarih datetime NULL,
    saat nvarchar(10) NULL,
    durum int NOT NULL DEFAULT 0,
    isaret int NOT NULL DEFAULT 0
)
GO

-- Lookup list edited by CategoryForm.
CREATE TABLE dbo.kategoriler (
    id int IDENTITY(1,1) PRIMARY KEY,
    kategori_adi nvarchar(100) NOT NULL
)
GO

-- Report folder per report (ReportPathResolver): 1 = the program's own folder Raporlar/Ozel, 0 or no row = Raporlar.
CREATE TABLE dbo.rapor_klasorleri (
    id int IDENTITY(1,1) PRIMARY KEY,
    rapor_adi nvarchar(100) NOT NULL,
    klasor nvarchar(10) NOT NULL DEFAULT N'0'
)
GO

-- Personnel (PatientForm): bolum_id in dbo.kategoriler (CategoryForm), gorev_id in dbo.gorevler (RecordManagerForm);
-- tur 0 single / 1 married, kan_grubu = index in the blood group list.
CREATE TABLE dbo.personel (
    id int IDENTITY(1,1) PRIMARY KEY,
    adi nvarchar(100) NOT NULL,
    email nvarchar(100) NULL,
    tc_no nvarchar(11) NULL,
    isyeri nvarchar(200) NULL,
    notlar nvarchar(max) NULL,
    aktif int NOT NULL DEFAULT 1,
    maas decimal(18,2) NOT NULL DEFAULT 0,
    bolum_id int NULL,
    gorev_id int NULL,
    ise_giris datetime NULL,
    sicil_no nvarchar(20) NULL,
    unvan nvarchar(100) NULL,
    uyruk nvarchar(50) NULL,
    dogum_yeri nvarchar(100) NULL,
    dogum_tarihi datetime NULL,
    tur int NOT NULL DEFAULT 0,
    kan_grubu int NOT NULL DEFAULT 0,
    ek_not nvarchar(500) NULL
)
GO

-- Job titles (RecordManagerForm, opened from the personnel card).
CREATE TABLE dbo.gorevler (
    id int IDENTITY(1,1) PRIMARY KEY,
    gorev_adi nvarchar(100) NOT NULL
)
GO

-- Personnel income and expense (EntryForm), paid from the cash account kasa_id.
CREATE TABLE dbo.personel_odemeleri (
    id int IDENTITY(1,1) PRIMARY KEY,
    personel_id int NOT NULL,
    tarih datetime NULL,
    islem_turu nvarchar(50) NULL,
    odeme_sekli nvarchar(50) NULL,
    kasa_id int NULL,
    tutar decimal(18,2) NOT NULL DEFAULT 0,
    aciklama nvarchar(500) NULL
)
GO

-- Movements by cash account (RecordsViewerForm): the document cash movements go to the default account.
CREATE VIEW dbo.kasa_hareket_listesi AS
SELECT h.tarih, h.evrak_turu AS islem, h.islem_no AS aciklama, h.tutar, k.id AS kasa_id
FROM dbo.kasa_hareketleri h INNER JOIN dbo.kasalar k ON k.varsayilan = 1
UNION ALL
SELECT tarih, islem_turu, aciklama, 0 - tutar, kasa_id FROM dbo.personel_odemeleri
GO

-- Size definitions (RecordManagerForm2); the form reads the name as hesap_adi.
CREATE TABLE dbo.bedenler (
    id int IDENTITY(1,1) PRIMARY KEY,
    hesap_adi nvarchar(50) NOT NULL
)
GO

-- Rows needed before first use.
INSERT INTO dbo.PerDefaultTbl (SicilNo, Pass, Rol, AdSoyad) VALUES (N'1001', N'1234', N'Yonetici', N'Sistem Yöneticisi')
GO
INSERT INTO dbo.rol_yetkileri (rol, satis_yetkisi, islem_yetkisi) VALUES (N'Yonetici', 1, 1)
GO
INSERT INTO dbo.kasalar (hesap_adi, bakiye, varsayilan) VALUES (N'Merkez Kasa', 0, 1)
GO
INSERT INTO dbo.kasalar (hesap_adi, bakiye, varsayilan) VALUES (N'Banka Hesabı', 0, 0)
GO
INSERT INTO dbo.kategoriler (kategori_adi) VALUES (N'Genel')
GO
INSERT INTO dbo.gorevler (gorev_adi) VALUES (N'Genel')
GO
INSERT INTO dbo.stok_gruplari (grup_adi) VALUES (N'Genel')
GO
INSERT INTO dbo.stok_birimleri (birim_adi) VALUES (N'Adet')
GO
INSERT INTO dbo.para_birimleri (para_birimi) VALUES (N'TL')
GO
INSERT INTO dbo.para_birimleri (para_birimi) VALUES (N'USD')
GO
INSERT INTO dbo.para_birimleri (para_birimi) VALUES (N'EUR')
GO
INSERT INTO dbo.stok_kod_sayaci (son_kod) VALUES (1000)
GO

-- Tables that the forms name in their literal SQL.
-- The document lines as the line dialog SalesEntryForm2 names them: a line (stok_id, its quantity stok_miktar, prices,
-- VAT, discount) with its product's stock (miktar); updating the view updates the line or the product.
CREATE VIEW dbo.tbl_stoklar AS
SELECT d.id AS stok_id, d.stok_kodu, d.stok_adi AS stok_ad, d.para_birimi AS stok_birim, s.stok_miktar AS miktar,
    d.miktar AS stok_miktar, d.birim_fiyat AS stok_girisfiyat, d.tutar AS stok_faturafiyat, d.iskonto_orani AS stok_birinci,
    d.iskonto_tutari AS stok_net, d.kdv_orani AS stok_kdv, d.kdv_tutari AS stok_kdvtutar, d.toplam AS stok_sonfiyat, s.id AS urun_id
FROM dbo.fatura_detay d INNER JOIN dbo.stoklar s ON s.stok_kodu = d.stok_kodu AND s.stok_adi = d.stok_adi
GO

-- The same lines by document (siparis_islemid = islem_no) and line (siparis_taslakid) for SalesEntryForm2.
CREATE VIEW dbo.tbl_siparisler AS
SELECT id, stok_kodu, stok_adi AS stok_ad, miktar AS stok_miktar, id AS siparis_taslakid, islem_no AS siparis_islemid
FROM dbo.fatura_detay
GO

-- Firms (the firm list of the customer card and of the receipts); the first one is the default.
CREATE TABLE dbo.Müsteriler (
    id int IDENTITY(1,1) PRIMARY KEY,
    firmalar nvarchar(200) NOT NULL
)
GO

INSERT INTO dbo.Müsteriler (firmalar) VALUES (N'Bireysel Müşteri')
GO

-- Receipts (RecordBrowserForm, RecordEntryForm): firmalar = the firm's name, ilgili = the description.
CREATE TABLE dbo.Satışlar (
    id int IDENTITY(1,1) PRIMARY KEY,
    fisno nvarchar(50) NULL,
    firmalar nvarchar(200) NULL,
    tarih datetime NULL,
    miktar decimal(18,2) NOT NULL DEFAULT 0,
    ilgili nvarchar(500) NULL,
    borc decimal(18,2) NOT NULL DEFAULT 0,
    alacak decimal(18,2) NOT NULL DEFAULT 0,
    fat nvarchar(50) NULL,
    Silindi bit NOT NULL DEFAULT 0,
    cari_id int NULL,
    adi nvarchar(100) NULL,
    soyadi nvarchar(100) NULL,
    cinsiyet nvarchar(20) NULL,
    tur nvarchar(50) NULL,
    saat nvarchar(10) NULL,
    gorunen_ad nvarchar(200) NULL,
    iletisim1 nvarchar(50) NULL,
    iletisim2 nvarchar(50) NULL,
    adres nvarchar(500) NULL,
    isyeri nvarchar(200) NULL,
    notlar nvarchar(max) NULL
)
GO

-- Account statement of the instalment plans (ReportForm, printed from MainForm4): one row per instalment.
CREATE VIEW dbo.muhasebe_cari AS
SELECT c.adres, N'' AS binaNo, N'' AS kapiNo, t.vade_tarihi AS tarih, c.gorunen_ad AS hesap_isim,
    N'Taksit ' + CONVERT(nvarchar(10), t.taksit_no) AS aciklama,
    CASE WHEN t.odendi = 1 THEN t.tutar ELSE 0 END AS odenen, CASE WHEN t.odendi = 1 THEN 0 ELSE t.tutar END AS kalan
FROM dbo.taksitler t LEFT JOIN dbo.cariler c ON c.id = t.cari_id
GO

CREATE TABLE dbo.depo_sayimlar (
    id int IDENTITY(1,1) PRIMARY KEY,
    modul nvarchar(50) NULL,
    tarih datetime NULL,
    onay int NOT NULL DEFAULT 0,
    iptal int NOT NULL DEFAULT 0
)
GO

CREATE TABLE dbo.depo_sayimlar_hareket (
    id int IDENTITY(1,1) PRIMARY KEY,
    fis_id int NOT NULL,
    improd_isim nvarchar(200) NULL,
    imza nvarchar(100) NULL,
    depmik decimal(18,2) NOT NULL DEFAULT 0,
    saymik decimal(18,2) NOT NULL DEFAULT 0
)
GO

-- Columns in the order of RecordListForm's grid: name, barcode, unit, quantity, critical quantity, cost, sale price.
CREATE TABLE dbo.STOK (
    id int IDENTITY(1,1) PRIMARY KEY,
    Tanım nvarchar(200) NULL,
    Barkod nvarchar(50) NULL,
    Olcu nvarchar(20) NULL,
    Miktar int NOT NULL DEFAULT 0,
    KritikMiktar int NOT NULL DEFAULT 0,
    Maliyet decimal(18,2) NOT NULL DEFAULT 0,
    SatisFiyati decimal(18,2) NOT NULL DEFAULT 0,
    StokDurumu bit NOT NULL DEFAULT 1
)
GO

CREATE TABLE dbo.Recete (
    ReceteID int IDENTITY(1,1) PRIMARY KEY,
    MalzemeId int NULL,
    Adet int NOT NULL DEFAULT 0,
    Tarih datetime NULL,
    Saat nvarchar(10) NULL,
    IsSee bit NOT NULL DEFAULT 0
)
GO

CREATE TABLE dbo.Malzemeler (
    id int IDENTITY(1,1) PRIMARY KEY,
    MalzemeID int NULL,
    MalzemeTipi nvarchar(50) NULL,
    ReceteID int NULL
)
GO

-- Products shown as pictures on the touch slip screen (OrderForm); id is the dbo.stoklar id.
CREATE VIEW dbo.STK001 AS
SELECT id, stok_kodu, stok_adi, ISNULL(resim, 0x) AS resim, durum AS bit_ShowInVS FROM dbo.stoklar
GO

-- Daily cash ledger (ReportViewerForm5): today's cash movements with their accounts.
CREATE PROCEDURE dbo.sp_gunluk_kasa_cetvel
AS
SELECT k.tarih, c.gorunen_ad, k.evrak_turu, k.islem_no, k.aciklama, k.tutar FROM dbo.kasa_hareketleri k
LEFT JOIN dbo.cariler c ON c.id = k.cari_id WHERE k.tarih >= CAST(GETDATE() AS date) ORDER BY k.id
GO
