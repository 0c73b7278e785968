-- The banter tables for the table prefix that leg_banter.ini names ("leg").
-- Conversations.cs reads leg_convos by column position: ConvoID, TimingID, NPCTag, Line.
CREATE TABLE IF NOT EXISTS `leg_convos` (
  `ConvoID` VARCHAR(16) NOT NULL,
  `TimingID` VARCHAR(16) NOT NULL,
  `NPCTag` VARCHAR(64) NOT NULL,
  `Line` TEXT NOT NULL
);

CREATE TABLE IF NOT EXISTS `leg_oneliners` (
  `BanterID` VARCHAR(16) NOT NULL,
  `Line` TEXT NOT NULL
);
