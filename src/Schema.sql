-- Tables of a new ZalviRex database. Many reads go by column position, so the column order of
-- each table is part of the code: do not reorder. Dates are text in Parametre.dateFormat.

create table T_Parametre (id integer primary key autoincrement, nomsos text default '', numrip text default '', logo text default '',
  adresse text default '', email text default '', siteweb text default '', tele text default '', tele2 text default '',
  prifixdevie text default '', prifixcmd text default '', prifixbl text default '', prifixfacture text default '',
  remarque text default '', defaultdevise integer default 0, reserve text default '', printType text default '');
insert into T_Parametre (defaultdevise) values (0);

create table user (id integer primary key autoincrement, username text, pass text);
create table T_usrs (id integer primary key autoincrement, login text, nom text default '', prenom text default '',
  tele text default '', email text default '', adresse text default '', cin text default '', mdp text, role text);

create table T_Villes (id integer primary key autoincrement, ville text);
create table T_Pays (id integer primary key autoincrement, pays text, active integer default 1);
create table T_Client (id integer primary key autoincrement, nom text default '', prenom text default '', RS text default '',
  adresse text default '', ville integer default 0, tele text default '', tele2 text default '', email text default '');
create table T_Fournisseur (id integer primary key autoincrement, nom text default '', prenom text default '', RS text default '');

create table T_TypeDevise (id integer primary key autoincrement, devise text, active integer default 1);
create table T_Tva (id integer primary key autoincrement, tva real, active integer default 1);
create table T_Unite (id integer primary key autoincrement, unite text);
create table T_Produits (id integer primary key autoincrement, libelle text, disc text default '', qte real default 0,
  expDate text default '', sellPrice real default 0, buyPrice real default 0, unite integer default 0, idFr integer default 0, idtva integer default 0,
  active integer default 1, dateSell text default '', reference text default '', proDate text default '',
  idCate integer default 0, idImp integer default 0);
create table T_ProduitPhoto (id integer primary key autoincrement, idPrd integer, image text);

create table T_Devies (id integer primary key autoincrement, idClt integer, dateDevie text, sujet text default '',
  remarque text default '', devise integer, etrecmd integer default 0);
create table T_PrdDevie (id integer primary key autoincrement, idDevie integer, idPrd integer, Qte real, price real,
  tva real, produit text, unite text default '');
create table T_Commands (id integer primary key autoincrement, idClt integer, dateCmd text, sujet text default '',
  remarque text default '', devise integer, isEditable integer default 0);
create table T_PrdCmd (id integer primary key autoincrement, idCmd integer, idPrd integer, Qte real, price real,
  tva real, produit text, unite text default '');
create table T_Bonde (id integer primary key autoincrement, idCmd integer, idClt integer, dateBonde text,
  sujet text default '', remarque text default '');
create table T_BondePrd (id integer primary key autoincrement, idBonde integer, idPrdCmd integer, qte real);
create table T_Factures (id integer primary key autoincrement, idBonde integer, dateFacture text, montant real default 0);
create table T_TypePayement (id integer primary key autoincrement, type text);
create table T_Payements (id integer primary key autoincrement, idFacture integer, datePayement text,
  typePayement integer, price real, remarque text default '', user integer);
create table T_Reglement (id integer primary key autoincrement, idClt integer, montant real, avance real,
  description text default '', cdate text);

create table T_Charges (id integer primary key autoincrement, titre text, dateCharge text, disc text default '',
  prix real, idF integer default 0);
create table T_PhotoCharges (id integer primary key autoincrement, path text, idCharge integer);
create table T_Benefice (id integer primary key autoincrement, montant real, type text, dateBenefice text);
