-- The household-accounts database (SQLite): sqlite3 HouseKeeping.db < DALManager/HouseKeeping.sql
CREATE TABLE UserTypes (Id integer PRIMARY KEY AUTOINCREMENT, Type nvarchar NOT NULL);
CREATE TABLE Users (Id integer PRIMARY KEY AUTOINCREMENT, Username nvarchar NOT NULL, Password nvarchar NOT NULL,
    UserTypeId integer NOT NULL REFERENCES UserTypes (Id));
CREATE TABLE ActionTypes (Id integer PRIMARY KEY AUTOINCREMENT, Type nvarchar NOT NULL);
CREATE TABLE Incomes (Id integer PRIMARY KEY AUTOINCREMENT, UsersId integer NOT NULL REFERENCES Users (Id), Date datetime NOT NULL,
    Amount decimal(18, 2) NOT NULL, Comment nvarchar NOT NULL, ActionTypeId integer NOT NULL REFERENCES ActionTypes (Id));
CREATE TABLE Outcomes (Id integer PRIMARY KEY AUTOINCREMENT, UsersId integer NOT NULL REFERENCES Users (Id), Date datetime NOT NULL,
    Amount decimal(18, 2) NOT NULL, Comment nvarchar NOT NULL, ActionTypeId integer NOT NULL REFERENCES ActionTypes (Id));
INSERT INTO ActionTypes (Type) VALUES ('Salary'), ('Food'), ('Rent');
