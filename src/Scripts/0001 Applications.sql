CREATE TABLE Applications (
    Application_Id INT NOT NULL PRIMARY KEY,
    Application_Name VARCHAR(50) NOT NULL
);
