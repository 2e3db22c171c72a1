// Call sites in this project name Farm., Db. and Enums. as if those namespaces were imported:
// these project-wide aliases bind them.
global using Farm = Dranovio.Data.Db.Farm;
global using Db = Dranovio.Data.Db;
global using Enums = Dranovio.Data.Sheep.Enums;
