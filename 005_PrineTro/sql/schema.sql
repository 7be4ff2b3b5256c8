-- The databases the Outlook add-in (005) works with, as plain T-SQL batches separated by GO.
-- KELSYS: the system database named in the INI [Connectstring] Database (list of agendas, firmy).
-- KELOCCS: an agenda (firmy.cdatabase); KELOCCS_Docs: its documents (attachments as blobs);
-- KELSYS is also the maintenance database (parameter definitions, cispar).
-- Column types follow the name prefixes: c char, i int, n numeric, t datetime, l bit, m text, y money, g image.
-- Keys come from each database's table keys (keyname = table, value = last key handed out).

CREATE DATABASE KELSYS
GO
CREATE DATABASE KELOCCS
GO
CREATE DATABASE KELOCCS_Docs
GO

USE KELSYS
CREATE TABLE firmy (cnazev char(50) NOT NULL, cdatabase char(30) NOT NULL, lsystem bit NOT NULL, laktivni bit NOT NULL);
INSERT INTO firmy (cnazev, cdatabase, lsystem, laktivni) VALUES ('KELOCCS', 'KELOCCS', 0, 1);
GO

USE KELOCCS
CREATE TABLE keys (keyname char(30) NOT NULL PRIMARY KEY, value int NOT NULL);
INSERT INTO keys (keyname, value) VALUES ('cis_udalosti', 0);
CREATE TABLE uzivatel (iuzivatelid int NOT NULL PRIMARY KEY, clogin char(20) NOT NULL);
INSERT INTO keys (keyname, value) VALUES ('attachmn', 0);
INSERT INTO keys (keyname, value) VALUES ('cr_sprdokumentu', 0);
INSERT INTO keys (keyname, value) VALUES ('posta', 0);
CREATE TABLE adresa (iadresakey int NOT NULL PRIMARY KEY, czkratka char(20) NOT NULL, cobchnazev char(100),
  cobchadres char(60), cobchmesto char(40), cmail char(100), cemailupom char(100), tstamp datetime, iuzivid int);
CREATE TABLE koncodbe (ikoncodbekey int NOT NULL PRIMARY KEY, czkratka char(20) NOT NULL, codberkid char(20),
  cnazev char(100), cadresa char(60), cmesto char(40), cemailupom char(100), tstamp datetime, iuzivid int);
CREATE TABLE kontakt (ikontaktkey int NOT NULL PRIMARY KEY, czkratka char(20) NOT NULL, codberkid char(20), ckontaktid char(20),
  ctitulpred char(20), cjmeno char(30), cprijmeni char(40), ctitulza char(20), cadresa char(60), cmesto char(40),
  cmail char(100), lposta bit, tstamp datetime, iuzivid int);
CREATE TABLE cis_osoba (icis_osobakey int NOT NULL PRIMARY KEY, ccis_osobaid char(20) NOT NULL, iuzivatelid int,
  ctitulpred char(20), cjmeno char(30), cprijmeni char(40), ctitulza char(20), tdoplatnost datetime, tstamp datetime, iuzivid int);
CREATE TABLE cis_udalostityp (icis_udalostitypkey int NOT NULL PRIMARY KEY, ccis_udalostitypid char(20) NOT NULL, cnazev char(50),
  tdoplatnost datetime, tstamp datetime, iuzivid int);
CREATE TABLE rozesilkah (irozesilkahkey int NOT NULL PRIMARY KEY, crozesilkaid char(20) NOT NULL, cnazev char(50),
  tdoplatnost datetime, tstamp datetime, iuzivid int);
CREATE TABLE cis_udalosti (icis_udalostikey int NOT NULL PRIMARY KEY, cnazevudid char(70), tkdy datetime, tdokdy datetime,
  iuzivatelid int, ccis_osobaid char(20), czkratka char(20), codberkid char(20), ckontaktid char(20), codkaz char(20),
  ialiaskey int, calias char(20), ccis_udalostitypid char(20), ycastka money, mpopis text, mpoznamka text,
  tstamp datetime, iuzivid int);
CREATE TABLE faktprij (ifaktprijkey int NOT NULL PRIMARY KEY, czkratka char(20), nporcislo numeric(10,0), nudalosti numeric(5,0),
  tstamp datetime, iuzivid int);
CREATE TABLE faktvyd (ifaktvydkey int NOT NULL PRIMARY KEY, czkratka char(20), codberkid char(20), nvariabil numeric(10,0),
  nudalosti numeric(5,0), tstamp datetime, iuzivid int);
CREATE TABLE objednav (iobjednavkey int NOT NULL PRIMARY KEY, czkratka char(20), codberkid char(20), cobjed char(20),
  nudalosti numeric(5,0), tstamp datetime, iuzivid int);
CREATE TABLE texty (itextykey int NOT NULL PRIMARY KEY, cklic char(10), cnazev char(50), mtext text, tstamp datetime, iuzivid int);
CREATE TABLE parameter (iuzivatelid int, iucobdkey int, cmodul char(2) NOT NULL, cvalue text, lsystem bit);
CREATE TABLE attachmn (iattachmnkey int NOT NULL PRIMARY KEY, calias char(20), ialiaskey int, nporadi numeric(5,0),
  iattachmentkey int, tstamp datetime, iuzivid int);
CREATE TABLE cr_sprdokumentu (icr_sprdokumentukey int NOT NULL PRIMARY KEY, csprdokid char(20), dvznik datetime,
  csprdokradaid char(10), cnazev char(70), czkratka char(20), codberkid char(20), ckontaktid char(20), ccis_osobaid char(20),
  mpopis text, tstamp datetime, iuzivid int);
CREATE TABLE posta (ipostakey int NOT NULL PRIMARY KEY, cvec char(100), tdatum datetime, lodeslana bit, cmail char(100),
  cprijemci char(254), cdmid char(20), czkratka char(20), codberkid char(20), ckontaktid char(20), mpoznamka text,
  tstamp datetime, iuzivid int);
-- Document numbering (EvneliaPomocne.NoveOznaceniCr_SprDokumentu): year and a 6-digit sequence, e.g. 2025000001.
INSERT INTO parameter (iuzivatelid, iucobdkey, cmodul, cvalue, lsystem)
  VALUES (NULL, NULL, 'CR', '<parametry><cmaskaob>RRRRNNNNNN</cmaskaob><lcislovanirok>.T.</lcislovanirok></parametry>', 1);
GO

USE KELOCCS_Docs
CREATE TABLE keys (keyname char(30) NOT NULL PRIMARY KEY, value int NOT NULL);
INSERT INTO keys (keyname, value) VALUES ('attachment', 0);
CREATE TABLE attachment (iattachmentkey int NOT NULL PRIMARY KEY, calias char(20), ialiaskey int, gattachment image,
  cfilename char(254), cext char(10), nporadi numeric(5,0), cnazev char(254), tstamp datetime, iuzivid int);
GO

USE KELSYS
CREATE TABLE cispar (cModul char(2) NOT NULL, cKod char(15) NOT NULL, cTyp char(1) NOT NULL, cWidth char(10),
  lUcObd bit NOT NULL, luserset bit NOT NULL, lIsArray bit NOT NULL, lUserChange bit NOT NULL, cDefaultPar varchar(254));
INSERT INTO cispar (cModul, cKod, cTyp, cWidth, lUcObd, luserset, lIsArray, lUserChange, cDefaultPar)
  VALUES ('XX', 'lattachmn', 'L', '1', 0, 0, 0, 0, '.F.');
INSERT INTO cispar (cModul, cKod, cTyp, cWidth, lUcObd, luserset, lIsArray, lUserChange, cDefaultPar)
  VALUES ('CR', 'cmaskaob', 'C', '20', 0, 0, 0, 0, 'RRRRNNNNNN');
INSERT INTO cispar (cModul, cKod, cTyp, cWidth, lUcObd, luserset, lIsArray, lUserChange, cDefaultPar)
  VALUES ('CR', 'lcislovanirok', 'L', '1', 0, 0, 0, 0, '.T.');
GO
