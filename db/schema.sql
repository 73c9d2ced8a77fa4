CREATE TABLE IF NOT EXISTS Users (UserId serial PRIMARY KEY, UserName text, Password text);
CREATE TABLE IF NOT EXISTS LoginDetails (UserId int, LogoutTime timestamp);
