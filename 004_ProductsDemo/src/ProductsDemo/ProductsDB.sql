CREATE TABLE Products (
    Name NVARCHAR(50) NOT NULL,
    RRP DECIMAL(10, 2) NOT NULL,
    SellingPrice DECIMAL(10, 2) NOT NULL
);

INSERT INTO Products (Name, RRP, SellingPrice) VALUES
    ('Drill', 120.00, 100.00),
    ('Hammer', 20.00, 18.00),
    ('Saw', 35.00, 35.00);
