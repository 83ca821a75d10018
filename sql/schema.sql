-- Tables and columns of the salon database that FormItem and FormSearchClient use.
-- The rows (groomers, species, races, sizes, services, statuses, tax rates) are entered elsewhere
-- in the salon's program.

CREATE TABLE Client (
    idClient INT AUTO_INCREMENT PRIMARY KEY,
    prenomClient VARCHAR(255),
    nomClient VARCHAR(255),
    telMaison VARCHAR(20),
    telCell VARCHAR(20),
    note TEXT,
    courriel VARCHAR(255),
    codeSMS VARCHAR(255),
    actif INT,
    creePar VARCHAR(50),
    dateCreation DATETIME
);

CREATE TABLE Espece (
    idEspece INT PRIMARY KEY,
    nomCourt VARCHAR(255)
);

CREATE TABLE Taille (
    idTaille INT PRIMARY KEY,
    code VARCHAR(10),
    descTaille VARCHAR(255),
    tarif DECIMAL(10,2),
    soinsTemps DECIMAL(6,2)
);

CREATE TABLE Race (
    idRace INT PRIMARY KEY,
    idEspece INT,
    idTaille INT,
    nomFr VARCHAR(255),
    nomEn VARCHAR(255),
    tarifExtra DECIMAL(10,2),
    soinsTempsExtra DECIMAL(6,2),
    soins VARCHAR(255)
);

CREATE TABLE Animal (
    idAnimal INT AUTO_INCREMENT PRIMARY KEY,
    idClient INT,
    nomAnimal VARCHAR(255),
    idRace INT,
    tarifExtra DECIMAL(10,2) DEFAULT 0,
    soinsTempsExtra DECIMAL(6,2) DEFAULT 0,
    codeDifficulte VARCHAR(50),
    codeDegriffe VARCHAR(50),
    note TEXT,
    actif INT DEFAULT 1,
    creePar VARCHAR(50),
    dateCreation DATETIME
);

CREATE TABLE Soins (
    idSoins INT PRIMARY KEY,
    idEspece INT,
    descSoins VARCHAR(255),
    codeSoins VARCHAR(50),
    codeDisplay VARCHAR(50),
    tarifExtra DECIMAL(10,2),
    soinsTempsExtra DECIMAL(6,2),
    tarifAbsolu CHAR(1),
    tempsAbsolu CHAR(1),
    toiletteurs VARCHAR(255) DEFAULT ''
);

CREATE TABLE Toiletteur (
    idToiletteur INT PRIMARY KEY,
    prenomToiletteur VARCHAR(255),
    nomToiletteur VARCHAR(255),
    Tailles VARCHAR(255),
    codeToiletteur VARCHAR(50)
);

CREATE TABLE Statut (
    idStatut INT PRIMARY KEY,
    couleur VARCHAR(20)
);

CREATE TABLE CaseHoraire (
    idCaseHoraire INT AUTO_INCREMENT PRIMARY KEY,
    idClient INT,
    idToiletteur INT,
    idAnimal INT,
    idSoins INT,
    typeCase INT,
    dateJour DATE,
    hreDebut DECIMAL(6,4),
    hreFin DECIMAL(6,4),
    idStatut INT,
    dateChangementStatut DATETIME,
    confirmationAjout INT,
    confirmationRappel INT,
    codeConfirmation VARCHAR(50),
    codeAnnulation VARCHAR(50),
    proprioPresent INT,
    prixFinal DECIMAL(10,2),
    prixAvTx DECIMAL(10,2),
    tauxTVQ DECIMAL(8,5),
    tauxTPS DECIMAL(8,5),
    noteRDV TEXT,
    creePar VARCHAR(50),
    dateCreation DATETIME,
    modifiePar VARCHAR(50)
);

CREATE TABLE ParamApp (
    p1 VARCHAR(255),
    p2 VARCHAR(255),
    p3 VARCHAR(255),
    p4 VARCHAR(255),
    p5 VARCHAR(255)
);
