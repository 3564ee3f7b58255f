CREATE TABLE dbo.Juego (
	JuegoId INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
	Carta1 VARCHAR(2) NULL,
	Carta2 VARCHAR(2) NULL,
	Carta3 VARCHAR(2) NULL,
	Carta4 VARCHAR(2) NULL,
	Carta5 VARCHAR(2) NULL,
	FechaComienzo DATETIME NULL,
	FechaFin DATETIME NULL
);
CREATE TABLE dbo.Jugador (
	JuegoId INT NOT NULL REFERENCES dbo.Juego (JuegoId),
	Jugador INT NOT NULL,
	Carta1 VARCHAR(2) NULL,
	Carta2 VARCHAR(2) NULL,
	CuotaFavor1 FLOAT NULL,
	CuotaFavor2 FLOAT NULL,
	CuotaFavor3 FLOAT NULL,
	CuotaFavor4 FLOAT NULL,
	CuotaContra1 FLOAT NULL,
	CuotaContra2 FLOAT NULL,
	CuotaContra3 FLOAT NULL,
	CuotaContra4 FLOAT NULL,
	ResultadoId INT NULL,
	PRIMARY KEY (JuegoId, Jugador)
);
