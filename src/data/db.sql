-- LS2 database: the tables the program uses and the rows it needs to start.
-- The build makes data/db.db3 beside LS2.exe from this file (sqlite3 data/db.db3 < data/db.sql).

create table PLU (
  PLUNo integer primary key, Department integer default 0, GroupNo integer default 0, Itemcode text default '',
  name1 text default '', name2 text default '', name3 text default '', unitprice double default 0, weightunit integer default 0,
  labelno integer default 0, Auxlabeno integer default 0, barcodetype integer default 0, barcodetype1 integer default 0,
  discounttbl integer default 0, discount double default 0, link1_discount text default '', link2_discount text default '',
  Text1 integer default 0, Text2 integer default 0, Text3 integer default 0, Text4 integer default 0,
  Text5 integer default 0, Text6 integer default 0, Text7 integer default 0, Text8 integer default 0,
  OriginNo integer default 0, NutriFactNo integer default 0, Traceability text default '', IngredientsNo text default '',
  SaleMsg text default '', SaleMsgIdx integer default 0, PackedDate integer default 0, PackedTime integer default 0,
  ProducedDate text default '2000-01-01 00:00', shelfdays integer default 0, Validdays integer default 0,
  TareNo integer default 0, iceTbl integer default 0, TareWeight double default 0, packageweight double default 0,
  packagerange double default 0, packagetype integer default 0, packageprice double default 0,
  flag1 integer default 0, flag2 integer default 0, flag3 integer default 0, limtMaxUnitpri double default 0,
  tracegroup text default '', img text default '');

create table department (DeptNo integer primary key, DepartmentName text default '');
create table groupitem (GroupNo integer primary key, GroupName text default '');
create table Origin (id integer primary key, OriginName text default '');
create table taretbl (TareNo integer primary key, Tareweight double default 0);
create table Weight (WeightNo integer primary key, WeightName text default '');
create table Country (id integer primary key, name text default '');
create table Slaughterhouse (id integer primary key, name text default '');
create table Cuttinghall (id integer primary key, name text default '');
create table TextMsgMaintbl (id integer primary key, headmsg text default '');
create table TextMsgItemtbl (id integer, itemid integer, msg text default '', primary key (id, itemid));
create table nutrelement (elementid integer primary key, Caption text default '', Unit text default '');
create table nutritions (id integer primary key, caption text default '');
create table nutritionitem (id integer, elementid integer, Caption text default '', val double default 0, Unit text default '',
  per double default 0, nextTblIdx integer default 0, primary key (id, elementid));
create table plunutritions (id integer, des text default '', servingSize text default '', servingPer text default '',
  cnt integer default 0, PLUNo integer, caption text default '');
create table plunutritionitem (elementid integer, Caption text default '', val double default 0, per double default 0,
  Unit text default '', nextTblIdx integer default 0, PLUNo integer, id integer);
create table DiscountMain (id integer primary key, Flag integer default 1, DiscountOff double default 0, DiscountAmt double default 0,
  MinAmt double default 0, MaxAmt double default 0, MinWeight double default 0, MaxWeight double default 0,
  StartDate text default '', StopDate text default '', Week integer default 127, iType integer default 0);
create table SaleMessage (llfcode text, lines integer default 0, totallen integer default 0, caption text default '', idx integer default 0);
create table Ingredients (llfcode text primary key, line integer default 0, totallen integer default 0, Msg text default '', id integer default 0);
create table Traceability (llfcode text primary key, pcode text default '', BornCountryTblIdx integer default 0,
  BredCountryTblIdx integer default 0, SlaughterhouseTblIdx integer default 0, CuttingHallTblIdx integer default 0,
  flag integer default 0, tracedate text default '');
-- Import formats of the PLU window's Open, read by position: caption, file type (0 text, 1 Excel),
-- the PLU column of each field in order (empty: skipped, "/100": divided), separator character code.
create table PluSetting (caption text primary key, filetype integer default 0, fields text default 'PLUNo,name1,unitprice',
  separator integer default 9);
create table Hotkey (id integer, UpCaption text, UpCode text, UpPrice text, UpFontName text, UpFontSize double, UpStyle integer,
  Upfcolor integer, Upbcolor integer, DownCaption text, DownCode text, DownPrice text, DownFontName text, DownFontSize text,
  Downstyle integer, Downfcolor integer, Downbcolor integer, isline integer, uptypeindex integer, downtypeindex integer);
-- Keyboard types: keys per row, rows, and the keys that cannot be used ("35,36" or "10-12").
create table HotKeySettings (id integer primary key, caption text, keyrow integer, keycol integer, InvalidKeys text default '');
-- The scale's key events; Par_L -1 asks the user for a value.
create table keyevents (id integer primary key, Caption text, Key_Event integer, Par_H integer default 0, Par_L integer default 0);
create table users (UserName text primary key, Password text default '');
create table Machine (MachineId integer primary key, Host text default '127.0.0.1', Port integer default 5002,
  CommName text default 'COM1', BaudRate integer default 115200, Mode integer default 0);
create table barcodeformat (TypeNo integer primary key, Format text default '');
create table headfoot (id integer primary key, Head text default '', Foot text default '');
create table adtext (id integer primary key, msg text default '');
create table systemflag (FlagNo integer primary key, Caption text default '', Value integer default 0);
create table lp1config (Name text primary key, Value text default '');
create table chtrace (id integer primary key, name text default '');
create table market (id integer primary key, name text default '');
create table busent (id integer primary key, name text default '');
create table tasklist (id integer primary key, Caption text default '');

insert into users values ('admin', 'admin');
insert into Weight values (1, 'kg'), (2, 'g'), (3, '100g'), (4, 'lb'), (5, 'pcs');
insert into TextMsgMaintbl values (1, 'Text 1'), (2, 'Text 2'), (3, 'Text 3'), (4, 'Text 4'),
  (5, 'Text 5'), (6, 'Text 6'), (7, 'Text 7'), (8, 'Text 8');
insert into HotKeySettings values (1, '14 x 8 keys', 14, 8, ''), (2, '12 x 8 keys', 12, 8, ''), (3, '10 x 6 keys', 10, 6, ''),
  (4, '14 x 8 keys, 4 reserved', 14, 8, '35,36,110,111'), (5, '10 x 8 keys with an 8 x 4 board', 10, 8, '');
insert into keyevents values (1, 'Clear', 1, 0, 0), (2, 'Zero', 2, 0, 0), (3, 'Tare', 3, 0, 0), (4, 'Print', 4, 0, 0),
  (5, 'Total', 5, 0, 0), (6, 'Void', 6, 0, 0), (7, 'Direct PLU', 7, 0, -1), (8, 'Discount %', 8, 0, -1);
insert into PluSetting values ('Scale PLU file (*.txt)', 0, 'PLUNo,Department,GroupNo,Itemcode,name1,name2,name3,labelno,Auxlabeno,barcodetype,barcodetype1,weightunit,unitprice/100,shelfdays,packagerange,packagetype,packageweight,Text1,Text2,Text3,Text4,discounttbl,flag1,flag2,TareNo,iceTbl,ProducedDate,PackedDate,PackedTime,flag3,IngredientsNo,NutriFactNo,OriginNo,discount,TareWeight/1000,link1_discount,link2_discount,,,,,validdays,Text5,Text6,Text7,Text8,limtMaxUnitpri,tracegroup,packageprice', 9),
  ('PLU window file (*.txt)', 0, 'PLUNo,Department,GroupNo,Itemcode,name1,name2,name3,labelno,Auxlabeno,barcodetype,barcodetype1,,unitprice,shelfdays,validdays,packagerange,packagetype,packageweight,Text1,Text2,Text3,Text4,Text5,Text6,Text7,Text8,discounttbl,flag1,flag2,TareNo,iceTbl,ProducedDate,PackedDate,PackedTime,flag3,IngredientsNo,NutriFactNo,OriginNo,Traceability,discount,TareWeight,SaleMsg,link1_discount,link2_discount,SaleMsgIdx,limtMaxUnitpri,img,PackagePrice,,', 9),
  ('PLU number, name, price (*.txt)', 0, 'PLUNo,name1,unitprice', 9),
  ('PLU number, name, price (Excel)', 1, 'PLUNo,name1,unitprice', 0);
