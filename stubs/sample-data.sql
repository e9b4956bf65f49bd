-- Sample rows standing in for the enterprise database's rows, which can't be had here.
INSERT INTO organization VALUES ('1', 'North Branch'), ('2', 'South Branch');
INSERT INTO enterprise VALUES
  ('North Bus Co', '1', 'Central', 12),
  ('North Coach', '1', 'Local', 4),
  ('South Transit', '2', 'Central', 9),
  ('South Shuttle', '2', 'Local', 3);
