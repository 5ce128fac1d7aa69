-- The Student database's table, read by 003_163 and 004_164 with "Select * from Student".
CREATE TABLE Student (
    stNo int NOT NULL PRIMARY KEY,
    Fname nvarchar(50),
    Lname nvarchar(50),
    Sex bit,
    Age int
);

INSERT INTO Student (stNo, Fname, Lname, Sex, Age) VALUES (1, 'Ali', 'Rezaei', 1, 21);
INSERT INTO Student (stNo, Fname, Lname, Sex, Age) VALUES (2, 'Sara', 'Karimi', 0, 19);
INSERT INTO Student (stNo, Fname, Lname, Sex, Age) VALUES (3, 'Reza', 'Ahmadi', 1, 24);
INSERT INTO Student (stNo, Fname, Lname, Sex, Age) VALUES (4, 'Maryam', 'Hosseini', 0, 22);
INSERT INTO Student (stNo, Fname, Lname, Sex, Age) VALUES (5, 'Nima', 'Jafari', 1, 20);
