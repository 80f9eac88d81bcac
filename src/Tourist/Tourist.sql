CREATE TABLE [dbo].[location] (
    [idLocation] INT IDENTITY (1, 1) NOT NULL PRIMARY KEY,
    [Country]    NVARCHAR (50) NULL
);

CREATE TABLE [dbo].[location_recommendation] (
    [idRecommendation] INT IDENTITY (1, 1) NOT NULL PRIMARY KEY,
    [Title]            NVARCHAR (100) NULL,
    [Recommendation]   NVARCHAR (1000) NULL,
    [idLocation]       INT NULL
);

CREATE TABLE [dbo].[Image] (
    [idimage]    INT IDENTITY (1, 1) NOT NULL PRIMARY KEY,
    [idUser]     INT NULL,
    [idLocation] INT NULL,
    [Name]       NVARCHAR (100) NULL,
    [Masir]      NVARCHAR (500) NULL,
    [Size]       INT NULL,
    [Volume]     INT NULL,
    [img]        IMAGE NULL
);

INSERT INTO [dbo].[location] ([Country]) VALUES ('France'), ('Italy'), ('Japan'), ('Peru'), ('Iran');

INSERT INTO [dbo].[location_recommendation] ([Title], [Recommendation], [idLocation]) VALUES
    ('Paris: ', 'Walk along the Seine at sunset and climb to Montmartre.', 1),
    ('Rome: ', 'See the Colosseum early in the morning, before the crowds.', 2),
    ('Kyoto: ', 'Visit the temples in autumn, when the maples turn red.', 3),
    ('Cusco: ', 'Rest a day to get used to the altitude before Machu Picchu.', 4),
    ('Isfahan: ', 'Cross the Khaju Bridge at night and have tea in the square.', 5);
