-- Tables the repositories use that no entity describes (same form as 01_tables.sql).

-- A customer's own article prices (TTerceroRepository *Precios; TArticulosRepository takes them
-- before the article's sale price and discount).
CREATE TABLE TTercero_Precios (
    Id uniqueidentifier NOT NULL PRIMARY KEY,
    ApplicationCode nvarchar(20) NULL,
    BussinessCode nvarchar(20) NULL,
    IdTercero uniqueidentifier NOT NULL,
    CodeArticulo nvarchar(20) NOT NULL,
    nPrecio decimal(12,2) NOT NULL DEFAULT 0,
    DtoLinea decimal(5,2) NOT NULL DEFAULT 0,
    IsActive bit NOT NULL DEFAULT 1,
    CreateUser nvarchar(50) NOT NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    ModifyUser nvarchar(50) NULL,
    ModifyDate datetime NULL,
    DeleteUser nvarchar(50) NULL,
    DeleteDate datetime NULL
)
GO

-- Stock movements by lot (partida): one row per document line (DocIdLinea) of the document type
-- Tipo ("ALBA-C", "ALBA-V"...), quantity positive in, negative out (TArticulosRepository).
CREATE TABLE TArticulos_Almacen_Partidas (
    Id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    DocIdLinea bigint NOT NULL,
    Tipo nvarchar(20) NOT NULL,
    ApplicationCode nvarchar(20) NULL,
    BussinessCode nvarchar(20) NULL,
    CodeAlmacen nvarchar(20) NULL,
    CodeArticulo nvarchar(20) NULL,
    CodePartida nvarchar(50) NOT NULL DEFAULT '',
    nCantidad decimal(12,2) NOT NULL DEFAULT 0,
    CreateUser nvarchar(50) NOT NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE()
)
GO

-- The licence each company holds (BussinessRepository.UpdateLicencia).
CREATE TABLE Business_Licencias (
    BussinessCode nvarchar(5) NOT NULL PRIMARY KEY,
    Licencia nvarchar(max) NULL,
    ModifyUser nvarchar(50) NULL,
    ModifyDate datetime NULL
)
GO

-- Columns the program reads and writes on third parties that the entities lack: the tax id of a
-- party (the carrier editor binds DNI_CIF; TTerceroRepository looks parties up by it) and the
-- IRPF withholding of a supplier (the carrier editor sets PorcIRPF on the supplier row).
ALTER TABLE TTERCERO ADD DNI_CIF nvarchar(20) NULL
GO

ALTER TABLE TTercero_Proveedores ADD PorcIRPF decimal(5,2) NOT NULL DEFAULT 0
GO

-- The purchase family of an article, which the article editor requires beside its sales family
-- (CodeFamilia) and binds to its purchase-family combo.
ALTER TABLE TArticulos ADD CodeFamiliaCompras nvarchar(20) NULL
GO
