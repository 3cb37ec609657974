CREATE TABLE People (
    Id INT PRIMARY KEY,
    FirstName NVARCHAR(50) NOT NULL,
    LastName NVARCHAR(50) NOT NULL,
    BirthDate DATE NOT NULL
);

INSERT INTO People (Id, FirstName, LastName, BirthDate) VALUES
    (1, 'Salma', 'Youssef', '1983-04-17'),
    (2, 'Tariq', 'Hamdan', '1990-10-02'),
    (3, 'Rania', 'Kassem', '1976-12-25'),
    (4, 'Ziad', 'Barakat', '1999-07-08');
