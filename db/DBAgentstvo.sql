-- The tables of the agency that the program reads and writes, with a few sample rows.
-- Plain SQL that both SQL Server and PostgreSQL take; run again, it starts the tables afresh.
drop table if exists Sdelka, predlozhenie, Potrebnost, Users;

create table Users (
    idusers int primary key,
    fam varchar(50) not null
);

create table Potrebnost (
    idpotrebnost int primary key,
    idklient int not null references Users (idusers),
    idrielter int not null references Users (idusers),
    minplosh int not null,
    maxplosh int not null,
    minetazh int not null,
    maxetazh int not null,
    minkomnat int not null,
    maxkomnat int not null,
    mincena decimal(18, 2) not null,
    maxcena decimal(18, 2) not null,
    zaversheno bit not null
);

create table predlozhenie (
    idpredlozhenie int primary key,
    idrielter int not null references Users (idusers),
    adres varchar(100) not null,
    plosh int not null,
    etazh int not null,
    komnat int not null,
    cena decimal(18, 2) not null,
    zaversheno bit not null
);

create table Sdelka (
    idpotrebnost int not null references Potrebnost (idpotrebnost),
    idpredlozhenie int not null references predlozhenie (idpredlozhenie),
    datesdelka date not null
);

-- Realtors 1 to 3, clients 4 to 8.
insert into Users (idusers, fam) values (1, 'Иванов');
insert into Users (idusers, fam) values (2, 'Петров');
insert into Users (idusers, fam) values (3, 'Сидоров');
insert into Users (idusers, fam) values (4, 'Смирнова');
insert into Users (idusers, fam) values (5, 'Кузнецов');
insert into Users (idusers, fam) values (6, 'Попова');
insert into Users (idusers, fam) values (7, 'Волков');
insert into Users (idusers, fam) values (8, 'Морозова');

-- Ivanov has two open needs and a completed one, Petrov one open need, Sidorov only a completed one.
insert into Potrebnost values (1, 4, 1, 40, 60, 1, 5, 1, 2, 3000000, 5000000, '0');
insert into Potrebnost values (2, 5, 1, 60, 100, 2, 10, 3, 4, 5000000, 9000000, '0');
insert into Potrebnost values (3, 6, 1, 40, 60, 1, 5, 1, 2, 3000000, 5000000, '1');
insert into Potrebnost values (4, 7, 2, 30, 50, 1, 9, 1, 2, 2000000, 4500000, '0');
insert into Potrebnost values (5, 8, 3, 30, 50, 1, 9, 1, 2, 2000000, 4500000, '1');

-- Offers 1 and 2 fit need 1, offer 3 need 2, offers 1 and 4 need 4; offer 5 is sold, offer 6 fits none.
insert into predlozhenie values (1, 2, 'ул. Ленина, 10, кв. 5', 45, 3, 2, 4000000, '0');
insert into predlozhenie values (2, 3, 'пр. Мира, 5, кв. 12', 55, 2, 1, 3500000.50, '0');
insert into predlozhenie values (3, 3, 'ул. Садовая, 7, кв. 30', 80, 6, 3, 7000000, '0');
insert into predlozhenie values (4, 2, 'ул. Лесная, 3, кв. 41', 50, 7, 2, 4200000, '0');
insert into predlozhenie values (5, 2, 'ул. Речная, 12, кв. 8', 48, 2, 2, 3800000, '1');
insert into predlozhenie values (6, 3, 'ул. Полевая, 1', 120, 1, 5, 12000000, '0');
