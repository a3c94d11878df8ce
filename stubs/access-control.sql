-- STAND-IN for the access-control system (a host program, not rebuilt here): the tables of
-- its devices, card swipe log and device event log that Patrol reads, and a few sample
-- devices. Its controllers would write the logs; here a swipe or an event is one INSERT
-- (see README.md). ReaderIndex is the 0-3 index that CheckPoint.ConvertReader gives.

CREATE TABLE IF NOT EXISTS sTerminal (
  TerminalNum INT PRIMARY KEY,
  TerminalName VARCHAR(50) NOT NULL
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS sDoor (
  TerminalNum INT NOT NULL,
  DoorNum INT NOT NULL,
  DoorName VARCHAR(50) NOT NULL,
  PRIMARY KEY (TerminalNum, DoorNum)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS sReader (
  TerminalNum INT NOT NULL,
  ReaderNum VARCHAR(8) NOT NULL,
  ReaderName VARCHAR(50) NOT NULL,
  PRIMARY KEY (TerminalNum, ReaderNum)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS sCardLog (
  id INT AUTO_INCREMENT PRIMARY KEY,
  CardNum CHAR(8) NOT NULL,
  TerminalNum INT NOT NULL,
  DoorNum INT NOT NULL,
  ReaderIndex INT NOT NULL,
  SwipeTime DATETIME NOT NULL
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS sEventLog (
  id INT AUTO_INCREMENT PRIMARY KEY,
  TerminalNum INT NOT NULL,
  DoorNum INT NOT NULL,
  ReaderIndex INT NOT NULL,
  EventType VARCHAR(50) NOT NULL,
  EventTime DATETIME NOT NULL
) DEFAULT CHARSET=utf8mb4;

INSERT IGNORE INTO sTerminal VALUES (10001, '一号楼'), (40001, '二号楼');
INSERT IGNORE INTO sDoor VALUES
  (10001, 1, '东门'), (10001, 2, '西门'),
  (40001, 1, '一号门'), (40001, 2, '二号门'), (40001, 3, '三号门'), (40001, 4, '四号门');
INSERT IGNORE INTO sReader VALUES
  (10001, 'R1-A', '东门进'), (10001, 'R1-B', '东门出'), (10001, 'R2-A', '西门进'), (10001, 'R2-B', '西门出'),
  (40001, 'R1-A', '一号门'), (40001, 'R2-A', '二号门'), (40001, 'R3-A', '三号门'), (40001, 'R4-A', '四号门');
