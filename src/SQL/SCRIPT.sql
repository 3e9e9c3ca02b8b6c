CREATE TABLE [tblUser] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [KullaniciKodu] varchar(50) NOT NULL,
    [Parola] varchar(50) NOT NULL
)
GO
CREATE TABLE [tblKart] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Ad] varchar(50) NULL,
    [Soyad] varchar(50) NULL,
    [tcKimlikNo] varchar(11) NULL,
    [KartTuru] varchar(50) NULL
)
GO
CREATE TABLE [tblSabit] (
    [SabitID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [SabitTipi] varchar(50) NULL,
    [Deger] varchar(100) NULL
)
GO
CREATE TABLE [tblLog] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [tabloAd] varchar(50) NULL
)
GO
CREATE TABLE [tblDoktor] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [unvan] varchar(50) NULL,
    [ad] varchar(50) NULL,
    [soyad] varchar(50) NULL,
    [renk] int NULL,
    [resim] image NULL,
    [csBaslangic] varchar(5) NULL,
    [csBitis] varchar(5) NULL,
    [telefon1] varchar(20) NULL,
    [telefon2] varchar(20) NULL,
    [telefon3] varchar(20) NULL,
    [eposta] varchar(100) NULL,
    [adres] varchar(250) NULL
)
GO
CREATE TABLE [tblKasaHareket] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [tarih] datetime NULL,
    [kasa] varchar(50) NULL,
    [islemTipi] varchar(50) NULL,
    [islemKaynagiTipi] varchar(50) NULL,
    [islemKaynagiID] bigint NULL,
    [islemKaynagiAciklama] varchar(100) NULL,
    [islemTuru] varchar(50) NULL,
    [islemTutari] decimal(18,2) NULL,
    [aciklama] varchar(250) NULL
)
GO
CREATE TABLE [tblLaboratuvar] (
    [firmaID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Unvan] varchar(100) NULL,
    [Yetkili] varchar(50) NULL,
    [Telefon1] varchar(20) NULL,
    [Telefon2] varchar(20) NULL,
    [Fax] varchar(20) NULL,
    [Eposta] varchar(100) NULL,
    [Adres] varchar(250) NULL
)
GO
CREATE TABLE [tblLaboratuvarKayit] (
    [labKayitID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [firmaID] int NULL,
    [kartID] int NULL,
    [tarih] datetime NULL,
    [dis] nvarchar(200) NULL,
    [kullanici] nvarchar(50) NULL,
    [geldigiTarih] datetime NULL
)
GO
CREATE TABLE [tblRecete] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [KartID] int NULL,
    [Tarih] datetime NULL,
    [ReceteNo] int NULL,
    [IlacIsim] varchar(100) NULL,
    [Kullanim] varchar(250) NULL
)
GO
CREATE TABLE [tblTedavi] (
    [TedaviID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [TedaviGrupAdi] varchar(50) NULL,
    [TedaviAdi] varchar(100) NULL,
    [GrupNo] int NULL,
    [ResimNo] int NULL,
    [Aciklama] varchar(250) NULL,
    [Fiyat1] decimal(18,2) NULL,
    [Fiyat2] decimal(18,2) NULL,
    [Fiyat3] decimal(18,2) NULL
)
GO
CREATE TABLE [tblAnamnez] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [KartID] int NULL,
    [DetayID] int NULL,
    [Tip] varchar(50) NULL,
    [Onay] bit NULL,
    [Aciklama] varchar(500) NULL,
    [OnemliNot] varchar(500) NULL
)
GO
CREATE TRIGGER [trgLaboratuvarLog] ON [tblLaboratuvar] AFTER INSERT, UPDATE, DELETE AS
    INSERT INTO [tblLog]([tabloAd]) VALUES('tblLaboratuvar')
GO
CREATE TRIGGER [trgLaboratuvarKayitLog] ON [tblLaboratuvarKayit] AFTER INSERT, UPDATE, DELETE AS
    INSERT INTO [tblLog]([tabloAd]) VALUES('tblLaboratuvarKayit')
GO
CREATE TRIGGER [trgReceteLog] ON [tblRecete] AFTER INSERT, UPDATE, DELETE AS
    INSERT INTO [tblLog]([tabloAd]) VALUES('tblRecete')
GO
