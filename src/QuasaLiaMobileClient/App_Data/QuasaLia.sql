CREATE TABLE Project (Name text, RecommendCategory text);
CREATE TABLE ProjectUpdate (Content text);
