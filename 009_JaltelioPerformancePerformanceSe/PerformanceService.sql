create table productConfiguration (id integer, jsonObject text, status integer, installations text, replacedBy integer);
create table updateLog (timestamp datetime, assemblyFileVersion text, status text, message text);
create table log (timestamp datetime, type text, message text);
