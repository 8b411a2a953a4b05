CREATE TABLE Technology(techId INTEGER PRIMARY KEY, techName TEXT);
CREATE TABLE Faculty(FacName TEXT, Uname TEXT, Pass TEXT, Technologies TEXT, center_id INT);
CREATE TABLE Batch(BatchId INTEGER PRIMARY KEY, BatchName TEXT, BatchStatus TEXT, isSchedule bit, center_id INT);
INSERT INTO Technology(techName) VALUES('C#'), ('Java'), ('SQL');
INSERT INTO Batch VALUES(1, 'B1', 'On Hold', 0, 1), (2, 'B2', 'On Hold', 1, 1), (3, 'B3', 'Continue', 1, 1),
    (4, 'B4', 'Continue', 0, 2), (5, 'B5', 'Completed', 0, 2);
