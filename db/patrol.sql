-- The program's own tables. Card numbers are 8 upper-case hex digits, as the event-card
-- screen makes them. Deleting a guard or a route deletes its plans; deleting a route or a
-- checkpoint deletes the route's points on it.

CREATE TABLE IF NOT EXISTS rPatrolUser (
  id INT AUTO_INCREMENT PRIMARY KEY,
  Name VARCHAR(50) NOT NULL,
  CardNum CHAR(8) NOT NULL
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS rCheckPoint (
  id INT AUTO_INCREMENT PRIMARY KEY,
  Name VARCHAR(50) NOT NULL,
  Terminal INT NOT NULL,
  Door INT NOT NULL,
  Reader INT NOT NULL,
  UNIQUE KEY (Terminal, Door, Reader)
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS rRoute (
  id INT AUTO_INCREMENT PRIMARY KEY,
  RouteName VARCHAR(50) NOT NULL
) DEFAULT CHARSET=utf8mb4;

-- A route's checkpoints, in route order (Seq).
CREATE TABLE IF NOT EXISTS rRoutePoint (
  Route INT NOT NULL,
  CheckPoint INT NOT NULL,
  Seq INT NOT NULL,
  PRIMARY KEY (Route, Seq),
  FOREIGN KEY (Route) REFERENCES rRoute (id) ON DELETE CASCADE,
  FOREIGN KEY (CheckPoint) REFERENCES rCheckPoint (id) ON DELETE CASCADE
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS rEventCard (
  cardid CHAR(8) PRIMARY KEY,
  cardtype VARCHAR(50) NOT NULL
) DEFAULT CHARSET=utf8mb4;

-- Workday: comma-separated DayOfWeek numbers (0 = Sunday), as CLIB/Task.cs writes it.
CREATE TABLE IF NOT EXISTS rTask (
  id INT AUTO_INCREMENT PRIMARY KEY,
  PatrolUser INT NOT NULL,
  Route INT NOT NULL,
  StartTime VARCHAR(8) NOT NULL,
  EndTime VARCHAR(8) NOT NULL,
  Workday VARCHAR(20) NOT NULL,
  FOREIGN KEY (PatrolUser) REFERENCES rPatrolUser (id) ON DELETE CASCADE,
  FOREIGN KEY (Route) REFERENCES rRoute (id) ON DELETE CASCADE
) DEFAULT CHARSET=utf8mb4;

-- PatrolDate is the date text the detail screen saved; PatrolDay is that date, for ranges.
CREATE TABLE IF NOT EXISTS rResult (
  id INT AUTO_INCREMENT PRIMARY KEY,
  PatrolUser INT NOT NULL,
  Route INT NOT NULL,
  PatrolDate VARCHAR(20) NOT NULL,
  PatrolDay DATE NOT NULL,
  NormalCnt INT NOT NULL,
  ExceptionCnt INT NOT NULL,
  UncheckCnt INT NOT NULL,
  UNIQUE KEY (PatrolUser, Route, PatrolDay)
) DEFAULT CHARSET=utf8mb4;
