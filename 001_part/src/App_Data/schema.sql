CREATE TABLE Texts (LangID TEXT, ControlID TEXT, Text TEXT);
CREATE TABLE Inventory (InventoryID INTEGER PRIMARY KEY, InventoryType TEXT, InventoryName TEXT);
CREATE TABLE Applications (InventoryID INTEGER, ApplicationName TEXT);
CREATE TABLE Info (InfoID INTEGER PRIMARY KEY, IsFAQ INTEGER, Title TEXT, Text TEXT);
INSERT INTO Texts VALUES ('en', 'lblWelcome', 'Welcome'), ('de', 'lblWelcome', 'Willkommen'),
('en', 'lnkInfo', 'Info'), ('de', 'lnkInfo', 'Info'), ('en', 'lnkFAQ', 'FAQ'), ('de', 'lnkFAQ', 'FAQ'),
('en', 'lnkFinishCase', 'Finish'), ('de', 'lnkFinishCase', 'Beenden'),
('en', 'lblFinished', 'Your case is finished.'), ('de', 'lblFinished', 'Ihr Fall ist abgeschlossen.'),
('en', 'btnBack', 'Back'), ('de', 'btnBack', 'Zurück');
INSERT INTO Inventory VALUES (1, 'Laptop', 'Laptop 0815');
INSERT INTO Applications VALUES (1, 'Office'), (1, 'Mail'), (1, 'Browser');
INSERT INTO Info VALUES (1, 0, 'Contact', 'Call the service desk.'), (2, 1, 'Lost password?', 'Ask the service desk.');
