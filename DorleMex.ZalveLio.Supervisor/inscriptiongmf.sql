-- Outcomes of the enrolment files, one row a tracking file, written by the Supervisor.
CREATE TABLE IF NOT EXISTS inscriptiongmf (
    id_patient INT NOT NULL,
    statut CHAR(1) NOT NULL,
    evenement VARCHAR(10) NOT NULL,
    codegmf VARCHAR(4) NULL,
    erreur VARCHAR(250) NULL,
    dateinscription DATETIME NOT NULL
);
