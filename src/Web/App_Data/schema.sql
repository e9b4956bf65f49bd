CREATE TABLE organization (id TEXT PRIMARY KEY, name TEXT NOT NULL);
CREATE TABLE enterprise (name TEXT NOT NULL, org_id TEXT NOT NULL REFERENCES organization(id), type TEXT NOT NULL, line_count INTEGER);
