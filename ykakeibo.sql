-- ykakeibo.sql: the book database (ykakeibo.mdb) of やさしく家計簿 v.3.0 as a SQLite database.
-- The program reaches it through the Jet OLE DB replacement in stubs/OleDb, which runs the program's
-- Jet SQL on SQLite. Make the empty book (the template copied for each new book) with:
--     sqlite3 ykakeibo.mdb < ykakeibo.sql
-- Tables and columns are the ones the program's SQL and its typed DataSet (KakeiboDataSet) use.
-- Conventions the provider relies on:
--   * dates are DATETIME columns holding text 'yyyy-MM-dd HH:mm:ss' (sorts and compares as dates);
--   * Yes/No columns are BIT holding 1/0; amounts are CURRENCY; byte-sized codes are TINYINT;
--   * text compares without regard to case (COLLATE NOCASE), as Jet's text comparison does;
--   * AutoNumber keys are INTEGER PRIMARY KEY AUTOINCREMENT (the code reads them back with @@IDENTITY);
--   * a unique key refuses a duplicate with Jet error 3022, which the code turns into "already exists".
-- The LifeNote tables (CtlLifeNote's LifeNoteDataSet) come last.
PRAGMA encoding = 'UTF-8';
BEGIN TRANSACTION;

-- ===== masters =====

-- basic settings: one row
CREATE TABLE M_KihonSettei (
    KihonSetteiStartWeekday     TINYINT  NOT NULL DEFAULT 0,   -- first day of the week, 0 = Sunday (as DayOfWeek)
    KihonSetteiEndMonth         TINYINT  NOT NULL DEFAULT 12,  -- month the year closes
    KihonSetteiEndDay           TINYINT  NOT NULL DEFAULT 31,  -- day the month closes (31 = month end)
    KihonSetteiImageSave        INTEGER  NOT NULL DEFAULT 0,   -- months receipt images are kept, 0 = no limit
    KihonSetteiContinueScan     TINYINT  NOT NULL DEFAULT 0,   -- 1 = go on scanning after saving
    KihonSetteiSisyutsuSaveMode TINYINT  NOT NULL DEFAULT 1,   -- 1 = keep receipt lines
    KihonSetteiAutoCut          TINYINT  NOT NULL DEFAULT 1,   -- 1 = split scanned pages into receipts
    KihonSetteiScanInterval     INTEGER  NOT NULL DEFAULT 5,   -- scanner interval handed to the reader
    KihonSetteiEndDayKubun      TINYINT  NOT NULL DEFAULT 0,   -- 0 = days after the closing day count to the next month
    KihonSetteiContactPriority  TINYINT  NOT NULL DEFAULT 0,
    KihonSetteiDBID             TEXT COLLATE NOCASE,
    KihonSetteiKantanYosan      NUMERIC  NOT NULL DEFAULT 0
);

-- software management: one row; SGVersion is compared with App.config's DBVersion
CREATE TABLE M_SG (
    SGVersion                    TEXT COLLATE NOCASE NOT NULL,
    SGKakeiboUploadAlartMaxCount TINYINT NOT NULL DEFAULT 3
);

-- shops, keyed by phone number
CREATE TABLE M_Tenpo (
    TenpoTel  TEXT COLLATE NOCASE NOT NULL PRIMARY KEY,
    TenpoMei  TEXT COLLATE NOCASE,
    TenpoKana TEXT COLLATE NOCASE,
    TenpoMemo TEXT COLLATE NOCASE
);

-- months a regular payment falls in (1 every month, 2 even, 3 odd, 101-112 January-December)
CREATE TABLE M_ShiharaiTsukiKubun (
    ShiharaiTsukiKubunCode TINYINT NOT NULL PRIMARY KEY,
    ShiharaiTsukiKubunMei  TEXT COLLATE NOCASE
);

-- category groups (1-10 expenses, 11-20 income)
CREATE TABLE M_Himokukubun (
    HimokukubunCode INTEGER NOT NULL PRIMARY KEY,
    HimokukubunMei  TEXT COLLATE NOCASE
);

-- categories (101-1000 expenses, 1101-2000 income)
CREATE TABLE M_Himoku (
    HimokuCode            INTEGER NOT NULL PRIMARY KEY,
    HimokuHimokukubunCode INTEGER NOT NULL,
    HimokuMei             TEXT COLLATE NOCASE,
    HimokuCount           INTEGER NOT NULL DEFAULT 0      -- times used, for the most-used-first lists
);
CREATE INDEX IX_M_Himoku_Kubun ON M_Himoku (HimokuHimokukubunCode, HimokuCode);

-- sub-categories of a category
CREATE TABLE M_Uchiwake (
    UchiwakeHimokuCode INTEGER NOT NULL,
    UchiwakeMei        TEXT COLLATE NOCASE,
    UchiwakeCount      INTEGER NOT NULL DEFAULT 0
);
CREATE UNIQUE INDEX UX_M_Uchiwake ON M_Uchiwake (UchiwakeHimokuCode, UchiwakeMei);

-- item names learnt from receipts, with their category and sub-category
CREATE TABLE M_Hinmei (
    HinmeiHimokuCode  INTEGER NOT NULL,
    HinmeiUchiwakeMei TEXT COLLATE NOCASE,
    HinmeiHinmei      TEXT COLLATE NOCASE
);
CREATE UNIQUE INDEX UX_M_Hinmei ON M_Hinmei (HinmeiHimokuCode, HinmeiUchiwakeMei, HinmeiHinmei);
CREATE INDEX IX_M_Hinmei_Hinmei ON M_Hinmei (HinmeiHinmei);

-- receipt line names that are never learnt as items
CREATE TABLE M_TaishogaiHinmei (
    TaishogaiHinmei TEXT COLLATE NOCASE NOT NULL PRIMARY KEY
);

-- bank accounts (deleted ones keep their row with BankSakujoBi set)
CREATE TABLE M_Bank (
    BankID      INTEGER PRIMARY KEY AUTOINCREMENT,
    BankName    TEXT COLLATE NOCASE,
    BankAmount  CURRENCY NOT NULL DEFAULT 0,
    BankSakujoBi DATETIME
);
CREATE UNIQUE INDEX UX_M_Bank_Name ON M_Bank (BankName) WHERE BankSakujoBi IS NULL;

-- credit cards: closing day, payment month (M_CreditTsukiKubun), payment day (M_CreditHiKubun), paying bank
CREATE TABLE M_CreditCard (
    CreditID             INTEGER PRIMARY KEY AUTOINCREMENT,
    CreditCardName       TEXT COLLATE NOCASE,
    CreditShimeBi        INTEGER,
    CreditShiharaiTsuki  INTEGER,
    CreditShiharaiBi     INTEGER,
    CreditHikiotoshiBank INTEGER,
    CreditSakujoBi       DATETIME
);
CREATE UNIQUE INDEX UX_M_CreditCard_Name ON M_CreditCard (CreditCardName) WHERE CreditSakujoBi IS NULL;

-- payment month of a card (1 this month, 2 next month, 3 the month after)
CREATE TABLE M_CreditTsukiKubun (
    CreditTsukiKubunCode INTEGER NOT NULL PRIMARY KEY,
    CreditTsukiKubunMei  TEXT COLLATE NOCASE
);

-- closing / payment day of a card (1-28, 99 = month end)
CREATE TABLE M_CreditHiKubun (
    CreditHiKubunCode INTEGER NOT NULL PRIMARY KEY,
    CreditHiKubunMei  TEXT COLLATE NOCASE
);

-- electronic money
CREATE TABLE M_ElectronicMoney (
    ElectronicMoneyID       INTEGER PRIMARY KEY AUTOINCREMENT,
    ElectronicMoneyName     TEXT COLLATE NOCASE,
    ElectronicMoneyAmount   CURRENCY NOT NULL DEFAULT 0,
    ElectronicMoneySakujoBi DATETIME
);
CREATE UNIQUE INDEX UX_M_ElectronicMoney_Name ON M_ElectronicMoney (ElectronicMoneyName) WHERE ElectronicMoneySakujoBi IS NULL;

-- point cards
CREATE TABLE M_PointCard (
    PointCardID           INTEGER PRIMARY KEY AUTOINCREMENT,
    PointCardName         TEXT COLLATE NOCASE,
    PointCardPointKingaku CURRENCY NOT NULL DEFAULT 0,
    PointCardSakujoBi     DATETIME
);
CREATE UNIQUE INDEX UX_M_PointCard_Name ON M_PointCard (PointCardName) WHERE PointCardSakujoBi IS NULL;

-- regular payments (TeikisisyutsuTo set = ended); ShiharaiKubun 1 cash, 2 bank, 3 card, 4 e-money, 5 points
CREATE TABLE M_TeikiSisyutsu (
    TeikisisyutsuID                 INTEGER PRIMARY KEY AUTOINCREMENT,
    TeikisisyutsuHimokuCode         INTEGER,
    TeikisisyutsuUchiwakeMei        TEXT COLLATE NOCASE,
    TeikisisyutsuHinmei             TEXT COLLATE NOCASE,
    TeikisisyutsuKingaku            CURRENCY,
    TeikisisyutsuShiharaibi         INTEGER,
    TeikisisyutsuKouzamei           TEXT COLLATE NOCASE,
    TeikisisyutsuShiharaiTsukiKubun TINYINT,
    TeikisisyutsuFrom               DATETIME,
    TeikisisyutsuTo                 DATETIME,
    TeikisisyutsuShiharaiKubun      INTEGER,
    TeikisisyutsuBankID             INTEGER,
    TeikisisyutsuCreditID           INTEGER,
    TeikisisyutsuEMoneyID           INTEGER,
    TeikisisyutsuPointCardID        INTEGER
);

-- ===== transactions =====

-- expenses (receipt headers); deleted ones keep their row with SisyutsuSakujobi set
CREATE TABLE T_Sisyutsu (
    SisyutsuID                INTEGER PRIMARY KEY AUTOINCREMENT,
    SisyutsuBi                DATETIME,
    SisyutsuTenpoMei          TEXT COLLATE NOCASE,
    SisyutsuTenpoTel          TEXT COLLATE NOCASE,
    SisyutsuTenpoAddress      TEXT COLLATE NOCASE,
    SisyutsuHimokuCode        INTEGER,
    SisyutsuUchiwakeMei       TEXT COLLATE NOCASE,
    SisyutsuKubun             TINYINT,              -- 1 receipt, 2 typed in, 3 regular payment
    SisyutsuGokei             CURRENCY,
    SisyutsuReceiptIMGFileMei TEXT COLLATE NOCASE,
    SisyutsuReceiptCSVFileMei TEXT COLLATE NOCASE,
    SisyutsuSaveKubun         BIT NOT NULL DEFAULT 0, -- lines kept in T_SisyutsuSyousai
    SisyutsuTonyubi           DATETIME,             -- entered at
    SisyutsuSakujobi          DATETIME,
    SisyutsuShiharaiKubun     INTEGER,
    SisyutsuBankID            INTEGER,
    SisyutsuCreditID          INTEGER,
    SisyutsuShiharaiBi        DATETIME,             -- card payment day
    SisyutsuHikiotoshiKubun   TINYINT,              -- 0 not yet paid, 1 paid
    SisyutsuEMoneyID          INTEGER,
    SisyutsuPointCardID       INTEGER,
    SisyutsuContactID         TEXT COLLATE NOCASE,
    SisyutsuVersionID         TEXT COLLATE NOCASE
);
CREATE INDEX IX_T_Sisyutsu_Bi ON T_Sisyutsu (SisyutsuBi);
CREATE INDEX IX_T_Sisyutsu_Tonyubi ON T_Sisyutsu (SisyutsuTonyubi);

-- expense lines
CREATE TABLE T_SisyutsuSyousai (
    SisyutsuSyosaiID          INTEGER PRIMARY KEY AUTOINCREMENT,
    SisyutsuID                INTEGER,
    SisyutsuSyosaiHinmei      TEXT COLLATE NOCASE,
    SisyutsuSyosaiTanka       CURRENCY,
    SisyutsuSyosaiHinsu       INTEGER,
    SisyutsuSyosaiKakaku      CURRENCY,
    SisyutsuSyosaiHimokuCode  INTEGER,
    SisyutsuSyosaiUchiwakeMei TEXT COLLATE NOCASE,
    SisyutsuSyosaiMemo        TEXT COLLATE NOCASE,
    SisyutsuSyosaiTonyubi     DATETIME
);
CREATE INDEX IX_T_SisyutsuSyousai_SisyutsuID ON T_SisyutsuSyousai (SisyutsuID);

-- planned (one-off future) payments; KeijyoKubun 0 = not yet booked
CREATE TABLE T_SisyutsuYotei (
    SisyutsuYoteiID            INTEGER PRIMARY KEY AUTOINCREMENT,
    SisyutsuYoteiHimokuCode    INTEGER,
    SisyutsuYoteiUchiwakeMei   TEXT COLLATE NOCASE,
    SisyutsuYoteiTenpoMei      TEXT COLLATE NOCASE,
    SisyutsuYoteiKingaku       CURRENCY,
    SisyutsuYoteiShiharaibi    DATETIME,
    SisyutsuYoteiShiharaiKubun INTEGER,
    SisyutsuYoteiBankID        INTEGER,
    SisyutsuYoteiCreditID      INTEGER,
    SisyutsuYoteiEMoneyID      INTEGER,
    SisyutsuYoteiPointCardID   INTEGER,
    SisyutsuYoteiKeijyoKubun   TINYINT NOT NULL DEFAULT 0,
    SisyutsuYoteiSakujoBi      DATETIME
);

-- income; SyunyuNyukin 1 cash, 2 into a bank account
CREATE TABLE T_Syunyu (
    SyunyuID          INTEGER PRIMARY KEY AUTOINCREMENT,
    SyunyuBi          DATETIME,
    SyunyuHimokuCode  INTEGER,
    SyunyuUchiwakeMei TEXT COLLATE NOCASE,
    SyunyuKingaku     CURRENCY,
    SyunyuMemo        TEXT COLLATE NOCASE,
    SyunyuTonyubi     DATETIME,
    SyunyuSakujobi    DATETIME,
    SyunyuNyukin      INTEGER,
    SyunyuBankID      INTEGER
);
CREATE INDEX IX_T_Syunyu_Bi ON T_Syunyu (SyunyuBi);

-- which months a regular payment has been booked for
CREATE TABLE T_TeikiSisyutsuRireki (
    TeikiSisyutsuRirekiID              INTEGER PRIMARY KEY AUTOINCREMENT,
    TeikiSishutsuRirekiTaishoBi        DATETIME,
    TeikiSishutsuRirekiDate            DATETIME,
    TeikiSishutsuRirekiTeikiSisyutsuID INTEGER
);

-- budget per month (first day of the period) and category
CREATE TABLE T_Yosan (
    YosanNenGetsu   DATETIME NOT NULL,
    YosanHimokuCode INTEGER NOT NULL,
    YosanKingaku    CURRENCY
);
CREATE UNIQUE INDEX UX_T_Yosan ON T_Yosan (YosanNenGetsu, YosanHimokuCode);

-- diary, one entry per day
CREATE TABLE T_Diary (
    DiaryHi    DATETIME NOT NULL PRIMARY KEY,
    DiaryDiary TEXT COLLATE NOCASE
);

-- household-book uploads
CREATE TABLE T_KakeiUpload (
    KakeiUploadID                INTEGER PRIMARY KEY AUTOINCREMENT,
    KakeiUploadDate              DATETIME,
    KakeiUploadTaishoNenGetsu    DATETIME,
    KakeiUploadReceiptCSVFileMei TEXT COLLATE NOCASE,
    KakeiUploadStatus            INTEGER
);

-- receipt uploads
CREATE TABLE T_ReceiptUpload (
    ReceiptUploadID        INTEGER PRIMARY KEY AUTOINCREMENT,
    ReceiptUploadReceiptID INTEGER,
    ReceiptUploadDate      DATETIME,
    ReceiptUploadStatus    INTEGER
);

-- upload reminders: 0 receipts, 1 household book
CREATE TABLE T_UploadAlart (
    UploadAlartKubun TINYINT NOT NULL PRIMARY KEY,
    UploadAlartDate  DATETIME,
    UploadAlartCount INTEGER NOT NULL DEFAULT 0
);

-- ===== rows the program needs =====

INSERT INTO M_KihonSettei (KihonSetteiStartWeekday, KihonSetteiEndMonth, KihonSetteiEndDay, KihonSetteiImageSave,
    KihonSetteiContinueScan, KihonSetteiSisyutsuSaveMode, KihonSetteiAutoCut, KihonSetteiScanInterval,
    KihonSetteiEndDayKubun, KihonSetteiContactPriority, KihonSetteiDBID, KihonSetteiKantanYosan)
VALUES (0, 12, 31, 0, 0, 1, 1, 5, 0, 0, NULL, 0);

INSERT INTO M_SG (SGVersion, SGKakeiboUploadAlartMaxCount) VALUES ('3.0.0', 3);

INSERT INTO T_UploadAlart (UploadAlartKubun, UploadAlartDate, UploadAlartCount) VALUES (1, NULL, 0);

INSERT INTO M_ShiharaiTsukiKubun (ShiharaiTsukiKubunCode, ShiharaiTsukiKubunMei) VALUES
    (1, '毎月'), (2, '偶数月'), (3, '奇数月'),
    (101, '1月'), (102, '2月'), (103, '3月'), (104, '4月'), (105, '5月'), (106, '6月'),
    (107, '7月'), (108, '8月'), (109, '9月'), (110, '10月'), (111, '11月'), (112, '12月');

INSERT INTO M_CreditTsukiKubun (CreditTsukiKubunCode, CreditTsukiKubunMei) VALUES
    (1, '当月'), (2, '翌月'), (3, '翌々月');

INSERT INTO M_CreditHiKubun (CreditHiKubunCode, CreditHiKubunMei) VALUES
    (1, '1日'), (2, '2日'), (3, '3日'), (4, '4日'), (5, '5日'), (6, '6日'), (7, '7日'),
    (8, '8日'), (9, '9日'), (10, '10日'), (11, '11日'), (12, '12日'), (13, '13日'), (14, '14日'),
    (15, '15日'), (16, '16日'), (17, '17日'), (18, '18日'), (19, '19日'), (20, '20日'), (21, '21日'),
    (22, '22日'), (23, '23日'), (24, '24日'), (25, '25日'), (26, '26日'), (27, '27日'), (28, '28日'),
    (99, '末日');

INSERT INTO M_Himokukubun (HimokukubunCode, HimokukubunMei) VALUES
    (1, '変動費'), (2, '固定費'), (3, '貯蓄・税金等'), (9, '未設定'),
    (11, '収入');

INSERT INTO M_Himoku (HimokuCode, HimokuHimokukubunCode, HimokuMei, HimokuCount) VALUES
    (101, 1, '食費', 0),
    (102, 1, '日用・雑貨', 0),
    (103, 1, '医療費・衛生代', 0),
    (104, 1, '被服費', 0),
    (105, 1, 'レジャー・教養費', 0),
    (106, 1, '交際・おこづかい', 0),
    (107, 1, '特別支出', 0),
    (108, 1, 'その他(変動費)', 0),
    (201, 2, '住居費', 0),
    (202, 2, '水道・光熱費', 0),
    (203, 2, '通信・移動費', 0),
    (204, 2, '教育・育児', 0),
    (205, 2, 'その他(固定費)', 0),
    (301, 3, '貯蓄', 0),
    (302, 3, '保険', 0),
    (303, 3, '社会保険・税金', 0),
    (304, 3, 'その他(貯蓄・税金等)', 0),
    (999, 9, '未設定', 0),
    (1101, 11, '給与', 0),
    (1102, 11, '繰越金', 0),
    (1103, 11, '賞与', 0),
    (1104, 11, 'その他収入', 0);

INSERT INTO M_Uchiwake (UchiwakeHimokuCode, UchiwakeMei, UchiwakeCount) VALUES
    (101, '食料品', 0), (101, '外食', 0), (101, 'お菓子・飲み物', 0),
    (102, '日用品', 0), (102, '雑貨', 0),
    (103, '医療費', 0), (103, '薬代', 0), (103, '理美容', 0),
    (104, '衣類', 0), (104, '靴・バッグ', 0), (104, 'クリーニング', 0),
    (105, '書籍', 0), (105, '趣味', 0), (105, '旅行', 0),
    (106, '交際費', 0), (106, 'おこづかい', 0),
    (107, '家電・家具', 0), (107, '冠婚葬祭', 0),
    (201, '家賃', 0), (201, '住宅ローン', 0),
    (202, '電気代', 0), (202, 'ガス代', 0), (202, '水道代', 0),
    (203, '電話代', 0), (203, 'インターネット', 0), (203, '交通費', 0), (203, 'ガソリン代', 0),
    (204, '学費', 0), (204, '習い事', 0),
    (301, '預金', 0),
    (302, '生命保険', 0), (302, '損害保険', 0),
    (303, '税金', 0), (303, '社会保険料', 0),
    (999, '未設定', 0),
    (1101, '給与', 0),
    (1103, '賞与', 0);

INSERT INTO M_TaishogaiHinmei (TaishogaiHinmei) VALUES
    ('小計'), ('合計'), ('消費税'), ('外税'), ('内税'), ('お預り'), ('お釣り'), ('値引'), ('割引'), ('現金');

-- LifeNoteDataSet tables (CtlLifeNote, 生活ノート). Column order = LifeNoteDataSet column order;
-- the grids show the DataSet columns from grid column 1 (ID) on. 

-- 預貯金のひかえ
CREATE TABLE T_Yochokin (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    KinyuKikan TEXT,
    Syurui TEXT,
    KouzaBangou TEXT,
    Meigi TEXT,
    NensyoZandaka NUMERIC,
    NenmatsuZandaka NUMERIC
);

-- 積立貯蓄のひかえ
CREATE TABLE T_Tsumitate (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    KinyuKikan TEXT,
    KinyuSyouhin TEXT,
    Meigi TEXT,
    TsumitateMaitsuki NUMERIC,
    TsumitateBonus NUMERIC,
    Riritsu NUMERIC,
    NensyoZandaka NUMERIC,
    NenmatsuZandaka NUMERIC
);

-- 月々の貯蓄の記録
CREATE TABLE T_MonthlyChotiku (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Nengetsu DATETIME,
    ChotikuGaku NUMERIC,
    Zandaka NUMERIC,
    Memo TEXT
);

-- 保険のひかえ
CREATE TABLE T_Hoken (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Hihokensya TEXT,
    HokenGaisya TEXT,
    HokenSyurui TEXT,
    HosyouKikan TEXT,
    Hokenryou NUMERIC,
    ShiharaiHouhou TEXT,
    ByoukiShibou NUMERIC,
    SaigaiShibou NUMERIC,
    NyuinNichigaku NUMERIC,
    Sonota TEXT
);

-- マイホーム 取得情報 (1行)
CREATE TABLE T_Myhome (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    SyutokuBi DATETIME,
    Atamakin NUMERIC,
    Loangaku NUMERIC
);

-- マイホームのローン
CREATE TABLE T_MyhomeLoan (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Kariiresaki TEXT,
    Kariiregaku NUMERIC,
    Kinri NUMERIC,
    HensaiKikan TEXT,
    KansaiBi DATETIME,
    HensaiMaitsuki NUMERIC,
    HensaiBonus NUMERIC
);

-- マイカーメモ
CREATE TABLE T_Mycar (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Syasyu TEXT,
    Nenshiki TEXT,
    KounyuBi DATETIME,
    KounyuKakaku NUMERIC,
    Loangaku NUMERIC,
    Kinri NUMERIC,
    KansaiBi DATETIME,
    HensaiMaitsuki NUMERIC,
    HensaiBonus NUMERIC
);

-- クレジットカードのひかえ
CREATE TABLE T_CreditUse (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    RiyouBi DATETIME,
    CardMei TEXT,
    RiyouSaki TEXT,
    Kingaku NUMERIC,
    ShiharaiHouhou TEXT,
    ShiharaiKaisu INTEGER,
    Bikou TEXT
);

-- ファミリーメモ
CREATE TABLE T_Family (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Shimei TEXT,
    Zokugara TEXT,
    SeinenGappi DATETIME,
    Ketsuekigata TEXT,
    Renrakusaki TEXT,
    Memo TEXT
);

-- フリーノート
CREATE TABLE T_FreeNote (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Hiduke DATETIME,
    Title TEXT,
    Naiyou TEXT
);

-- CtlLifeNote_Load and TourokuButton_Click read and write row 0 of T_Myhome and convert both
-- amounts with Convert.ToDecimal, so the one row must exist with non-NULL amounts.
INSERT INTO T_Myhome (ID, SyutokuBi, Atamakin, Loangaku) VALUES (1, NULL, 0, 0);

COMMIT;
