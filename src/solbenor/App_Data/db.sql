create table clear (id integer primary key, title text);
create table productions (id integer primary key, title text);
create table webtopic (id integer primary key, title text);
