-- Payroll tables of the GestionGarleniaApi entities (TSeguridadSocial, TTrabajadoresNominas).
CREATE TABLE TSeguridadSocial (
    Id uniqueidentifier NOT NULL PRIMARY KEY,
    ApplicationCode varchar(20),
    BussinessCode varchar(20),
    Ano varchar(4) NOT NULL,
    Mes varchar(20) NOT NULL,
    Name varchar(50) NOT NULL DEFAULT '',
    Importe decimal(12,2) NOT NULL DEFAULT 0,
    IsActive bit NOT NULL DEFAULT 1,
    CreateUser varchar(50) NOT NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    ModifyUser varchar(50),
    ModifyDate datetime,
    DeleteUser varchar(50),
    DeleteDate datetime
)
GO
CREATE TABLE TTrabajadoresNominas (
    Id uniqueidentifier NOT NULL PRIMARY KEY,
    ApplicationCode varchar(20),
    BussinessCode varchar(20),
    IdTrabajador uniqueidentifier NOT NULL,
    Ano varchar(4) NOT NULL,
    Mes varchar(20) NOT NULL,
    SalarioBruto decimal(12,2) NOT NULL DEFAULT 0,
    CuotaSeguridadSocial decimal(12,2) NOT NULL DEFAULT 0,
    RetencionIRPF decimal(12,2) NOT NULL DEFAULT 0,
    SalarioNeto decimal(12,2) NOT NULL DEFAULT 0,
    IsActive bit NOT NULL DEFAULT 1,
    CreateUser varchar(50) NOT NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    ModifyUser varchar(50),
    ModifyDate datetime,
    DeleteUser varchar(50),
    DeleteDate datetime
)
GO
