CREATE TABLE Releases (
    Application_Id INT NOT NULL REFERENCES Applications (Application_Id),
    Release_Number VARCHAR(20) NOT NULL,
    PRIMARY KEY (Application_Id, Release_Number)
);
