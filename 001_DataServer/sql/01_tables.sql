-- Schema of the program's database: tables (01), views and table functions (02), starting rows (03).
-- Plain T-SQL for SQL Server that the SQL Server stand-in (stubs/SqlServerStandIn) also runs:
-- CREATE TABLE with types, NULL/NOT NULL, DEFAULT and PRIMARY KEY only; no schema prefix, no
-- foreign keys, indexes, triggers or procedures. Batches end with a line holding GO.
-- 
-- A table per entity of 001_DataServer/src/Entities, named as the class unless the program's SQL
-- names it otherwise (TEjercicios, TTERCERO, AspNetRoles for Role, the TDocumentos_* document
-- tables for TCab_FacturasVenta), its properties as columns in declaration order (base class first).
-- Key columns are NOT NULL PRIMARY KEY; [Required] columns and non-nullable numbers and flags are
-- NOT NULL, numbers and flags with the entity's initial value as DEFAULT (0 when it has none),
-- creation dates DEFAULT GETDATE(). A non-nullable DateTime without an initial value (ModifyDate,
-- DeleteDate...) is NULL here: its C# default, DateTime.MinValue, is no SQL Server datetime, so
-- a row never modified holds NULL.
-- 
-- Companies; Id is the company code (UserLoginCache.codEmpresa, the BussinessCode of every row).
CREATE TABLE Business (
    Id nvarchar(5) NOT NULL PRIMARY KEY,
    Name nvarchar(50) NOT NULL,
    Description nvarchar(100) NULL,
    IsActive bit NOT NULL DEFAULT 1,
    CreateUser nvarchar(50) NOT NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    ModifyUser nvarchar(50) NULL,
    ModifyDate datetime NULL,
    DeleteUser nvarchar(50) NULL,
    DeleteDate datetime NULL
)
GO

CREATE TABLE Module (
    Id nvarchar(5) NOT NULL PRIMARY KEY,
    Name nvarchar(50) NOT NULL,
    Description nvarchar(100) NULL,
    IsActive bit NOT NULL DEFAULT 1,
    CreateUser nvarchar(50) NOT NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    ModifyUser nvarchar(50) NULL,
    ModifyDate datetime NULL,
    DeleteUser nvarchar(50) NULL,
    DeleteDate datetime NULL
)
GO

-- Users: the columns of IdentityUser (Microsoft.AspNet.Identity.EntityFramework), key first as in
-- its AspNetUsers table, then AspNetUsers' own. PasswordHash holds Common.Cache.Seguridad.Encriptar of
-- the password.
CREATE TABLE AspNetUsers (
    Id nvarchar(128) NOT NULL PRIMARY KEY,
    Email nvarchar(256) NULL,
    EmailConfirmed bit NOT NULL DEFAULT 0,
    PasswordHash nvarchar(max) NULL,
    SecurityStamp nvarchar(max) NULL,
    PhoneNumber nvarchar(max) NULL,
    PhoneNumberConfirmed bit NOT NULL DEFAULT 0,
    TwoFactorEnabled bit NOT NULL DEFAULT 0,
    LockoutEndDateUtc datetime NULL,
    LockoutEnabled bit NOT NULL DEFAULT 0,
    AccessFailedCount int NOT NULL DEFAULT 0,
    UserName nvarchar(256) NOT NULL,
    SurName1 nvarchar(max) NULL,
    SurName2 nvarchar(max) NULL
)
GO

-- Roles (entity Role).
CREATE TABLE AspNetRoles (
    Id nvarchar(128) NOT NULL PRIMARY KEY,
    Name nvarchar(max) NULL,
    NormalizedName nvarchar(max) NULL,
    ConcurrencyStamp nvarchar(max) NULL
)
GO

-- The roles of each user: the columns of IdentityUserRole (entity AspNetUserRoles).
CREATE TABLE AspNetUserRoles (
    UserId nvarchar(128) NOT NULL,
    RoleId nvarchar(128) NOT NULL,
    PRIMARY KEY (UserId, RoleId)
)
GO

CREATE TABLE MenuType (
    Id nvarchar(5) NOT NULL PRIMARY KEY,
    Name nvarchar(50) NOT NULL,
    Description nvarchar(100) NULL,
    IsActive bit NOT NULL DEFAULT 1,
    CreateUser nvarchar(50) NOT NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    ModifyUser nvarchar(50) NULL,
    ModifyDate datetime NULL,
    DeleteUser nvarchar(50) NULL,
    DeleteDate datetime NULL
)
GO

-- The dashboard's side menu (003 Clases/GenerateMenus.cs). After the entity's columns, the ones
-- GenerateMenus reads that the entity lacks: SubMenuPanelName (the pop-up panel an entry with
-- IsSubMenu opens; its second letter is "P"), Element_SubMenu (entries in that panel, 50 px each),
-- MenuX/MenuY (the panel's place in pCentral; a level-1 panel is drawn 40 px below MenuY),
-- MenuAction (the form AppForm.OpenForm opens) and MenuSpecific (passed to OpenForm).
CREATE TABLE Menu (
    MenuId int NOT NULL PRIMARY KEY,
    MenuPanelName nvarchar(50) NOT NULL DEFAULT '',
    MenuParentId int NOT NULL DEFAULT 0,
    MenuName nvarchar(50) NOT NULL,
    MenuDescription nvarchar(50) NOT NULL DEFAULT '',
    MenuIcon nvarchar(50) NOT NULL DEFAULT '',
    IsSubMenu bit NOT NULL DEFAULT 0,
    MenuNivel int NOT NULL DEFAULT 1,
    MenuOrder int NOT NULL DEFAULT 1,
    IsActive bit NOT NULL DEFAULT 1,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    CreateUser nvarchar(50) NOT NULL,
    ModifyUser nvarchar(50) NULL,
    DeleteUser nvarchar(50) NULL,
    ModifyDate datetime NULL,
    DeleteDate datetime NULL,
    SubMenuPanelName nvarchar(50) NOT NULL DEFAULT '',
    Element_SubMenu int NOT NULL DEFAULT 0,
    MenuX int NOT NULL DEFAULT 0,
    MenuY int NOT NULL DEFAULT 0,
    MenuAction nvarchar(100) NOT NULL DEFAULT '',
    MenuSpecific bit NOT NULL DEFAULT 0
)
GO

-- One row per company (IdConfigApp = the company code). After the entity's columns, the mail
-- account that frmConfigAppEditar edits and the entity lacks (ConfEmail*).
CREATE TABLE Mae_Config_App (
    IdConfigApp nvarchar(20) NOT NULL PRIMARY KEY,
    ApplicationCode nvarchar(20) NOT NULL,
    BussinessCode nvarchar(20) NOT NULL,
    AppName nvarchar(100) NOT NULL,
    RegistrosPorPagina int NOT NULL DEFAULT 25,
    AplicaRecargo bit NOT NULL DEFAULT 0,
    EntradasLegal nvarchar(1024) NOT NULL,
    RPGD nvarchar(1024) NOT NULL,
    LegalRegistro nvarchar(1024) NOT NULL,
    TextoLegalEmails nvarchar(1024) NOT NULL,
    remitenteNombre nvarchar(50) NOT NULL,
    ColorEtiquetasDocFactu nvarchar(50) NOT NULL,
    LogoImageFac varbinary(max) NULL,
    DefaultAlmacen nvarchar(5) NOT NULL DEFAULT '00',
    DefaultProyectoVentas nvarchar(10) NOT NULL DEFAULT 'LOG-VEN',
    DefaultProyectoCompras nvarchar(10) NOT NULL DEFAULT 'LOG-COM',
    DefaultDelegacion nvarchar(5) NOT NULL DEFAULT '00',
    DefaultEjercicio nvarchar(max) NULL,
    DefaultSerieFacV nvarchar(5) NOT NULL DEFAULT 'F',
    DefaultSerieFacC nvarchar(5) NOT NULL DEFAULT 'F',
    DefaultSerieAlbV nvarchar(5) NOT NULL DEFAULT 'A',
    DefaultSerieAlbC nvarchar(5) NOT NULL DEFAULT 'A',
    DefaultSeriePreV nvarchar(5) NOT NULL DEFAULT 'P',
    DefaultSeriePreC nvarchar(5) NOT NULL DEFAULT 'P',
    DefaultSeriePedV nvarchar(5) NOT NULL DEFAULT 'P',
    DefaultSeriePedC nvarchar(5) NOT NULL DEFAULT 'P',
    AplicaIRPF nvarchar(max) NULL,
    lVerifactuActivo bit NOT NULL DEFAULT 0,
    lPermitirVentasSinStock bit NOT NULL DEFAULT 1,
    lGestionarLotes bit NOT NULL DEFAULT 1,
    lEditarAlbaranFacturadoSinCobrar bit NOT NULL DEFAULT 1,
    Verifactu_Entorno nvarchar(10) NULL,
    Verifactu_SellerID nvarchar(20) NULL,
    Verifactu_CompanyName nvarchar(100) NULL,
    IsActive bit NOT NULL DEFAULT 1,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    CreateUser nvarchar(50) NOT NULL,
    ModifyUser nvarchar(50) NULL,
    DeleteUser nvarchar(50) NULL,
    ModifyDate datetime NULL,
    DeleteDate datetime NULL,
    ConfEmail nvarchar(100) NULL,
    ConfEmailPassword nvarchar(100) NULL,
    ConfEmailServer nvarchar(100) NULL,
    ConfEmailPort int NOT NULL DEFAULT 25,
    ConfEmailSSL bit NOT NULL DEFAULT 0
)
GO

CREATE TABLE Mae_Config_Tickets (
    IdConfig nvarchar(20) NOT NULL PRIMARY KEY,
    ApplicationCode nvarchar(20) NOT NULL,
    BussinessCode nvarchar(20) NOT NULL,
    PrinterCaja nvarchar(100) NOT NULL DEFAULT '',
    PrinterCajaFormato int NOT NULL DEFAULT 0,
    PrinterCocina nvarchar(100) NULL,
    PrinterCocinaFormato int NULL DEFAULT 0,
    ImgLogo nvarchar(100) NULL,
    MostrarLogo bit NOT NULL DEFAULT 0,
    IsActive bit NOT NULL DEFAULT 1,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    CreateUser nvarchar(50) NOT NULL,
    ModifyUser nvarchar(50) NULL,
    DeleteUser nvarchar(50) NULL,
    ModifyDate datetime NULL,
    DeleteDate datetime NULL
)
GO

CREATE TABLE Mae_Impresoras_Tickets (
    IdPrinter nvarchar(20) NOT NULL PRIMARY KEY,
    ApplicationCode nvarchar(20) NOT NULL,
    BussinessCode nvarchar(20) NOT NULL,
    PrinterName nvarchar(100) NOT NULL DEFAULT '',
    PaperName nvarchar(20) NOT NULL,
    PaperWidth int NOT NULL DEFAULT 595,
    PaperHeight int NOT NULL DEFAULT 842,
    DefaultPrinter bit NOT NULL DEFAULT 1,
    CodeDrawer1 nvarchar(20) NULL,
    CodeDrawer2 nvarchar(20) NULL,
    CodePageCut nvarchar(20) NULL,
    CodeAvance9Lines nvarchar(20) NULL,
    IsActive bit NOT NULL DEFAULT 1,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    CreateUser nvarchar(50) NOT NULL,
    ModifyUser nvarchar(50) NULL,
    DeleteUser nvarchar(50) NULL,
    ModifyDate datetime NULL,
    DeleteDate datetime NULL
)
GO

CREATE TABLE Mae_Verifactu (
    IdVerifactu bigint NOT NULL PRIMARY KEY,
    ApplicationCode nvarchar(20) NOT NULL,
    BussinessCode nvarchar(20) NOT NULL,
    Entorno nvarchar(50) NOT NULL,
    Servidor nvarchar(50) NOT NULL,
    Puerto nvarchar(50) NOT NULL,
    ServiceKey nvarchar(50) NOT NULL DEFAULT 'YOUR_SERVICE_KEY',
    IsActive bit NOT NULL DEFAULT 1,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    CreateUser nvarchar(50) NOT NULL,
    ModifyUser nvarchar(50) NULL,
    DeleteUser nvarchar(50) NULL,
    ModifyDate datetime NULL,
    DeleteDate datetime NULL
)
GO

CREATE TABLE TAlmacen (
    Code nvarchar(20) NOT NULL PRIMARY KEY,
    ApplicationCode nvarchar(20) NULL,
    BussinessCode nvarchar(20) NULL,
    Name nvarchar(50) NOT NULL DEFAULT '',
    IsActive bit NOT NULL DEFAULT 1,
    CreateUser nvarchar(50) NOT NULL,
    ModifyUser nvarchar(50) NULL,
    DeleteUser nvarchar(50) NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    ModifyDate datetime NULL,
    DeleteDate datetime NULL
)
GO

CREATE TABLE TArticulos (
    Code nvarchar(20) NOT NULL PRIMARY KEY,
    ApplicationCode nvarchar(20) NULL,
    BussinessCode nvarchar(20) NULL,
    CodeBarras nvarchar(20) NULL,
    CodeFamilia nvarchar(20) NOT NULL,
    CodeAlmacenDefecto nvarchar(20) NULL,
    CodeIva nvarchar(20) NULL,
    CodeProyecto nvarchar(20) NULL,
    PrecioCoste decimal(12,2) NOT NULL DEFAULT 0,
    PrecioVenta decimal(12,2) NOT NULL DEFAULT 0,
    DtoLinea decimal(5,2) NOT NULL DEFAULT 0,
    Margen decimal(5,2) NOT NULL DEFAULT 0,
    Name nvarchar(50) NOT NULL DEFAULT '',
    IsActive bit NOT NULL DEFAULT 1,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    CreateUser nvarchar(50) NOT NULL,
    ModifyUser nvarchar(50) NULL,
    DeleteUser nvarchar(50) NULL,
    ModifyDate datetime NULL,
    DeleteDate datetime NULL
)
GO

CREATE TABLE TArticulos_Almacen (
    Id uniqueidentifier NOT NULL PRIMARY KEY,
    ApplicationCode nvarchar(20) NULL,
    BussinessCode nvarchar(20) NULL,
    CodeAlmacen nvarchar(20) NOT NULL,
    CodeArticulo nvarchar(20) NOT NULL,
    StockActual decimal(12,2) NOT NULL DEFAULT 0,
    StockMinimo decimal(12,2) NOT NULL DEFAULT 0,
    StockMaximo decimal(12,2) NOT NULL DEFAULT 0,
    IsActive bit NOT NULL DEFAULT 1,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    CreateUser nvarchar(50) NOT NULL,
    ModifyUser nvarchar(50) NULL,
    DeleteUser nvarchar(50) NULL,
    ModifyDate datetime NULL,
    DeleteDate datetime NULL
)
GO

CREATE TABLE TArticulos_Compuestos (
    Id bigint NOT NULL PRIMARY KEY,
    TArticulosCode nvarchar(20) NOT NULL,
    TArticulosDetalleCode nvarchar(20) NOT NULL,
    ApplicationCode nvarchar(20) NOT NULL,
    BussinessCode nvarchar(20) NOT NULL,
    Descripcion nvarchar(100) NOT NULL,
    DescripcionAmpliada nvarchar(250) NULL,
    nCantidad decimal(12,2) NOT NULL DEFAULT 0,
    PVPRecomendado decimal(12,2) NOT NULL DEFAULT 0,
    UltimoCoste decimal(12,2) NOT NULL DEFAULT 0,
    PrecioCosteMedio decimal(12,2) NOT NULL DEFAULT 0,
    CreateUser nvarchar(50) NOT NULL,
    ModifyUser nvarchar(50) NULL,
    DeleteUser nvarchar(50) NULL,
    ModifyDate datetime NULL,
    DeleteDate datetime NULL,
    IsActive bit NOT NULL DEFAULT 1,
    CreateDate datetime NOT NULL DEFAULT GETDATE()
)
GO

CREATE TABLE TCatProfesional (
    Code nvarchar(20) NOT NULL PRIMARY KEY,
    ApplicationCode nvarchar(20) NULL,
    BussinessCode nvarchar(20) NULL,
    Name nvarchar(50) NOT NULL DEFAULT '',
    CreateUser nvarchar(50) NOT NULL,
    ModifyUser nvarchar(50) NULL,
    DeleteUser nvarchar(50) NULL,
    ModifyDate datetime NULL,
    DeleteDate datetime NULL,
    IsActive bit NOT NULL DEFAULT 1,
    CreateDate datetime NOT NULL DEFAULT GETDATE()
)
GO

CREATE TABLE TDelegacion (
    Code nvarchar(20) NOT NULL PRIMARY KEY,
    ApplicationCode nvarchar(20) NULL,
    BussinessCode nvarchar(20) NULL,
    Name nvarchar(50) NOT NULL DEFAULT '',
    NameComercial nvarchar(80) NOT NULL DEFAULT '',
    Direccion nvarchar(120) NOT NULL DEFAULT '',
    CodPostal nvarchar(6) NOT NULL DEFAULT '',
    Province nvarchar(50) NOT NULL DEFAULT '',
    Poblation nvarchar(50) NOT NULL DEFAULT '',
    Email nvarchar(30) NULL,
    Telefono1 nvarchar(20) NULL,
    Telefono2 nvarchar(20) NULL,
    DNI_CIF nvarchar(20) NOT NULL DEFAULT '',
    IsActive bit NOT NULL DEFAULT 1,
    CreateUser nvarchar(50) NOT NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    ModifyUser nvarchar(50) NULL,
    ModifyDate datetime NULL,
    DeleteUser nvarchar(50) NULL,
    DeleteDate datetime NULL
)
GO

CREATE TABLE TDepartamentos (
    Code nvarchar(20) NOT NULL PRIMARY KEY,
    ApplicationCode nvarchar(20) NULL,
    BussinessCode nvarchar(20) NULL,
    Name nvarchar(50) NOT NULL DEFAULT '',
    IsActive bit NOT NULL DEFAULT 1,
    CreateUser nvarchar(50) NOT NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    ModifyUser nvarchar(50) NULL,
    ModifyDate datetime NULL,
    DeleteUser nvarchar(50) NULL,
    DeleteDate datetime NULL
)
GO

-- Fiscal years (entity TEjercicio; the SQL names the table TEjercicios). Code is the two-digit
-- year, Name the four-digit one that documents keep in EjercicioCode; IsBlocked, which the SQL
-- reads, closes a year.
CREATE TABLE TEjercicios (
    Code nvarchar(20) NOT NULL PRIMARY KEY,
    ApplicationCode nvarchar(20) NULL,
    BussinessCode nvarchar(20) NULL,
    Name nvarchar(50) NOT NULL DEFAULT '',
    IsActive bit NOT NULL DEFAULT 1,
    CreateUser nvarchar(50) NOT NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    ModifyUser nvarchar(50) NULL,
    ModifyDate datetime NULL,
    DeleteUser nvarchar(50) NULL,
    DeleteDate datetime NULL,
    IsBlocked bit NOT NULL DEFAULT 0
)
GO

CREATE TABLE TEstadosEnvios (
    Code nvarchar(20) NOT NULL PRIMARY KEY,
    ApplicationCode nvarchar(20) NULL,
    BussinessCode nvarchar(20) NULL,
    Name nvarchar(50) NOT NULL DEFAULT '',
    IsActive bit NOT NULL DEFAULT 1,
    CreateUser nvarchar(50) NOT NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    ModifyUser nvarchar(50) NULL,
    ModifyDate datetime NULL,
    DeleteUser nvarchar(50) NULL,
    DeleteDate datetime NULL
)
GO

CREATE TABLE TFPago (
    Code nvarchar(20) NOT NULL PRIMARY KEY,
    ApplicationCode nvarchar(20) NULL,
    BussinessCode nvarchar(20) NULL,
    Name nvarchar(50) NOT NULL DEFAULT '',
    IsActive bit NOT NULL DEFAULT 1,
    CreateUser nvarchar(50) NOT NULL,
    ModifyUser nvarchar(50) NULL,
    DeleteUser nvarchar(50) NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    ModifyDate datetime NULL,
    DeleteDate datetime NULL
)
GO

CREATE TABLE TFamilias (
    Code nvarchar(20) NOT NULL PRIMARY KEY,
    ApplicationCode nvarchar(20) NULL,
    BussinessCode nvarchar(20) NULL,
    Name nvarchar(50) NOT NULL DEFAULT '',
    CodeProyecto nvarchar(20) NOT NULL,
    CodeFamiliaPadre nvarchar(20) NULL,
    IsActive bit NOT NULL DEFAULT 1,
    CreateUser nvarchar(50) NOT NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    ModifyUser nvarchar(50) NULL,
    ModifyDate datetime NULL,
    DeleteUser nvarchar(50) NULL,
    DeleteDate datetime NULL
)
GO

CREATE TABLE TFamilias_Compras (
    Code nvarchar(20) NOT NULL PRIMARY KEY,
    ApplicationCode nvarchar(20) NULL,
    BussinessCode nvarchar(20) NULL,
    Name nvarchar(50) NOT NULL DEFAULT '',
    IsActive bit NOT NULL DEFAULT 1,
    CreateUser nvarchar(50) NOT NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    ModifyUser nvarchar(50) NULL,
    ModifyDate datetime NULL,
    DeleteUser nvarchar(50) NULL,
    DeleteDate datetime NULL
)
GO

CREATE TABLE TFamilias_Compras_Tarifas (
    TTarifasCode nvarchar(20) NOT NULL,
    TFamilias_ComprasCode nvarchar(20) NOT NULL,
    FactorCalculo decimal(5,2) NOT NULL DEFAULT 1,
    TipoCalculoTarifa nvarchar(max) NULL,
    TipoCalculoSobre nvarchar(max) NULL,
    PRIMARY KEY (TTarifasCode, TFamilias_ComprasCode)
)
GO

CREATE TABLE TFamilias_Ventas (
    Code nvarchar(20) NOT NULL PRIMARY KEY,
    ApplicationCode nvarchar(20) NULL,
    BussinessCode nvarchar(20) NULL,
    Name nvarchar(50) NOT NULL DEFAULT '',
    IsActive bit NOT NULL DEFAULT 1,
    CreateUser nvarchar(50) NOT NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    ModifyUser nvarchar(50) NULL,
    ModifyDate datetime NULL,
    DeleteUser nvarchar(50) NULL,
    DeleteDate datetime NULL
)
GO

CREATE TABLE TFamilias_Ventas_Subfamilia (
    Code nvarchar(20) NOT NULL PRIMARY KEY,
    TFamilias_VentasCode nvarchar(max) NOT NULL,
    ApplicationCode nvarchar(20) NULL,
    BussinessCode nvarchar(20) NULL,
    Name nvarchar(50) NOT NULL DEFAULT '',
    CodeProyecto nvarchar(20) NOT NULL,
    IsActive bit NOT NULL DEFAULT 1,
    CreateUser nvarchar(50) NOT NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    ModifyUser nvarchar(50) NULL,
    ModifyDate datetime NULL,
    DeleteUser nvarchar(50) NULL,
    DeleteDate datetime NULL
)
GO

CREATE TABLE TIva (
    Code nvarchar(20) NOT NULL PRIMARY KEY,
    ApplicationCode nvarchar(20) NULL,
    BussinessCode nvarchar(20) NULL,
    Name nvarchar(50) NOT NULL DEFAULT '',
    PorcIva decimal(5,2) NOT NULL DEFAULT 0,
    PorcRE decimal(5,2) NOT NULL DEFAULT 0,
    IsActive bit NOT NULL DEFAULT 1,
    CreateUser nvarchar(50) NOT NULL,
    ModifyUser nvarchar(50) NULL,
    DeleteUser nvarchar(50) NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    ModifyDate datetime NULL,
    DeleteDate datetime NULL
)
GO

CREATE TABLE TMeses (
    Code nvarchar(20) NOT NULL PRIMARY KEY,
    ApplicationCode nvarchar(20) NULL,
    BussinessCode nvarchar(20) NULL,
    Name nvarchar(50) NOT NULL DEFAULT '',
    IsActive bit NOT NULL DEFAULT 1,
    CreateUser nvarchar(50) NOT NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    ModifyUser nvarchar(50) NULL,
    ModifyDate datetime NULL,
    DeleteUser nvarchar(50) NULL,
    DeleteDate datetime NULL
)
GO

CREATE TABLE TPaises (
    Code nvarchar(20) NOT NULL PRIMARY KEY,
    ApplicationCode nvarchar(20) NULL,
    BussinessCode nvarchar(20) NULL,
    Name nvarchar(50) NOT NULL DEFAULT '',
    IsActive bit NOT NULL DEFAULT 1,
    CreateUser nvarchar(50) NOT NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    ModifyUser nvarchar(50) NULL,
    ModifyDate datetime NULL,
    DeleteUser nvarchar(50) NULL,
    DeleteDate datetime NULL
)
GO

CREATE TABLE TPaisesDivisas (
    CodePais nvarchar(20) NOT NULL PRIMARY KEY,
    ApplicationCode nvarchar(20) NULL,
    BussinessCode nvarchar(20) NULL,
    NamePais nvarchar(50) NOT NULL DEFAULT '',
    CodeDivisa nvarchar(20) NOT NULL,
    NameDivisa nvarchar(50) NOT NULL DEFAULT '',
    IsActive bit NOT NULL DEFAULT 1,
    CreateUser nvarchar(50) NOT NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    ModifyUser nvarchar(50) NULL,
    ModifyDate datetime NULL,
    DeleteUser nvarchar(50) NULL,
    DeleteDate datetime NULL
)
GO

CREATE TABLE TPortes (
    Code nvarchar(20) NOT NULL PRIMARY KEY,
    ApplicationCode nvarchar(20) NULL,
    BussinessCode nvarchar(20) NULL,
    Name nvarchar(50) NOT NULL DEFAULT '',
    IsActive bit NOT NULL DEFAULT 1,
    CreateUser nvarchar(50) NOT NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    ModifyUser nvarchar(50) NULL,
    ModifyDate datetime NULL,
    DeleteUser nvarchar(50) NULL,
    DeleteDate datetime NULL
)
GO

CREATE TABLE TProyectos (
    Code nvarchar(20) NOT NULL PRIMARY KEY,
    ApplicationCode nvarchar(20) NULL,
    BussinessCode nvarchar(20) NULL,
    Name nvarchar(50) NOT NULL DEFAULT '',
    CodeDepartamento nvarchar(20) NULL,
    IsActive bit NOT NULL DEFAULT 1,
    CreateUser nvarchar(50) NOT NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    ModifyUser nvarchar(50) NULL,
    ModifyDate datetime NULL,
    DeleteUser nvarchar(50) NULL,
    DeleteDate datetime NULL
)
GO

CREATE TABLE TSeries (
    Code nvarchar(20) NOT NULL PRIMARY KEY,
    ApplicationCode nvarchar(20) NULL,
    BussinessCode nvarchar(20) NULL,
    Name nvarchar(50) NOT NULL DEFAULT '',
    IsActive bit NOT NULL DEFAULT 1,
    CreateUser nvarchar(50) NOT NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    ModifyUser nvarchar(50) NULL,
    ModifyDate datetime NULL,
    DeleteUser nvarchar(50) NULL,
    DeleteDate datetime NULL
)
GO

CREATE TABLE TTarifas (
    Code nvarchar(20) NOT NULL PRIMARY KEY,
    ApplicationCode nvarchar(20) NULL,
    BussinessCode nvarchar(20) NULL,
    Name nvarchar(50) NOT NULL DEFAULT '',
    IsActive bit NOT NULL DEFAULT 1,
    CreateUser nvarchar(50) NOT NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    ModifyUser nvarchar(50) NULL,
    ModifyDate datetime NULL,
    DeleteUser nvarchar(50) NULL,
    DeleteDate datetime NULL
)
GO

-- Third parties: customers, suppliers, carriers, workers (entity TTercero; the SQL names it TTERCERO).
CREATE TABLE TTERCERO (
    Id uniqueidentifier NOT NULL PRIMARY KEY,
    ID_OLD bigint NOT NULL DEFAULT 0,
    ApplicationCode nvarchar(20) NULL,
    BussinessCode nvarchar(20) NULL,
    CodeTipoTercero nvarchar(20) NOT NULL DEFAULT '',
    Name nvarchar(50) NOT NULL DEFAULT '',
    Apellidos nvarchar(80) NULL,
    Direccion nvarchar(80) NOT NULL DEFAULT '',
    CodPostal nvarchar(6) NOT NULL DEFAULT '',
    Province nvarchar(50) NOT NULL DEFAULT '',
    Poblation nvarchar(50) NOT NULL DEFAULT '',
    CodePais nvarchar(50) NOT NULL DEFAULT 'ES',
    Telefono1 nvarchar(20) NULL,
    Telefono2 nvarchar(20) NULL,
    Movil nvarchar(20) NULL,
    Email nvarchar(50) NULL,
    Web nvarchar(50) NULL,
    CodeTipoProveedor nvarchar(5) NULL,
    IsActive bit NOT NULL DEFAULT 1,
    CreateUser nvarchar(50) NOT NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    ModifyUser nvarchar(50) NULL,
    ModifyDate datetime NULL,
    DeleteUser nvarchar(50) NULL,
    DeleteDate datetime NULL,
    CodeCtaContable nvarchar(15) NULL,
    FechaAlta datetime NOT NULL DEFAULT GETDATE()
)
GO

CREATE TABLE TTercero_Clientes (
    Id uniqueidentifier NOT NULL PRIMARY KEY,
    IdTercero uniqueidentifier NULL,
    CodeFPago nvarchar(20) NULL,
    DescFPago nvarchar(50) NULL,
    CodePortes nvarchar(20) NOT NULL DEFAULT '',
    lExtranjero bit NOT NULL DEFAULT 0,
    lReqEquivalencia bit NOT NULL DEFAULT 0,
    Obs nvarchar(500) NOT NULL DEFAULT '',
    DtoPP decimal(12,2) NOT NULL DEFAULT 0,
    DtoLinea decimal(12,2) NOT NULL DEFAULT 0,
    IsActive bit NOT NULL DEFAULT 1,
    CreateUser nvarchar(50) NOT NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    ModifyUser nvarchar(50) NULL,
    ModifyDate datetime NULL,
    DeleteUser nvarchar(50) NULL,
    DeleteDate datetime NULL
)
GO

CREATE TABLE TTercero_CtasBancarias (
    Id uniqueidentifier NOT NULL PRIMARY KEY,
    ApplicationCode nvarchar(20) NOT NULL,
    BussinessCode nvarchar(20) NOT NULL,
    TTerceroCode uniqueidentifier NOT NULL,
    CodeCuentaBanco nvarchar(20) NOT NULL DEFAULT '',
    Name nvarchar(50) NOT NULL DEFAULT '',
    Direccion nvarchar(80) NULL,
    Direccion2 nvarchar(80) NULL,
    CodPostal nvarchar(6) NULL,
    Province nvarchar(50) NULL,
    Poblation nvarchar(50) NULL,
    CodPais nvarchar(5) NOT NULL DEFAULT '',
    Telefono nvarchar(20) NULL,
    Contacto nvarchar(80) NULL,
    Email nvarchar(50) NULL,
    CodDivisa nvarchar(5) NOT NULL DEFAULT '',
    NTransito nvarchar(20) NULL,
    CCC_CodBanco nvarchar(4) NULL,
    CCC_CodOficina nvarchar(4) NULL,
    CCC_CodDC nvarchar(2) NULL,
    CCC_CodNumCta nvarchar(10) NULL,
    Num_CCC nvarchar(20) NULL,
    IBAN nvarchar(34) NULL,
    Cod_SWIFT nvarchar(11) NULL,
    IsDefault bit NOT NULL DEFAULT 1,
    IsActive bit NOT NULL DEFAULT 1,
    CreateUser nvarchar(50) NOT NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    ModifyUser nvarchar(50) NULL,
    ModifyDate datetime NULL,
    DeleteUser nvarchar(50) NULL,
    DeleteDate datetime NULL
)
GO

CREATE TABLE TTercero_Proveedores (
    Id uniqueidentifier NOT NULL PRIMARY KEY,
    IdTercero uniqueidentifier NULL,
    CodeFPago nvarchar(20) NULL,
    DescFPago nvarchar(50) NULL,
    CodePortes nvarchar(20) NOT NULL DEFAULT '',
    lExtranjero bit NOT NULL DEFAULT 0,
    lReqEquivalencia bit NOT NULL DEFAULT 0,
    Obs nvarchar(500) NOT NULL DEFAULT '',
    DtoPP decimal(12,2) NOT NULL DEFAULT 0,
    DtoLinea decimal(12,2) NOT NULL DEFAULT 0,
    IsActive bit NOT NULL DEFAULT 1,
    CreateUser nvarchar(50) NOT NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    ModifyUser nvarchar(50) NULL,
    ModifyDate datetime NULL,
    DeleteUser nvarchar(50) NULL,
    DeleteDate datetime NULL
)
GO

CREATE TABLE TTercero_Trabajadores (
    Id uniqueidentifier NOT NULL PRIMARY KEY,
    IdTercero uniqueidentifier NULL,
    SalarioBase decimal(12,2) NOT NULL DEFAULT 0,
    CodeCatEmpleado nvarchar(20) NULL,
    IsActive bit NOT NULL DEFAULT 1,
    CreateUser nvarchar(50) NOT NULL,
    ModifyUser nvarchar(50) NULL,
    DeleteUser nvarchar(50) NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    ModifyDate datetime NULL,
    DeleteDate datetime NULL
)
GO

CREATE TABLE TTipoArticulo (
    Code nvarchar(20) NOT NULL PRIMARY KEY,
    ApplicationCode nvarchar(20) NULL,
    BussinessCode nvarchar(20) NULL,
    Name nvarchar(50) NOT NULL DEFAULT '',
    IsActive bit NOT NULL DEFAULT 1,
    CreateUser nvarchar(50) NOT NULL,
    ModifyUser nvarchar(50) NULL,
    DeleteUser nvarchar(50) NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    ModifyDate datetime NULL,
    DeleteDate datetime NULL
)
GO

CREATE TABLE TTipoCalculoSobre (
    Code nvarchar(20) NOT NULL PRIMARY KEY,
    ApplicationCode nvarchar(20) NULL,
    BussinessCode nvarchar(20) NULL,
    Name nvarchar(50) NOT NULL DEFAULT '',
    IsActive bit NOT NULL DEFAULT 1,
    CreateUser nvarchar(50) NOT NULL,
    ModifyUser nvarchar(50) NULL,
    DeleteUser nvarchar(50) NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    ModifyDate datetime NULL,
    DeleteDate datetime NULL
)
GO

CREATE TABLE TTipoCalculoTarifa (
    Code nvarchar(20) NOT NULL PRIMARY KEY,
    ApplicationCode nvarchar(20) NULL,
    BussinessCode nvarchar(20) NULL,
    Name nvarchar(50) NOT NULL DEFAULT '',
    IsActive bit NOT NULL DEFAULT 1,
    CreateUser nvarchar(50) NOT NULL,
    ModifyUser nvarchar(50) NULL,
    DeleteUser nvarchar(50) NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    ModifyDate datetime NULL,
    DeleteDate datetime NULL
)
GO

CREATE TABLE TTipoComision (
    Code nvarchar(20) NOT NULL PRIMARY KEY,
    ApplicationCode nvarchar(20) NULL,
    BussinessCode nvarchar(20) NULL,
    Name nvarchar(50) NOT NULL DEFAULT '',
    IsActive bit NOT NULL DEFAULT 1,
    CreateUser nvarchar(50) NOT NULL,
    ModifyUser nvarchar(50) NULL,
    DeleteUser nvarchar(50) NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    ModifyDate datetime NULL,
    DeleteDate datetime NULL
)
GO

CREATE TABLE TTipoDoc (
    Code nvarchar(20) NOT NULL PRIMARY KEY,
    ApplicationCode nvarchar(20) NULL,
    BussinessCode nvarchar(20) NULL,
    Name nvarchar(50) NOT NULL DEFAULT '',
    IsActive bit NOT NULL DEFAULT 1,
    CreateUser nvarchar(50) NOT NULL,
    ModifyUser nvarchar(50) NULL,
    DeleteUser nvarchar(50) NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    ModifyDate datetime NULL,
    DeleteDate datetime NULL
)
GO

CREATE TABLE TTipoPago (
    Code nvarchar(20) NOT NULL PRIMARY KEY,
    ApplicationCode nvarchar(20) NULL,
    BussinessCode nvarchar(20) NULL,
    Name nvarchar(50) NOT NULL DEFAULT '',
    IsActive bit NOT NULL DEFAULT 1,
    CreateUser nvarchar(50) NOT NULL,
    ModifyUser nvarchar(50) NULL,
    DeleteUser nvarchar(50) NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    ModifyDate datetime NULL,
    DeleteDate datetime NULL
)
GO

CREATE TABLE TTipoProveedor (
    Code nvarchar(20) NOT NULL PRIMARY KEY,
    ApplicationCode nvarchar(20) NULL,
    BussinessCode nvarchar(20) NULL,
    Name nvarchar(50) NOT NULL DEFAULT '',
    IsActive bit NOT NULL DEFAULT 1,
    CreateUser nvarchar(50) NOT NULL,
    ModifyUser nvarchar(50) NULL,
    DeleteUser nvarchar(50) NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    ModifyDate datetime NULL,
    DeleteDate datetime NULL
)
GO

CREATE TABLE TTipoTercero (
    Code nvarchar(20) NOT NULL PRIMARY KEY,
    ApplicationCode nvarchar(20) NULL,
    BussinessCode nvarchar(20) NULL,
    Name nvarchar(50) NOT NULL DEFAULT '',
    IsActive bit NOT NULL DEFAULT 1,
    CreateUser nvarchar(50) NOT NULL,
    ModifyUser nvarchar(50) NULL,
    DeleteUser nvarchar(50) NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    ModifyDate datetime NULL,
    DeleteDate datetime NULL
)
GO

CREATE TABLE TTipoUnidades (
    Code nvarchar(20) NOT NULL PRIMARY KEY,
    ApplicationCode nvarchar(20) NULL,
    BussinessCode nvarchar(20) NULL,
    Name nvarchar(50) NOT NULL DEFAULT '',
    IsActive bit NOT NULL DEFAULT 1,
    CreateUser nvarchar(50) NOT NULL,
    ModifyUser nvarchar(50) NULL,
    DeleteUser nvarchar(50) NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    ModifyDate datetime NULL,
    DeleteDate datetime NULL
)
GO

CREATE TABLE TTipoUsarNumSerie (
    Code nvarchar(20) NOT NULL PRIMARY KEY,
    ApplicationCode nvarchar(20) NULL,
    BussinessCode nvarchar(20) NULL,
    Name nvarchar(50) NOT NULL DEFAULT '',
    IsActive bit NOT NULL DEFAULT 1,
    CreateUser nvarchar(50) NOT NULL,
    ModifyUser nvarchar(50) NULL,
    DeleteUser nvarchar(50) NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    ModifyDate datetime NULL,
    DeleteDate datetime NULL
)
GO

CREATE TABLE TCON_CENTRO_COSTE (
    Code nvarchar(20) NOT NULL PRIMARY KEY,
    ApplicationCode nvarchar(20) NULL,
    BussinessCode nvarchar(20) NULL,
    Name nvarchar(50) NOT NULL DEFAULT '',
    CreateUser nvarchar(50) NOT NULL,
    ModifyUser nvarchar(50) NULL,
    DeleteUser nvarchar(50) NULL,
    ModifyDate datetime NULL,
    DeleteDate datetime NULL,
    IsActive bit NOT NULL DEFAULT 1,
    CreateDate datetime NOT NULL DEFAULT GETDATE()
)
GO

CREATE TABLE TCON_CONFIGURACION_GRUPO_REG_NEG_GENERICO (
    Code nvarchar(20) NOT NULL PRIMARY KEY,
    ApplicationCode nvarchar(20) NULL,
    BussinessCode nvarchar(20) NULL,
    CodeGrupoRegistroGenerico nvarchar(20) NOT NULL,
    CodeGrupoRegistroGenericoProducto nvarchar(20) NOT NULL,
    CodeCtaVentas nvarchar(20) NULL,
    CodeCtaDtoLineaVentas nvarchar(20) NULL,
    CodeCtaDtoFacturaVentas nvarchar(20) NULL,
    CodeCtaDebeDtoPPVentas nvarchar(20) NULL,
    CodeCtaCompras nvarchar(20) NULL,
    CodeCtaDtoLineaCompras nvarchar(20) NULL,
    CodeCtaDtoFacturaCompras nvarchar(20) NULL,
    CodeCtaHaberDtoPPCompras nvarchar(20) NULL,
    CodeCtaVariacionExistencias nvarchar(20) NULL,
    CodeCtaMovEntradaSaldiaStock nvarchar(20) NULL,
    CodeCtaAjusteVentasProyecto nvarchar(20) NULL,
    CodeCtaAjusteComprasProyecto nvarchar(20) NULL,
    CodeCtaFacturaAbonoVentas nvarchar(20) NULL,
    CodeCtaFacturaAbonoCompras nvarchar(20) NULL,
    CodeCtaHaberDtoPPVentas nvarchar(20) NULL,
    CodeCtaDebeDtoPPCompras nvarchar(20) NULL,
    CodeCtaDebeTolPagosVentas nvarchar(20) NULL,
    CodeCtaHaberTolPagosVentas nvarchar(20) NULL,
    CodeCtaDebeTolPagosCompras nvarchar(20) NULL,
    CodeCtaHaberTolPagosCompras nvarchar(20) NULL,
    CodeCtaPrepagoVentas nvarchar(20) NULL,
    CodeCtaPrepagoCompras nvarchar(20) NULL,
    CodeCtaDtoCompraAF nvarchar(20) NULL,
    CodeCtaAjusteInventarioProvision nvarchar(20) NULL,
    CodeCtaAjusteVariacionExistenciasProvision nvarchar(20) NULL,
    CodeCtaAplicCosteDirecto nvarchar(20) NULL,
    CodeCtaLiquidacionCostesGenerico nvarchar(20) NULL,
    CodeCtaDesviacionCompras nvarchar(20) NULL,
    CreateUser nvarchar(50) NOT NULL,
    ModifyUser nvarchar(50) NULL,
    DeleteUser nvarchar(50) NULL,
    ModifyDate datetime NULL,
    DeleteDate datetime NULL,
    IsActive bit NOT NULL DEFAULT 1,
    CreateDate datetime NOT NULL DEFAULT GETDATE()
)
GO

CREATE TABLE TCON_CUENTAS_CONTABLES (
    Code nvarchar(20) NOT NULL PRIMARY KEY,
    ApplicationCode nvarchar(20) NULL,
    BussinessCode nvarchar(20) NULL,
    Code_Cuenta nvarchar(20) NOT NULL,
    Name nvarchar(250) NOT NULL DEFAULT '',
    CodeGrupo nvarchar(20) NOT NULL,
    CodeSubGrupo nvarchar(20) NOT NULL,
    CodeTipoMov nvarchar(20) NOT NULL DEFAULT '0',
    CodeCtaReg nvarchar(20) NULL,
    CodeCategoria nvarchar(20) NOT NULL DEFAULT '0',
    CodeIng_Saldo nvarchar(20) NOT NULL DEFAULT '0',
    CodeDeb_Hab nvarchar(20) NOT NULL DEFAULT '0',
    CodeAjuste_Tipo_Cambio nvarchar(20) NOT NULL DEFAULT '0',
    CodeEntradaDirecta bit NOT NULL DEFAULT 0,
    Sumatorio nvarchar(50) NULL,
    Indentar int NOT NULL DEFAULT 0,
    CodeCentroCoste nvarchar(20) NULL,
    Code_Cuenta_Contador int NULL DEFAULT 0,
    CodeTercero nvarchar(20) NULL,
    NameTercero nvarchar(50) NULL,
    Apellidos nvarchar(80) NULL,
    Direccion nvarchar(80) NULL,
    CodPostal nvarchar(6) NULL,
    Province nvarchar(50) NULL,
    Poblation nvarchar(50) NULL,
    DNI_CIF nvarchar(20) NULL,
    IsActive bit NOT NULL DEFAULT 1,
    CreateUser nvarchar(50) NOT NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    ModifyUser nvarchar(50) NULL,
    ModifyDate datetime NULL,
    DeleteUser nvarchar(50) NULL,
    DeleteDate datetime NULL
)
GO

CREATE TABLE TCON_GRUPOS_CONTABLES (
    Code nvarchar(20) NOT NULL PRIMARY KEY,
    ApplicationCode nvarchar(20) NULL,
    BussinessCode nvarchar(20) NULL,
    CodeClasificacion nvarchar(20) NULL,
    Name nvarchar(50) NOT NULL DEFAULT '',
    IsActive bit NOT NULL DEFAULT 1,
    CreateUser nvarchar(50) NOT NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    ModifyUser nvarchar(50) NULL,
    ModifyDate datetime NULL,
    DeleteUser nvarchar(50) NULL,
    DeleteDate datetime NULL
)
GO

CREATE TABLE TCON_GRUPO_REG_NEG_GENERICO (
    Code nvarchar(20) NOT NULL PRIMARY KEY,
    ApplicationCode nvarchar(20) NULL,
    BussinessCode nvarchar(20) NULL,
    CodeGrupoRegistroIvaGenerico nvarchar(20) NULL,
    Name nvarchar(50) NOT NULL DEFAULT '',
    IsActive bit NOT NULL DEFAULT 1,
    CreateUser nvarchar(50) NOT NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    ModifyUser nvarchar(50) NULL,
    ModifyDate datetime NULL,
    DeleteUser nvarchar(50) NULL,
    DeleteDate datetime NULL
)
GO

CREATE TABLE TCON_GRUPO_REG_NEG_GENERICO_PRODUCTO (
    Code nvarchar(20) NOT NULL PRIMARY KEY,
    ApplicationCode nvarchar(20) NULL,
    BussinessCode nvarchar(20) NULL,
    CodeGrupoRegistroIvaGenerico nvarchar(20) NULL,
    Name nvarchar(50) NOT NULL DEFAULT '',
    IsActive bit NOT NULL DEFAULT 1,
    CreateUser nvarchar(50) NOT NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    ModifyUser nvarchar(50) NULL,
    ModifyDate datetime NULL,
    DeleteUser nvarchar(50) NULL,
    DeleteDate datetime NULL
)
GO

CREATE TABLE TCON_TIPO_AJUSTE_TIPO_CAMBIO (
    Code nvarchar(20) NOT NULL PRIMARY KEY,
    ApplicationCode nvarchar(20) NULL,
    BussinessCode nvarchar(20) NULL,
    Name nvarchar(50) NOT NULL DEFAULT '',
    IsActive bit NOT NULL DEFAULT 1,
    CreateUser nvarchar(50) NOT NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    ModifyUser nvarchar(50) NULL,
    ModifyDate datetime NULL,
    DeleteUser nvarchar(50) NULL,
    DeleteDate datetime NULL
)
GO

CREATE TABLE TCON_TIPO_CATEGORIA_CUENTA (
    Code nvarchar(20) NOT NULL PRIMARY KEY,
    ApplicationCode nvarchar(20) NULL,
    BussinessCode nvarchar(20) NULL,
    Name nvarchar(50) NOT NULL DEFAULT '',
    IsActive bit NOT NULL DEFAULT 1,
    CreateUser nvarchar(50) NOT NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    ModifyUser nvarchar(50) NULL,
    ModifyDate datetime NULL,
    DeleteUser nvarchar(50) NULL,
    DeleteDate datetime NULL
)
GO

CREATE TABLE TCON_TIPO_DEBE_HABER (
    Code nvarchar(20) NOT NULL PRIMARY KEY,
    ApplicationCode nvarchar(20) NULL,
    BussinessCode nvarchar(20) NULL,
    Name nvarchar(50) NOT NULL DEFAULT '',
    IsActive bit NOT NULL DEFAULT 1,
    CreateUser nvarchar(50) NOT NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    ModifyUser nvarchar(50) NULL,
    ModifyDate datetime NULL,
    DeleteUser nvarchar(50) NULL,
    DeleteDate datetime NULL
)
GO

CREATE TABLE TCON_TIPO_ING_SDO (
    Code nvarchar(20) NOT NULL PRIMARY KEY,
    ApplicationCode nvarchar(20) NULL,
    BussinessCode nvarchar(20) NULL,
    Name nvarchar(50) NOT NULL DEFAULT '',
    IsActive bit NOT NULL DEFAULT 1,
    CreateUser nvarchar(50) NOT NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    ModifyUser nvarchar(50) NULL,
    ModifyDate datetime NULL,
    DeleteUser nvarchar(50) NULL,
    DeleteDate datetime NULL
)
GO

CREATE TABLE TCON_TIPO_MOVIMIENTO (
    Code nvarchar(20) NOT NULL PRIMARY KEY,
    ApplicationCode nvarchar(20) NULL,
    BussinessCode nvarchar(20) NULL,
    Name nvarchar(50) NOT NULL DEFAULT '',
    IsActive bit NOT NULL DEFAULT 1,
    CreateUser nvarchar(50) NOT NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    ModifyUser nvarchar(50) NULL,
    ModifyDate datetime NULL,
    DeleteUser nvarchar(50) NULL,
    DeleteDate datetime NULL
)
GO

CREATE TABLE TCON_TIPO_REGISTRO_GENERICO (
    Code nvarchar(20) NOT NULL PRIMARY KEY,
    ApplicationCode nvarchar(20) NULL,
    BussinessCode nvarchar(20) NULL,
    Name nvarchar(50) NOT NULL DEFAULT '',
    IsActive bit NOT NULL DEFAULT 1,
    CreateUser nvarchar(50) NOT NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    ModifyUser nvarchar(50) NULL,
    ModifyDate datetime NULL,
    DeleteUser nvarchar(50) NULL,
    DeleteDate datetime NULL
)
GO

CREATE TABLE TCON_SUBGRUPOS_CONTABLES (
    CodeGrupo nvarchar(20) NOT NULL,
    CodeSubGrupo nvarchar(20) NOT NULL,
    ApplicationCode nvarchar(20) NULL,
    BussinessCode nvarchar(20) NULL,
    Name nvarchar(250) NOT NULL DEFAULT '',
    IsActive bit NOT NULL DEFAULT 1,
    CreateUser nvarchar(50) NOT NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    ModifyUser nvarchar(50) NULL,
    ModifyDate datetime NULL,
    DeleteUser nvarchar(50) NULL,
    DeleteDate datetime NULL,
    PRIMARY KEY (CodeGrupo, CodeSubGrupo)
)
GO

-- Document headers, one table per kind (entity TCab_FacturasVenta): the columns of the oCampos
-- lists of TFacturasRepository.cs in their order, with each kind's additions (lFacturaSimplificada on
-- FAV, CodePartida on ALC/FAC, Fecha_Doc_Entregado on PEV), then the entity's other stored columns,
-- then the totals. The totals are computed columns, as the SQL reads them and the program writes
-- only the oCampos columns (subtotals per VAT band, rates, carriage, finance costs): per band the
-- prompt-payment discount, the tax base (subtotal - discount + carriage + finance costs), VAT and
-- surcharge; then IRPF on the whole base and the document total. "name AS (expression)" is a
-- computed column on SQL Server and a generated column on SQLite; SQL Server allows no computed
-- column in another's expression, so each is written out in full. A new header is made before
-- its third party is chosen (TFacturasRepository.Select_NewRow_Registro) and DataTable.Load carries
-- NOT NULL into the row it adds, so the third party's data and the band names allow NULL.
-- TDocumentos_PRV_Cab: quotes to customers.
CREATE TABLE TDocumentos_PRV_Cab (
    DocId bigint NOT NULL PRIMARY KEY,
    ApplicationCode nvarchar(20) NOT NULL,
    BussinessCode nvarchar(20) NOT NULL,
    DelegacionCode nvarchar(20) NOT NULL,
    EjercicioCode nvarchar(20) NOT NULL,
    SerieCode nvarchar(20) NOT NULL,
    PerCode int NOT NULL DEFAULT 0,
    NumeroDoc nvarchar(20) NOT NULL,
    NumeroDoc_FC nvarchar(20) NULL,
    Fecha_Doc_FC datetime NULL,
    Fecha_Doc datetime NOT NULL,
    Fecha_Doc_Contabilizado datetime NULL,
    Fecha_Doc_Rectificativa datetime NULL,
    Fecha_Doc_Entrega datetime NULL,
    IdTercero_Old int NOT NULL DEFAULT 0,
    IdTercero uniqueidentifier NULL,
    DNI_CIF nvarchar(20) NULL,
    Name nvarchar(50) NULL DEFAULT '',
    Direccion nvarchar(80) NULL DEFAULT '',
    CodPostal nvarchar(6) NULL DEFAULT '',
    Province nvarchar(50) NULL DEFAULT '',
    Poblation nvarchar(50) NULL DEFAULT '',
    Telefono nvarchar(20) NULL,
    Movil nvarchar(20) NULL,
    Email nvarchar(50) NULL,
    CodeFPago nvarchar(20) NULL,
    nPorcDtoLinea decimal(5,2) NOT NULL DEFAULT 0,
    nPorcDtoPP decimal(5,2) NOT NULL DEFAULT 0,
    nGeneSubtotal decimal(12,2) NOT NULL DEFAULT 0,
    nReduSubtotal decimal(12,2) NOT NULL DEFAULT 0,
    nSupRSubtotal decimal(12,2) NOT NULL DEFAULT 0,
    nExclSubtotal decimal(12,2) NOT NULL DEFAULT 0,
    nGeneTipo nvarchar(max) NULL DEFAULT 'General',
    nReduTipo nvarchar(max) NULL DEFAULT 'Reducido',
    nSupRTipo nvarchar(max) NULL DEFAULT 'Super Reducido',
    nExclTipo nvarchar(max) NULL DEFAULT 'Excluido',
    nGenePorcIva decimal(5,2) NOT NULL DEFAULT 0,
    nReduPorcIva decimal(5,2) NOT NULL DEFAULT 0,
    nSupRPorcIva decimal(5,2) NOT NULL DEFAULT 0,
    nExclPorcIva decimal(5,2) NOT NULL DEFAULT 0,
    nGenePorcRec decimal(5,2) NOT NULL DEFAULT 0,
    nReduPorcRec decimal(5,2) NOT NULL DEFAULT 0,
    nSupRPorcRec decimal(5,2) NOT NULL DEFAULT 0,
    nExclPorcRec decimal(5,2) NOT NULL DEFAULT 0,
    nPorcIRPF decimal(5,2) NOT NULL DEFAULT 0,
    nImportePagado decimal(12,2) NOT NULL DEFAULT 0,
    lRectificativa bit NOT NULL DEFAULT 0,
    DocId_Rectificativa bigint NOT NULL DEFAULT 0,
    lCobrado bit NOT NULL DEFAULT 0,
    lContabilizado bit NOT NULL DEFAULT 0,
    ApunteId bigint NOT NULL DEFAULT 0,
    lCerrado bit NOT NULL DEFAULT 0,
    IsActive bit NOT NULL DEFAULT 1,
    CreateUser nvarchar(50) NOT NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    ModifyUser nvarchar(50) NULL,
    ModifyDate datetime NULL,
    TipoDocCode nvarchar(20) NULL,
    lExtranjero bit NOT NULL DEFAULT 0,
    lRecargo bit NOT NULL DEFAULT 0,
    nGenePortesImporte decimal(12,2) NOT NULL DEFAULT 0,
    nReduPortesImporte decimal(12,2) NOT NULL DEFAULT 0,
    nSupRPortesImporte decimal(12,2) NOT NULL DEFAULT 0,
    nExclPortesImporte decimal(12,2) NOT NULL DEFAULT 0,
    NumCompletoRectificativa nvarchar(50) NULL,
    nGeneGtosFinImporte decimal(12,2) NOT NULL DEFAULT 0,
    nReduGtosFinImporte decimal(12,2) NOT NULL DEFAULT 0,
    nSupRGtosFinImporte decimal(12,2) NOT NULL DEFAULT 0,
    nExclGtosFinImporte decimal(12,2) NOT NULL DEFAULT 0,
    lImprimido bit NOT NULL DEFAULT 0,
    lEnviadoMail bit NOT NULL DEFAULT 0,
    NumImpresiones int NOT NULL DEFAULT 0,
    NumEnvioMail int NOT NULL DEFAULT 0,
    lRecojerenAlmacenCliente bit NOT NULL DEFAULT 0,
    IdTerceroAgenciaEnvio uniqueidentifier NULL,
    CodeGrupoRegistroNegocioGenerico nvarchar(20) NULL,
    Observaciones nvarchar(100) NULL,
    Fecha_Doc_Operacion datetime NULL,
    DeleteUser nvarchar(50) NULL,
    DeleteDate datetime NULL,
    nGeneDtoPPImporte AS (ROUND(nGeneSubtotal*nPorcDtoPP/100,2)),
    nReduDtoPPImporte AS (ROUND(nReduSubtotal*nPorcDtoPP/100,2)),
    nSupRDtoPPImporte AS (ROUND(nSupRSubtotal*nPorcDtoPP/100,2)),
    nExclDtoPPImporte AS (ROUND(nExclSubtotal*nPorcDtoPP/100,2)),
    nImporteDtoPP AS (ROUND(nGeneSubtotal*nPorcDtoPP/100,2)+ROUND(nReduSubtotal*nPorcDtoPP/100,2)+ROUND(nSupRSubtotal*nPorcDtoPP/100,2)+ROUND(nExclSubtotal*nPorcDtoPP/100,2)),
    nGeneBIImporte AS (nGeneSubtotal-ROUND(nGeneSubtotal*nPorcDtoPP/100,2)+nGenePortesImporte+nGeneGtosFinImporte),
    nReduBIImporte AS (nReduSubtotal-ROUND(nReduSubtotal*nPorcDtoPP/100,2)+nReduPortesImporte+nReduGtosFinImporte),
    nSupRBIImporte AS (nSupRSubtotal-ROUND(nSupRSubtotal*nPorcDtoPP/100,2)+nSupRPortesImporte+nSupRGtosFinImporte),
    nExclBIImporte AS (nExclSubtotal-ROUND(nExclSubtotal*nPorcDtoPP/100,2)+nExclPortesImporte+nExclGtosFinImporte),
    nGeneImporteIva AS (ROUND((nGeneSubtotal-ROUND(nGeneSubtotal*nPorcDtoPP/100,2)+nGenePortesImporte+nGeneGtosFinImporte)*nGenePorcIva/100,2)),
    nReduImporteIva AS (ROUND((nReduSubtotal-ROUND(nReduSubtotal*nPorcDtoPP/100,2)+nReduPortesImporte+nReduGtosFinImporte)*nReduPorcIva/100,2)),
    nSupRImporteIva AS (ROUND((nSupRSubtotal-ROUND(nSupRSubtotal*nPorcDtoPP/100,2)+nSupRPortesImporte+nSupRGtosFinImporte)*nSupRPorcIva/100,2)),
    nExclImporteIva AS (ROUND((nExclSubtotal-ROUND(nExclSubtotal*nPorcDtoPP/100,2)+nExclPortesImporte+nExclGtosFinImporte)*nExclPorcIva/100,2)),
    nGeneImporteRec AS (ROUND((nGeneSubtotal-ROUND(nGeneSubtotal*nPorcDtoPP/100,2)+nGenePortesImporte+nGeneGtosFinImporte)*nGenePorcRec/100,2)),
    nReduImporteRec AS (ROUND((nReduSubtotal-ROUND(nReduSubtotal*nPorcDtoPP/100,2)+nReduPortesImporte+nReduGtosFinImporte)*nReduPorcRec/100,2)),
    nSupRImporteRec AS (ROUND((nSupRSubtotal-ROUND(nSupRSubtotal*nPorcDtoPP/100,2)+nSupRPortesImporte+nSupRGtosFinImporte)*nSupRPorcRec/100,2)),
    nExclImporteRec AS (ROUND((nExclSubtotal-ROUND(nExclSubtotal*nPorcDtoPP/100,2)+nExclPortesImporte+nExclGtosFinImporte)*nExclPorcRec/100,2)),
    nImporteIRPF AS (ROUND(((nGeneSubtotal-ROUND(nGeneSubtotal*nPorcDtoPP/100,2)+nGenePortesImporte+nGeneGtosFinImporte)+(nReduSubtotal-ROUND(nReduSubtotal*nPorcDtoPP/100,2)+nReduPortesImporte+nReduGtosFinImporte)+(nSupRSubtotal-ROUND(nSupRSubtotal*nPorcDtoPP/100,2)+nSupRPortesImporte+nSupRGtosFinImporte)+(nExclSubtotal-ROUND(nExclSubtotal*nPorcDtoPP/100,2)+nExclPortesImporte+nExclGtosFinImporte))*nPorcIRPF/100,2)),
    nImporteTOTAL AS ((nGeneSubtotal-ROUND(nGeneSubtotal*nPorcDtoPP/100,2)+nGenePortesImporte+nGeneGtosFinImporte)+ROUND((nGeneSubtotal-ROUND(nGeneSubtotal*nPorcDtoPP/100,2)+nGenePortesImporte+nGeneGtosFinImporte)*nGenePorcIva/100,2)+ROUND((nGeneSubtotal-ROUND(nGeneSubtotal*nPorcDtoPP/100,2)+nGenePortesImporte+nGeneGtosFinImporte)*nGenePorcRec/100,2)+(nReduSubtotal-ROUND(nReduSubtotal*nPorcDtoPP/100,2)+nReduPortesImporte+nReduGtosFinImporte)+ROUND((nReduSubtotal-ROUND(nReduSubtotal*nPorcDtoPP/100,2)+nReduPortesImporte+nReduGtosFinImporte)*nReduPorcIva/100,2)+ROUND((nReduSubtotal-ROUND(nReduSubtotal*nPorcDtoPP/100,2)+nReduPortesImporte+nReduGtosFinImporte)*nReduPorcRec/100,2)+(nSupRSubtotal-ROUND(nSupRSubtotal*nPorcDtoPP/100,2)+nSupRPortesImporte+nSupRGtosFinImporte)+ROUND((nSupRSubtotal-ROUND(nSupRSubtotal*nPorcDtoPP/100,2)+nSupRPortesImporte+nSupRGtosFinImporte)*nSupRPorcIva/100,2)+ROUND((nSupRSubtotal-ROUND(nSupRSubtotal*nPorcDtoPP/100,2)+nSupRPortesImporte+nSupRGtosFinImporte)*nSupRPorcRec/100,2)+(nExclSubtotal-ROUND(nExclSubtotal*nPorcDtoPP/100,2)+nExclPortesImporte+nExclGtosFinImporte)+ROUND((nExclSubtotal-ROUND(nExclSubtotal*nPorcDtoPP/100,2)+nExclPortesImporte+nExclGtosFinImporte)*nExclPorcIva/100,2)+ROUND((nExclSubtotal-ROUND(nExclSubtotal*nPorcDtoPP/100,2)+nExclPortesImporte+nExclGtosFinImporte)*nExclPorcRec/100,2)-ROUND(((nGeneSubtotal-ROUND(nGeneSubtotal*nPorcDtoPP/100,2)+nGenePortesImporte+nGeneGtosFinImporte)+(nReduSubtotal-ROUND(nReduSubtotal*nPorcDtoPP/100,2)+nReduPortesImporte+nReduGtosFinImporte)+(nSupRSubtotal-ROUND(nSupRSubtotal*nPorcDtoPP/100,2)+nSupRPortesImporte+nSupRGtosFinImporte)+(nExclSubtotal-ROUND(nExclSubtotal*nPorcDtoPP/100,2)+nExclPortesImporte+nExclGtosFinImporte))*nPorcIRPF/100,2))
)
GO

-- TDocumentos_PRC_Cab: quotes from suppliers.
CREATE TABLE TDocumentos_PRC_Cab (
    DocId bigint NOT NULL PRIMARY KEY,
    ApplicationCode nvarchar(20) NOT NULL,
    BussinessCode nvarchar(20) NOT NULL,
    DelegacionCode nvarchar(20) NOT NULL,
    EjercicioCode nvarchar(20) NOT NULL,
    SerieCode nvarchar(20) NOT NULL,
    PerCode int NOT NULL DEFAULT 0,
    NumeroDoc nvarchar(20) NOT NULL,
    NumeroDoc_FC nvarchar(20) NULL,
    Fecha_Doc_FC datetime NULL,
    Fecha_Doc datetime NOT NULL,
    Fecha_Doc_Contabilizado datetime NULL,
    Fecha_Doc_Rectificativa datetime NULL,
    Fecha_Doc_Entrega datetime NULL,
    IdTercero_Old int NOT NULL DEFAULT 0,
    IdTercero uniqueidentifier NULL,
    DNI_CIF nvarchar(20) NULL,
    Name nvarchar(50) NULL DEFAULT '',
    Direccion nvarchar(80) NULL DEFAULT '',
    CodPostal nvarchar(6) NULL DEFAULT '',
    Province nvarchar(50) NULL DEFAULT '',
    Poblation nvarchar(50) NULL DEFAULT '',
    Telefono nvarchar(20) NULL,
    Movil nvarchar(20) NULL,
    Email nvarchar(50) NULL,
    CodeFPago nvarchar(20) NULL,
    nPorcDtoLinea decimal(5,2) NOT NULL DEFAULT 0,
    nPorcDtoPP decimal(5,2) NOT NULL DEFAULT 0,
    nGeneSubtotal decimal(12,2) NOT NULL DEFAULT 0,
    nReduSubtotal decimal(12,2) NOT NULL DEFAULT 0,
    nSupRSubtotal decimal(12,2) NOT NULL DEFAULT 0,
    nExclSubtotal decimal(12,2) NOT NULL DEFAULT 0,
    nGeneTipo nvarchar(max) NULL DEFAULT 'General',
    nReduTipo nvarchar(max) NULL DEFAULT 'Reducido',
    nSupRTipo nvarchar(max) NULL DEFAULT 'Super Reducido',
    nExclTipo nvarchar(max) NULL DEFAULT 'Excluido',
    nGenePorcIva decimal(5,2) NOT NULL DEFAULT 0,
    nReduPorcIva decimal(5,2) NOT NULL DEFAULT 0,
    nSupRPorcIva decimal(5,2) NOT NULL DEFAULT 0,
    nExclPorcIva decimal(5,2) NOT NULL DEFAULT 0,
    nGenePorcRec decimal(5,2) NOT NULL DEFAULT 0,
    nReduPorcRec decimal(5,2) NOT NULL DEFAULT 0,
    nSupRPorcRec decimal(5,2) NOT NULL DEFAULT 0,
    nExclPorcRec decimal(5,2) NOT NULL DEFAULT 0,
    nPorcIRPF decimal(5,2) NOT NULL DEFAULT 0,
    nImportePagado decimal(12,2) NOT NULL DEFAULT 0,
    lRectificativa bit NOT NULL DEFAULT 0,
    DocId_Rectificativa bigint NOT NULL DEFAULT 0,
    lCobrado bit NOT NULL DEFAULT 0,
    lContabilizado bit NOT NULL DEFAULT 0,
    ApunteId bigint NOT NULL DEFAULT 0,
    lCerrado bit NOT NULL DEFAULT 0,
    IsActive bit NOT NULL DEFAULT 1,
    CreateUser nvarchar(50) NOT NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    ModifyUser nvarchar(50) NULL,
    ModifyDate datetime NULL,
    TipoDocCode nvarchar(20) NULL,
    lExtranjero bit NOT NULL DEFAULT 0,
    lRecargo bit NOT NULL DEFAULT 0,
    nGenePortesImporte decimal(12,2) NOT NULL DEFAULT 0,
    nReduPortesImporte decimal(12,2) NOT NULL DEFAULT 0,
    nSupRPortesImporte decimal(12,2) NOT NULL DEFAULT 0,
    nExclPortesImporte decimal(12,2) NOT NULL DEFAULT 0,
    NumCompletoRectificativa nvarchar(50) NULL,
    nGeneGtosFinImporte decimal(12,2) NOT NULL DEFAULT 0,
    nReduGtosFinImporte decimal(12,2) NOT NULL DEFAULT 0,
    nSupRGtosFinImporte decimal(12,2) NOT NULL DEFAULT 0,
    nExclGtosFinImporte decimal(12,2) NOT NULL DEFAULT 0,
    lImprimido bit NOT NULL DEFAULT 0,
    lEnviadoMail bit NOT NULL DEFAULT 0,
    NumImpresiones int NOT NULL DEFAULT 0,
    NumEnvioMail int NOT NULL DEFAULT 0,
    lRecojerenAlmacenCliente bit NOT NULL DEFAULT 0,
    IdTerceroAgenciaEnvio uniqueidentifier NULL,
    CodeGrupoRegistroNegocioGenerico nvarchar(20) NULL,
    Observaciones nvarchar(100) NULL,
    Fecha_Doc_Operacion datetime NULL,
    DeleteUser nvarchar(50) NULL,
    DeleteDate datetime NULL,
    nGeneDtoPPImporte AS (ROUND(nGeneSubtotal*nPorcDtoPP/100,2)),
    nReduDtoPPImporte AS (ROUND(nReduSubtotal*nPorcDtoPP/100,2)),
    nSupRDtoPPImporte AS (ROUND(nSupRSubtotal*nPorcDtoPP/100,2)),
    nExclDtoPPImporte AS (ROUND(nExclSubtotal*nPorcDtoPP/100,2)),
    nImporteDtoPP AS (ROUND(nGeneSubtotal*nPorcDtoPP/100,2)+ROUND(nReduSubtotal*nPorcDtoPP/100,2)+ROUND(nSupRSubtotal*nPorcDtoPP/100,2)+ROUND(nExclSubtotal*nPorcDtoPP/100,2)),
    nGeneBIImporte AS (nGeneSubtotal-ROUND(nGeneSubtotal*nPorcDtoPP/100,2)+nGenePortesImporte+nGeneGtosFinImporte),
    nReduBIImporte AS (nReduSubtotal-ROUND(nReduSubtotal*nPorcDtoPP/100,2)+nReduPortesImporte+nReduGtosFinImporte),
    nSupRBIImporte AS (nSupRSubtotal-ROUND(nSupRSubtotal*nPorcDtoPP/100,2)+nSupRPortesImporte+nSupRGtosFinImporte),
    nExclBIImporte AS (nExclSubtotal-ROUND(nExclSubtotal*nPorcDtoPP/100,2)+nExclPortesImporte+nExclGtosFinImporte),
    nGeneImporteIva AS (ROUND((nGeneSubtotal-ROUND(nGeneSubtotal*nPorcDtoPP/100,2)+nGenePortesImporte+nGeneGtosFinImporte)*nGenePorcIva/100,2)),
    nReduImporteIva AS (ROUND((nReduSubtotal-ROUND(nReduSubtotal*nPorcDtoPP/100,2)+nReduPortesImporte+nReduGtosFinImporte)*nReduPorcIva/100,2)),
    nSupRImporteIva AS (ROUND((nSupRSubtotal-ROUND(nSupRSubtotal*nPorcDtoPP/100,2)+nSupRPortesImporte+nSupRGtosFinImporte)*nSupRPorcIva/100,2)),
    nExclImporteIva AS (ROUND((nExclSubtotal-ROUND(nExclSubtotal*nPorcDtoPP/100,2)+nExclPortesImporte+nExclGtosFinImporte)*nExclPorcIva/100,2)),
    nGeneImporteRec AS (ROUND((nGeneSubtotal-ROUND(nGeneSubtotal*nPorcDtoPP/100,2)+nGenePortesImporte+nGeneGtosFinImporte)*nGenePorcRec/100,2)),
    nReduImporteRec AS (ROUND((nReduSubtotal-ROUND(nReduSubtotal*nPorcDtoPP/100,2)+nReduPortesImporte+nReduGtosFinImporte)*nReduPorcRec/100,2)),
    nSupRImporteRec AS (ROUND((nSupRSubtotal-ROUND(nSupRSubtotal*nPorcDtoPP/100,2)+nSupRPortesImporte+nSupRGtosFinImporte)*nSupRPorcRec/100,2)),
    nExclImporteRec AS (ROUND((nExclSubtotal-ROUND(nExclSubtotal*nPorcDtoPP/100,2)+nExclPortesImporte+nExclGtosFinImporte)*nExclPorcRec/100,2)),
    nImporteIRPF AS (ROUND(((nGeneSubtotal-ROUND(nGeneSubtotal*nPorcDtoPP/100,2)+nGenePortesImporte+nGeneGtosFinImporte)+(nReduSubtotal-ROUND(nReduSubtotal*nPorcDtoPP/100,2)+nReduPortesImporte+nReduGtosFinImporte)+(nSupRSubtotal-ROUND(nSupRSubtotal*nPorcDtoPP/100,2)+nSupRPortesImporte+nSupRGtosFinImporte)+(nExclSubtotal-ROUND(nExclSubtotal*nPorcDtoPP/100,2)+nExclPortesImporte+nExclGtosFinImporte))*nPorcIRPF/100,2)),
    nImporteTOTAL AS ((nGeneSubtotal-ROUND(nGeneSubtotal*nPorcDtoPP/100,2)+nGenePortesImporte+nGeneGtosFinImporte)+ROUND((nGeneSubtotal-ROUND(nGeneSubtotal*nPorcDtoPP/100,2)+nGenePortesImporte+nGeneGtosFinImporte)*nGenePorcIva/100,2)+ROUND((nGeneSubtotal-ROUND(nGeneSubtotal*nPorcDtoPP/100,2)+nGenePortesImporte+nGeneGtosFinImporte)*nGenePorcRec/100,2)+(nReduSubtotal-ROUND(nReduSubtotal*nPorcDtoPP/100,2)+nReduPortesImporte+nReduGtosFinImporte)+ROUND((nReduSubtotal-ROUND(nReduSubtotal*nPorcDtoPP/100,2)+nReduPortesImporte+nReduGtosFinImporte)*nReduPorcIva/100,2)+ROUND((nReduSubtotal-ROUND(nReduSubtotal*nPorcDtoPP/100,2)+nReduPortesImporte+nReduGtosFinImporte)*nReduPorcRec/100,2)+(nSupRSubtotal-ROUND(nSupRSubtotal*nPorcDtoPP/100,2)+nSupRPortesImporte+nSupRGtosFinImporte)+ROUND((nSupRSubtotal-ROUND(nSupRSubtotal*nPorcDtoPP/100,2)+nSupRPortesImporte+nSupRGtosFinImporte)*nSupRPorcIva/100,2)+ROUND((nSupRSubtotal-ROUND(nSupRSubtotal*nPorcDtoPP/100,2)+nSupRPortesImporte+nSupRGtosFinImporte)*nSupRPorcRec/100,2)+(nExclSubtotal-ROUND(nExclSubtotal*nPorcDtoPP/100,2)+nExclPortesImporte+nExclGtosFinImporte)+ROUND((nExclSubtotal-ROUND(nExclSubtotal*nPorcDtoPP/100,2)+nExclPortesImporte+nExclGtosFinImporte)*nExclPorcIva/100,2)+ROUND((nExclSubtotal-ROUND(nExclSubtotal*nPorcDtoPP/100,2)+nExclPortesImporte+nExclGtosFinImporte)*nExclPorcRec/100,2)-ROUND(((nGeneSubtotal-ROUND(nGeneSubtotal*nPorcDtoPP/100,2)+nGenePortesImporte+nGeneGtosFinImporte)+(nReduSubtotal-ROUND(nReduSubtotal*nPorcDtoPP/100,2)+nReduPortesImporte+nReduGtosFinImporte)+(nSupRSubtotal-ROUND(nSupRSubtotal*nPorcDtoPP/100,2)+nSupRPortesImporte+nSupRGtosFinImporte)+(nExclSubtotal-ROUND(nExclSubtotal*nPorcDtoPP/100,2)+nExclPortesImporte+nExclGtosFinImporte))*nPorcIRPF/100,2))
)
GO

-- TDocumentos_PEV_Cab: customer orders.
CREATE TABLE TDocumentos_PEV_Cab (
    DocId bigint NOT NULL PRIMARY KEY,
    ApplicationCode nvarchar(20) NOT NULL,
    BussinessCode nvarchar(20) NOT NULL,
    DelegacionCode nvarchar(20) NOT NULL,
    EjercicioCode nvarchar(20) NOT NULL,
    SerieCode nvarchar(20) NOT NULL,
    PerCode int NOT NULL DEFAULT 0,
    NumeroDoc nvarchar(20) NOT NULL,
    NumeroDoc_FC nvarchar(20) NULL,
    Fecha_Doc_FC datetime NULL,
    Fecha_Doc datetime NOT NULL,
    Fecha_Doc_Contabilizado datetime NULL,
    Fecha_Doc_Rectificativa datetime NULL,
    Fecha_Doc_Entrega datetime NULL,
    Fecha_Doc_Entregado datetime NULL,
    IdTercero_Old int NOT NULL DEFAULT 0,
    IdTercero uniqueidentifier NULL,
    DNI_CIF nvarchar(20) NULL,
    Name nvarchar(50) NULL DEFAULT '',
    Direccion nvarchar(80) NULL DEFAULT '',
    CodPostal nvarchar(6) NULL DEFAULT '',
    Province nvarchar(50) NULL DEFAULT '',
    Poblation nvarchar(50) NULL DEFAULT '',
    Telefono nvarchar(20) NULL,
    Movil nvarchar(20) NULL,
    Email nvarchar(50) NULL,
    CodeFPago nvarchar(20) NULL,
    nPorcDtoLinea decimal(5,2) NOT NULL DEFAULT 0,
    nPorcDtoPP decimal(5,2) NOT NULL DEFAULT 0,
    nGeneSubtotal decimal(12,2) NOT NULL DEFAULT 0,
    nReduSubtotal decimal(12,2) NOT NULL DEFAULT 0,
    nSupRSubtotal decimal(12,2) NOT NULL DEFAULT 0,
    nExclSubtotal decimal(12,2) NOT NULL DEFAULT 0,
    nGeneTipo nvarchar(max) NULL DEFAULT 'General',
    nReduTipo nvarchar(max) NULL DEFAULT 'Reducido',
    nSupRTipo nvarchar(max) NULL DEFAULT 'Super Reducido',
    nExclTipo nvarchar(max) NULL DEFAULT 'Excluido',
    nGenePorcIva decimal(5,2) NOT NULL DEFAULT 0,
    nReduPorcIva decimal(5,2) NOT NULL DEFAULT 0,
    nSupRPorcIva decimal(5,2) NOT NULL DEFAULT 0,
    nExclPorcIva decimal(5,2) NOT NULL DEFAULT 0,
    nGenePorcRec decimal(5,2) NOT NULL DEFAULT 0,
    nReduPorcRec decimal(5,2) NOT NULL DEFAULT 0,
    nSupRPorcRec decimal(5,2) NOT NULL DEFAULT 0,
    nExclPorcRec decimal(5,2) NOT NULL DEFAULT 0,
    nPorcIRPF decimal(5,2) NOT NULL DEFAULT 0,
    nImportePagado decimal(12,2) NOT NULL DEFAULT 0,
    lRectificativa bit NOT NULL DEFAULT 0,
    DocId_Rectificativa bigint NOT NULL DEFAULT 0,
    lCobrado bit NOT NULL DEFAULT 0,
    lContabilizado bit NOT NULL DEFAULT 0,
    ApunteId bigint NOT NULL DEFAULT 0,
    lCerrado bit NOT NULL DEFAULT 0,
    IsActive bit NOT NULL DEFAULT 1,
    CreateUser nvarchar(50) NOT NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    ModifyUser nvarchar(50) NULL,
    ModifyDate datetime NULL,
    TipoDocCode nvarchar(20) NULL,
    lExtranjero bit NOT NULL DEFAULT 0,
    lRecargo bit NOT NULL DEFAULT 0,
    nGenePortesImporte decimal(12,2) NOT NULL DEFAULT 0,
    nReduPortesImporte decimal(12,2) NOT NULL DEFAULT 0,
    nSupRPortesImporte decimal(12,2) NOT NULL DEFAULT 0,
    nExclPortesImporte decimal(12,2) NOT NULL DEFAULT 0,
    NumCompletoRectificativa nvarchar(50) NULL,
    nGeneGtosFinImporte decimal(12,2) NOT NULL DEFAULT 0,
    nReduGtosFinImporte decimal(12,2) NOT NULL DEFAULT 0,
    nSupRGtosFinImporte decimal(12,2) NOT NULL DEFAULT 0,
    nExclGtosFinImporte decimal(12,2) NOT NULL DEFAULT 0,
    lImprimido bit NOT NULL DEFAULT 0,
    lEnviadoMail bit NOT NULL DEFAULT 0,
    NumImpresiones int NOT NULL DEFAULT 0,
    NumEnvioMail int NOT NULL DEFAULT 0,
    lRecojerenAlmacenCliente bit NOT NULL DEFAULT 0,
    IdTerceroAgenciaEnvio uniqueidentifier NULL,
    CodeGrupoRegistroNegocioGenerico nvarchar(20) NULL,
    Observaciones nvarchar(100) NULL,
    Fecha_Doc_Operacion datetime NULL,
    DeleteUser nvarchar(50) NULL,
    DeleteDate datetime NULL,
    nGeneDtoPPImporte AS (ROUND(nGeneSubtotal*nPorcDtoPP/100,2)),
    nReduDtoPPImporte AS (ROUND(nReduSubtotal*nPorcDtoPP/100,2)),
    nSupRDtoPPImporte AS (ROUND(nSupRSubtotal*nPorcDtoPP/100,2)),
    nExclDtoPPImporte AS (ROUND(nExclSubtotal*nPorcDtoPP/100,2)),
    nImporteDtoPP AS (ROUND(nGeneSubtotal*nPorcDtoPP/100,2)+ROUND(nReduSubtotal*nPorcDtoPP/100,2)+ROUND(nSupRSubtotal*nPorcDtoPP/100,2)+ROUND(nExclSubtotal*nPorcDtoPP/100,2)),
    nGeneBIImporte AS (nGeneSubtotal-ROUND(nGeneSubtotal*nPorcDtoPP/100,2)+nGenePortesImporte+nGeneGtosFinImporte),
    nReduBIImporte AS (nReduSubtotal-ROUND(nReduSubtotal*nPorcDtoPP/100,2)+nReduPortesImporte+nReduGtosFinImporte),
    nSupRBIImporte AS (nSupRSubtotal-ROUND(nSupRSubtotal*nPorcDtoPP/100,2)+nSupRPortesImporte+nSupRGtosFinImporte),
    nExclBIImporte AS (nExclSubtotal-ROUND(nExclSubtotal*nPorcDtoPP/100,2)+nExclPortesImporte+nExclGtosFinImporte),
    nGeneImporteIva AS (ROUND((nGeneSubtotal-ROUND(nGeneSubtotal*nPorcDtoPP/100,2)+nGenePortesImporte+nGeneGtosFinImporte)*nGenePorcIva/100,2)),
    nReduImporteIva AS (ROUND((nReduSubtotal-ROUND(nReduSubtotal*nPorcDtoPP/100,2)+nReduPortesImporte+nReduGtosFinImporte)*nReduPorcIva/100,2)),
    nSupRImporteIva AS (ROUND((nSupRSubtotal-ROUND(nSupRSubtotal*nPorcDtoPP/100,2)+nSupRPortesImporte+nSupRGtosFinImporte)*nSupRPorcIva/100,2)),
    nExclImporteIva AS (ROUND((nExclSubtotal-ROUND(nExclSubtotal*nPorcDtoPP/100,2)+nExclPortesImporte+nExclGtosFinImporte)*nExclPorcIva/100,2)),
    nGeneImporteRec AS (ROUND((nGeneSubtotal-ROUND(nGeneSubtotal*nPorcDtoPP/100,2)+nGenePortesImporte+nGeneGtosFinImporte)*nGenePorcRec/100,2)),
    nReduImporteRec AS (ROUND((nReduSubtotal-ROUND(nReduSubtotal*nPorcDtoPP/100,2)+nReduPortesImporte+nReduGtosFinImporte)*nReduPorcRec/100,2)),
    nSupRImporteRec AS (ROUND((nSupRSubtotal-ROUND(nSupRSubtotal*nPorcDtoPP/100,2)+nSupRPortesImporte+nSupRGtosFinImporte)*nSupRPorcRec/100,2)),
    nExclImporteRec AS (ROUND((nExclSubtotal-ROUND(nExclSubtotal*nPorcDtoPP/100,2)+nExclPortesImporte+nExclGtosFinImporte)*nExclPorcRec/100,2)),
    nImporteIRPF AS (ROUND(((nGeneSubtotal-ROUND(nGeneSubtotal*nPorcDtoPP/100,2)+nGenePortesImporte+nGeneGtosFinImporte)+(nReduSubtotal-ROUND(nReduSubtotal*nPorcDtoPP/100,2)+nReduPortesImporte+nReduGtosFinImporte)+(nSupRSubtotal-ROUND(nSupRSubtotal*nPorcDtoPP/100,2)+nSupRPortesImporte+nSupRGtosFinImporte)+(nExclSubtotal-ROUND(nExclSubtotal*nPorcDtoPP/100,2)+nExclPortesImporte+nExclGtosFinImporte))*nPorcIRPF/100,2)),
    nImporteTOTAL AS ((nGeneSubtotal-ROUND(nGeneSubtotal*nPorcDtoPP/100,2)+nGenePortesImporte+nGeneGtosFinImporte)+ROUND((nGeneSubtotal-ROUND(nGeneSubtotal*nPorcDtoPP/100,2)+nGenePortesImporte+nGeneGtosFinImporte)*nGenePorcIva/100,2)+ROUND((nGeneSubtotal-ROUND(nGeneSubtotal*nPorcDtoPP/100,2)+nGenePortesImporte+nGeneGtosFinImporte)*nGenePorcRec/100,2)+(nReduSubtotal-ROUND(nReduSubtotal*nPorcDtoPP/100,2)+nReduPortesImporte+nReduGtosFinImporte)+ROUND((nReduSubtotal-ROUND(nReduSubtotal*nPorcDtoPP/100,2)+nReduPortesImporte+nReduGtosFinImporte)*nReduPorcIva/100,2)+ROUND((nReduSubtotal-ROUND(nReduSubtotal*nPorcDtoPP/100,2)+nReduPortesImporte+nReduGtosFinImporte)*nReduPorcRec/100,2)+(nSupRSubtotal-ROUND(nSupRSubtotal*nPorcDtoPP/100,2)+nSupRPortesImporte+nSupRGtosFinImporte)+ROUND((nSupRSubtotal-ROUND(nSupRSubtotal*nPorcDtoPP/100,2)+nSupRPortesImporte+nSupRGtosFinImporte)*nSupRPorcIva/100,2)+ROUND((nSupRSubtotal-ROUND(nSupRSubtotal*nPorcDtoPP/100,2)+nSupRPortesImporte+nSupRGtosFinImporte)*nSupRPorcRec/100,2)+(nExclSubtotal-ROUND(nExclSubtotal*nPorcDtoPP/100,2)+nExclPortesImporte+nExclGtosFinImporte)+ROUND((nExclSubtotal-ROUND(nExclSubtotal*nPorcDtoPP/100,2)+nExclPortesImporte+nExclGtosFinImporte)*nExclPorcIva/100,2)+ROUND((nExclSubtotal-ROUND(nExclSubtotal*nPorcDtoPP/100,2)+nExclPortesImporte+nExclGtosFinImporte)*nExclPorcRec/100,2)-ROUND(((nGeneSubtotal-ROUND(nGeneSubtotal*nPorcDtoPP/100,2)+nGenePortesImporte+nGeneGtosFinImporte)+(nReduSubtotal-ROUND(nReduSubtotal*nPorcDtoPP/100,2)+nReduPortesImporte+nReduGtosFinImporte)+(nSupRSubtotal-ROUND(nSupRSubtotal*nPorcDtoPP/100,2)+nSupRPortesImporte+nSupRGtosFinImporte)+(nExclSubtotal-ROUND(nExclSubtotal*nPorcDtoPP/100,2)+nExclPortesImporte+nExclGtosFinImporte))*nPorcIRPF/100,2))
)
GO

-- TDocumentos_PEC_Cab: orders to suppliers.
CREATE TABLE TDocumentos_PEC_Cab (
    DocId bigint NOT NULL PRIMARY KEY,
    ApplicationCode nvarchar(20) NOT NULL,
    BussinessCode nvarchar(20) NOT NULL,
    DelegacionCode nvarchar(20) NOT NULL,
    EjercicioCode nvarchar(20) NOT NULL,
    SerieCode nvarchar(20) NOT NULL,
    PerCode int NOT NULL DEFAULT 0,
    NumeroDoc nvarchar(20) NOT NULL,
    NumeroDoc_FC nvarchar(20) NULL,
    Fecha_Doc_FC datetime NULL,
    Fecha_Doc datetime NOT NULL,
    Fecha_Doc_Contabilizado datetime NULL,
    Fecha_Doc_Rectificativa datetime NULL,
    Fecha_Doc_Entrega datetime NULL,
    IdTercero_Old int NOT NULL DEFAULT 0,
    IdTercero uniqueidentifier NULL,
    DNI_CIF nvarchar(20) NULL,
    Name nvarchar(50) NULL DEFAULT '',
    Direccion nvarchar(80) NULL DEFAULT '',
    CodPostal nvarchar(6) NULL DEFAULT '',
    Province nvarchar(50) NULL DEFAULT '',
    Poblation nvarchar(50) NULL DEFAULT '',
    Telefono nvarchar(20) NULL,
    Movil nvarchar(20) NULL,
    Email nvarchar(50) NULL,
    CodeFPago nvarchar(20) NULL,
    nPorcDtoLinea decimal(5,2) NOT NULL DEFAULT 0,
    nPorcDtoPP decimal(5,2) NOT NULL DEFAULT 0,
    nGeneSubtotal decimal(12,2) NOT NULL DEFAULT 0,
    nReduSubtotal decimal(12,2) NOT NULL DEFAULT 0,
    nSupRSubtotal decimal(12,2) NOT NULL DEFAULT 0,
    nExclSubtotal decimal(12,2) NOT NULL DEFAULT 0,
    nGeneTipo nvarchar(max) NULL DEFAULT 'General',
    nReduTipo nvarchar(max) NULL DEFAULT 'Reducido',
    nSupRTipo nvarchar(max) NULL DEFAULT 'Super Reducido',
    nExclTipo nvarchar(max) NULL DEFAULT 'Excluido',
    nGenePorcIva decimal(5,2) NOT NULL DEFAULT 0,
    nReduPorcIva decimal(5,2) NOT NULL DEFAULT 0,
    nSupRPorcIva decimal(5,2) NOT NULL DEFAULT 0,
    nExclPorcIva decimal(5,2) NOT NULL DEFAULT 0,
    nGenePorcRec decimal(5,2) NOT NULL DEFAULT 0,
    nReduPorcRec decimal(5,2) NOT NULL DEFAULT 0,
    nSupRPorcRec decimal(5,2) NOT NULL DEFAULT 0,
    nExclPorcRec decimal(5,2) NOT NULL DEFAULT 0,
    nPorcIRPF decimal(5,2) NOT NULL DEFAULT 0,
    nImportePagado decimal(12,2) NOT NULL DEFAULT 0,
    lRectificativa bit NOT NULL DEFAULT 0,
    DocId_Rectificativa bigint NOT NULL DEFAULT 0,
    lCobrado bit NOT NULL DEFAULT 0,
    lContabilizado bit NOT NULL DEFAULT 0,
    ApunteId bigint NOT NULL DEFAULT 0,
    lCerrado bit NOT NULL DEFAULT 0,
    IsActive bit NOT NULL DEFAULT 1,
    CreateUser nvarchar(50) NOT NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    ModifyUser nvarchar(50) NULL,
    ModifyDate datetime NULL,
    TipoDocCode nvarchar(20) NULL,
    lExtranjero bit NOT NULL DEFAULT 0,
    lRecargo bit NOT NULL DEFAULT 0,
    nGenePortesImporte decimal(12,2) NOT NULL DEFAULT 0,
    nReduPortesImporte decimal(12,2) NOT NULL DEFAULT 0,
    nSupRPortesImporte decimal(12,2) NOT NULL DEFAULT 0,
    nExclPortesImporte decimal(12,2) NOT NULL DEFAULT 0,
    NumCompletoRectificativa nvarchar(50) NULL,
    nGeneGtosFinImporte decimal(12,2) NOT NULL DEFAULT 0,
    nReduGtosFinImporte decimal(12,2) NOT NULL DEFAULT 0,
    nSupRGtosFinImporte decimal(12,2) NOT NULL DEFAULT 0,
    nExclGtosFinImporte decimal(12,2) NOT NULL DEFAULT 0,
    lImprimido bit NOT NULL DEFAULT 0,
    lEnviadoMail bit NOT NULL DEFAULT 0,
    NumImpresiones int NOT NULL DEFAULT 0,
    NumEnvioMail int NOT NULL DEFAULT 0,
    lRecojerenAlmacenCliente bit NOT NULL DEFAULT 0,
    IdTerceroAgenciaEnvio uniqueidentifier NULL,
    CodeGrupoRegistroNegocioGenerico nvarchar(20) NULL,
    Observaciones nvarchar(100) NULL,
    Fecha_Doc_Operacion datetime NULL,
    DeleteUser nvarchar(50) NULL,
    DeleteDate datetime NULL,
    nGeneDtoPPImporte AS (ROUND(nGeneSubtotal*nPorcDtoPP/100,2)),
    nReduDtoPPImporte AS (ROUND(nReduSubtotal*nPorcDtoPP/100,2)),
    nSupRDtoPPImporte AS (ROUND(nSupRSubtotal*nPorcDtoPP/100,2)),
    nExclDtoPPImporte AS (ROUND(nExclSubtotal*nPorcDtoPP/100,2)),
    nImporteDtoPP AS (ROUND(nGeneSubtotal*nPorcDtoPP/100,2)+ROUND(nReduSubtotal*nPorcDtoPP/100,2)+ROUND(nSupRSubtotal*nPorcDtoPP/100,2)+ROUND(nExclSubtotal*nPorcDtoPP/100,2)),
    nGeneBIImporte AS (nGeneSubtotal-ROUND(nGeneSubtotal*nPorcDtoPP/100,2)+nGenePortesImporte+nGeneGtosFinImporte),
    nReduBIImporte AS (nReduSubtotal-ROUND(nReduSubtotal*nPorcDtoPP/100,2)+nReduPortesImporte+nReduGtosFinImporte),
    nSupRBIImporte AS (nSupRSubtotal-ROUND(nSupRSubtotal*nPorcDtoPP/100,2)+nSupRPortesImporte+nSupRGtosFinImporte),
    nExclBIImporte AS (nExclSubtotal-ROUND(nExclSubtotal*nPorcDtoPP/100,2)+nExclPortesImporte+nExclGtosFinImporte),
    nGeneImporteIva AS (ROUND((nGeneSubtotal-ROUND(nGeneSubtotal*nPorcDtoPP/100,2)+nGenePortesImporte+nGeneGtosFinImporte)*nGenePorcIva/100,2)),
    nReduImporteIva AS (ROUND((nReduSubtotal-ROUND(nReduSubtotal*nPorcDtoPP/100,2)+nReduPortesImporte+nReduGtosFinImporte)*nReduPorcIva/100,2)),
    nSupRImporteIva AS (ROUND((nSupRSubtotal-ROUND(nSupRSubtotal*nPorcDtoPP/100,2)+nSupRPortesImporte+nSupRGtosFinImporte)*nSupRPorcIva/100,2)),
    nExclImporteIva AS (ROUND((nExclSubtotal-ROUND(nExclSubtotal*nPorcDtoPP/100,2)+nExclPortesImporte+nExclGtosFinImporte)*nExclPorcIva/100,2)),
    nGeneImporteRec AS (ROUND((nGeneSubtotal-ROUND(nGeneSubtotal*nPorcDtoPP/100,2)+nGenePortesImporte+nGeneGtosFinImporte)*nGenePorcRec/100,2)),
    nReduImporteRec AS (ROUND((nReduSubtotal-ROUND(nReduSubtotal*nPorcDtoPP/100,2)+nReduPortesImporte+nReduGtosFinImporte)*nReduPorcRec/100,2)),
    nSupRImporteRec AS (ROUND((nSupRSubtotal-ROUND(nSupRSubtotal*nPorcDtoPP/100,2)+nSupRPortesImporte+nSupRGtosFinImporte)*nSupRPorcRec/100,2)),
    nExclImporteRec AS (ROUND((nExclSubtotal-ROUND(nExclSubtotal*nPorcDtoPP/100,2)+nExclPortesImporte+nExclGtosFinImporte)*nExclPorcRec/100,2)),
    nImporteIRPF AS (ROUND(((nGeneSubtotal-ROUND(nGeneSubtotal*nPorcDtoPP/100,2)+nGenePortesImporte+nGeneGtosFinImporte)+(nReduSubtotal-ROUND(nReduSubtotal*nPorcDtoPP/100,2)+nReduPortesImporte+nReduGtosFinImporte)+(nSupRSubtotal-ROUND(nSupRSubtotal*nPorcDtoPP/100,2)+nSupRPortesImporte+nSupRGtosFinImporte)+(nExclSubtotal-ROUND(nExclSubtotal*nPorcDtoPP/100,2)+nExclPortesImporte+nExclGtosFinImporte))*nPorcIRPF/100,2)),
    nImporteTOTAL AS ((nGeneSubtotal-ROUND(nGeneSubtotal*nPorcDtoPP/100,2)+nGenePortesImporte+nGeneGtosFinImporte)+ROUND((nGeneSubtotal-ROUND(nGeneSubtotal*nPorcDtoPP/100,2)+nGenePortesImporte+nGeneGtosFinImporte)*nGenePorcIva/100,2)+ROUND((nGeneSubtotal-ROUND(nGeneSubtotal*nPorcDtoPP/100,2)+nGenePortesImporte+nGeneGtosFinImporte)*nGenePorcRec/100,2)+(nReduSubtotal-ROUND(nReduSubtotal*nPorcDtoPP/100,2)+nReduPortesImporte+nReduGtosFinImporte)+ROUND((nReduSubtotal-ROUND(nReduSubtotal*nPorcDtoPP/100,2)+nReduPortesImporte+nReduGtosFinImporte)*nReduPorcIva/100,2)+ROUND((nReduSubtotal-ROUND(nReduSubtotal*nPorcDtoPP/100,2)+nReduPortesImporte+nReduGtosFinImporte)*nReduPorcRec/100,2)+(nSupRSubtotal-ROUND(nSupRSubtotal*nPorcDtoPP/100,2)+nSupRPortesImporte+nSupRGtosFinImporte)+ROUND((nSupRSubtotal-ROUND(nSupRSubtotal*nPorcDtoPP/100,2)+nSupRPortesImporte+nSupRGtosFinImporte)*nSupRPorcIva/100,2)+ROUND((nSupRSubtotal-ROUND(nSupRSubtotal*nPorcDtoPP/100,2)+nSupRPortesImporte+nSupRGtosFinImporte)*nSupRPorcRec/100,2)+(nExclSubtotal-ROUND(nExclSubtotal*nPorcDtoPP/100,2)+nExclPortesImporte+nExclGtosFinImporte)+ROUND((nExclSubtotal-ROUND(nExclSubtotal*nPorcDtoPP/100,2)+nExclPortesImporte+nExclGtosFinImporte)*nExclPorcIva/100,2)+ROUND((nExclSubtotal-ROUND(nExclSubtotal*nPorcDtoPP/100,2)+nExclPortesImporte+nExclGtosFinImporte)*nExclPorcRec/100,2)-ROUND(((nGeneSubtotal-ROUND(nGeneSubtotal*nPorcDtoPP/100,2)+nGenePortesImporte+nGeneGtosFinImporte)+(nReduSubtotal-ROUND(nReduSubtotal*nPorcDtoPP/100,2)+nReduPortesImporte+nReduGtosFinImporte)+(nSupRSubtotal-ROUND(nSupRSubtotal*nPorcDtoPP/100,2)+nSupRPortesImporte+nSupRGtosFinImporte)+(nExclSubtotal-ROUND(nExclSubtotal*nPorcDtoPP/100,2)+nExclPortesImporte+nExclGtosFinImporte))*nPorcIRPF/100,2))
)
GO

-- TDocumentos_ALV_Cab: sales delivery notes.
CREATE TABLE TDocumentos_ALV_Cab (
    DocId bigint NOT NULL PRIMARY KEY,
    ApplicationCode nvarchar(20) NOT NULL,
    BussinessCode nvarchar(20) NOT NULL,
    DelegacionCode nvarchar(20) NOT NULL,
    EjercicioCode nvarchar(20) NOT NULL,
    SerieCode nvarchar(20) NOT NULL,
    PerCode int NOT NULL DEFAULT 0,
    NumeroDoc nvarchar(20) NOT NULL,
    NumeroDoc_FC nvarchar(20) NULL,
    Fecha_Doc_FC datetime NULL,
    Fecha_Doc datetime NOT NULL,
    Fecha_Doc_Contabilizado datetime NULL,
    Fecha_Doc_Rectificativa datetime NULL,
    Fecha_Doc_Entrega datetime NULL,
    IdTercero_Old int NOT NULL DEFAULT 0,
    IdTercero uniqueidentifier NULL,
    DNI_CIF nvarchar(20) NULL,
    Name nvarchar(50) NULL DEFAULT '',
    Direccion nvarchar(80) NULL DEFAULT '',
    CodPostal nvarchar(6) NULL DEFAULT '',
    Province nvarchar(50) NULL DEFAULT '',
    Poblation nvarchar(50) NULL DEFAULT '',
    Telefono nvarchar(20) NULL,
    Movil nvarchar(20) NULL,
    Email nvarchar(50) NULL,
    CodeFPago nvarchar(20) NULL,
    nPorcDtoLinea decimal(5,2) NOT NULL DEFAULT 0,
    nPorcDtoPP decimal(5,2) NOT NULL DEFAULT 0,
    nGeneSubtotal decimal(12,2) NOT NULL DEFAULT 0,
    nReduSubtotal decimal(12,2) NOT NULL DEFAULT 0,
    nSupRSubtotal decimal(12,2) NOT NULL DEFAULT 0,
    nExclSubtotal decimal(12,2) NOT NULL DEFAULT 0,
    nGeneTipo nvarchar(max) NULL DEFAULT 'General',
    nReduTipo nvarchar(max) NULL DEFAULT 'Reducido',
    nSupRTipo nvarchar(max) NULL DEFAULT 'Super Reducido',
    nExclTipo nvarchar(max) NULL DEFAULT 'Excluido',
    nGenePorcIva decimal(5,2) NOT NULL DEFAULT 0,
    nReduPorcIva decimal(5,2) NOT NULL DEFAULT 0,
    nSupRPorcIva decimal(5,2) NOT NULL DEFAULT 0,
    nExclPorcIva decimal(5,2) NOT NULL DEFAULT 0,
    nGenePorcRec decimal(5,2) NOT NULL DEFAULT 0,
    nReduPorcRec decimal(5,2) NOT NULL DEFAULT 0,
    nSupRPorcRec decimal(5,2) NOT NULL DEFAULT 0,
    nExclPorcRec decimal(5,2) NOT NULL DEFAULT 0,
    nPorcIRPF decimal(5,2) NOT NULL DEFAULT 0,
    nImportePagado decimal(12,2) NOT NULL DEFAULT 0,
    lRectificativa bit NOT NULL DEFAULT 0,
    DocId_Rectificativa bigint NOT NULL DEFAULT 0,
    lCobrado bit NOT NULL DEFAULT 0,
    lContabilizado bit NOT NULL DEFAULT 0,
    ApunteId bigint NOT NULL DEFAULT 0,
    lCerrado bit NOT NULL DEFAULT 0,
    IsActive bit NOT NULL DEFAULT 1,
    CreateUser nvarchar(50) NOT NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    ModifyUser nvarchar(50) NULL,
    ModifyDate datetime NULL,
    TipoDocCode nvarchar(20) NULL,
    lExtranjero bit NOT NULL DEFAULT 0,
    lRecargo bit NOT NULL DEFAULT 0,
    nGenePortesImporte decimal(12,2) NOT NULL DEFAULT 0,
    nReduPortesImporte decimal(12,2) NOT NULL DEFAULT 0,
    nSupRPortesImporte decimal(12,2) NOT NULL DEFAULT 0,
    nExclPortesImporte decimal(12,2) NOT NULL DEFAULT 0,
    NumCompletoRectificativa nvarchar(50) NULL,
    nGeneGtosFinImporte decimal(12,2) NOT NULL DEFAULT 0,
    nReduGtosFinImporte decimal(12,2) NOT NULL DEFAULT 0,
    nSupRGtosFinImporte decimal(12,2) NOT NULL DEFAULT 0,
    nExclGtosFinImporte decimal(12,2) NOT NULL DEFAULT 0,
    lImprimido bit NOT NULL DEFAULT 0,
    lEnviadoMail bit NOT NULL DEFAULT 0,
    NumImpresiones int NOT NULL DEFAULT 0,
    NumEnvioMail int NOT NULL DEFAULT 0,
    lRecojerenAlmacenCliente bit NOT NULL DEFAULT 0,
    IdTerceroAgenciaEnvio uniqueidentifier NULL,
    CodeGrupoRegistroNegocioGenerico nvarchar(20) NULL,
    Observaciones nvarchar(100) NULL,
    Fecha_Doc_Operacion datetime NULL,
    DeleteUser nvarchar(50) NULL,
    DeleteDate datetime NULL,
    nGeneDtoPPImporte AS (ROUND(nGeneSubtotal*nPorcDtoPP/100,2)),
    nReduDtoPPImporte AS (ROUND(nReduSubtotal*nPorcDtoPP/100,2)),
    nSupRDtoPPImporte AS (ROUND(nSupRSubtotal*nPorcDtoPP/100,2)),
    nExclDtoPPImporte AS (ROUND(nExclSubtotal*nPorcDtoPP/100,2)),
    nImporteDtoPP AS (ROUND(nGeneSubtotal*nPorcDtoPP/100,2)+ROUND(nReduSubtotal*nPorcDtoPP/100,2)+ROUND(nSupRSubtotal*nPorcDtoPP/100,2)+ROUND(nExclSubtotal*nPorcDtoPP/100,2)),
    nGeneBIImporte AS (nGeneSubtotal-ROUND(nGeneSubtotal*nPorcDtoPP/100,2)+nGenePortesImporte+nGeneGtosFinImporte),
    nReduBIImporte AS (nReduSubtotal-ROUND(nReduSubtotal*nPorcDtoPP/100,2)+nReduPortesImporte+nReduGtosFinImporte),
    nSupRBIImporte AS (nSupRSubtotal-ROUND(nSupRSubtotal*nPorcDtoPP/100,2)+nSupRPortesImporte+nSupRGtosFinImporte),
    nExclBIImporte AS (nExclSubtotal-ROUND(nExclSubtotal*nPorcDtoPP/100,2)+nExclPortesImporte+nExclGtosFinImporte),
    nGeneImporteIva AS (ROUND((nGeneSubtotal-ROUND(nGeneSubtotal*nPorcDtoPP/100,2)+nGenePortesImporte+nGeneGtosFinImporte)*nGenePorcIva/100,2)),
    nReduImporteIva AS (ROUND((nReduSubtotal-ROUND(nReduSubtotal*nPorcDtoPP/100,2)+nReduPortesImporte+nReduGtosFinImporte)*nReduPorcIva/100,2)),
    nSupRImporteIva AS (ROUND((nSupRSubtotal-ROUND(nSupRSubtotal*nPorcDtoPP/100,2)+nSupRPortesImporte+nSupRGtosFinImporte)*nSupRPorcIva/100,2)),
    nExclImporteIva AS (ROUND((nExclSubtotal-ROUND(nExclSubtotal*nPorcDtoPP/100,2)+nExclPortesImporte+nExclGtosFinImporte)*nExclPorcIva/100,2)),
    nGeneImporteRec AS (ROUND((nGeneSubtotal-ROUND(nGeneSubtotal*nPorcDtoPP/100,2)+nGenePortesImporte+nGeneGtosFinImporte)*nGenePorcRec/100,2)),
    nReduImporteRec AS (ROUND((nReduSubtotal-ROUND(nReduSubtotal*nPorcDtoPP/100,2)+nReduPortesImporte+nReduGtosFinImporte)*nReduPorcRec/100,2)),
    nSupRImporteRec AS (ROUND((nSupRSubtotal-ROUND(nSupRSubtotal*nPorcDtoPP/100,2)+nSupRPortesImporte+nSupRGtosFinImporte)*nSupRPorcRec/100,2)),
    nExclImporteRec AS (ROUND((nExclSubtotal-ROUND(nExclSubtotal*nPorcDtoPP/100,2)+nExclPortesImporte+nExclGtosFinImporte)*nExclPorcRec/100,2)),
    nImporteIRPF AS (ROUND(((nGeneSubtotal-ROUND(nGeneSubtotal*nPorcDtoPP/100,2)+nGenePortesImporte+nGeneGtosFinImporte)+(nReduSubtotal-ROUND(nReduSubtotal*nPorcDtoPP/100,2)+nReduPortesImporte+nReduGtosFinImporte)+(nSupRSubtotal-ROUND(nSupRSubtotal*nPorcDtoPP/100,2)+nSupRPortesImporte+nSupRGtosFinImporte)+(nExclSubtotal-ROUND(nExclSubtotal*nPorcDtoPP/100,2)+nExclPortesImporte+nExclGtosFinImporte))*nPorcIRPF/100,2)),
    nImporteTOTAL AS ((nGeneSubtotal-ROUND(nGeneSubtotal*nPorcDtoPP/100,2)+nGenePortesImporte+nGeneGtosFinImporte)+ROUND((nGeneSubtotal-ROUND(nGeneSubtotal*nPorcDtoPP/100,2)+nGenePortesImporte+nGeneGtosFinImporte)*nGenePorcIva/100,2)+ROUND((nGeneSubtotal-ROUND(nGeneSubtotal*nPorcDtoPP/100,2)+nGenePortesImporte+nGeneGtosFinImporte)*nGenePorcRec/100,2)+(nReduSubtotal-ROUND(nReduSubtotal*nPorcDtoPP/100,2)+nReduPortesImporte+nReduGtosFinImporte)+ROUND((nReduSubtotal-ROUND(nReduSubtotal*nPorcDtoPP/100,2)+nReduPortesImporte+nReduGtosFinImporte)*nReduPorcIva/100,2)+ROUND((nReduSubtotal-ROUND(nReduSubtotal*nPorcDtoPP/100,2)+nReduPortesImporte+nReduGtosFinImporte)*nReduPorcRec/100,2)+(nSupRSubtotal-ROUND(nSupRSubtotal*nPorcDtoPP/100,2)+nSupRPortesImporte+nSupRGtosFinImporte)+ROUND((nSupRSubtotal-ROUND(nSupRSubtotal*nPorcDtoPP/100,2)+nSupRPortesImporte+nSupRGtosFinImporte)*nSupRPorcIva/100,2)+ROUND((nSupRSubtotal-ROUND(nSupRSubtotal*nPorcDtoPP/100,2)+nSupRPortesImporte+nSupRGtosFinImporte)*nSupRPorcRec/100,2)+(nExclSubtotal-ROUND(nExclSubtotal*nPorcDtoPP/100,2)+nExclPortesImporte+nExclGtosFinImporte)+ROUND((nExclSubtotal-ROUND(nExclSubtotal*nPorcDtoPP/100,2)+nExclPortesImporte+nExclGtosFinImporte)*nExclPorcIva/100,2)+ROUND((nExclSubtotal-ROUND(nExclSubtotal*nPorcDtoPP/100,2)+nExclPortesImporte+nExclGtosFinImporte)*nExclPorcRec/100,2)-ROUND(((nGeneSubtotal-ROUND(nGeneSubtotal*nPorcDtoPP/100,2)+nGenePortesImporte+nGeneGtosFinImporte)+(nReduSubtotal-ROUND(nReduSubtotal*nPorcDtoPP/100,2)+nReduPortesImporte+nReduGtosFinImporte)+(nSupRSubtotal-ROUND(nSupRSubtotal*nPorcDtoPP/100,2)+nSupRPortesImporte+nSupRGtosFinImporte)+(nExclSubtotal-ROUND(nExclSubtotal*nPorcDtoPP/100,2)+nExclPortesImporte+nExclGtosFinImporte))*nPorcIRPF/100,2))
)
GO

-- TDocumentos_ALC_Cab: purchase delivery notes.
CREATE TABLE TDocumentos_ALC_Cab (
    DocId bigint NOT NULL PRIMARY KEY,
    ApplicationCode nvarchar(20) NOT NULL,
    BussinessCode nvarchar(20) NOT NULL,
    DelegacionCode nvarchar(20) NOT NULL,
    EjercicioCode nvarchar(20) NOT NULL,
    SerieCode nvarchar(20) NOT NULL,
    PerCode int NOT NULL DEFAULT 0,
    NumeroDoc nvarchar(20) NOT NULL,
    NumeroDoc_FC nvarchar(20) NULL,
    Fecha_Doc_FC datetime NULL,
    Fecha_Doc datetime NOT NULL,
    Fecha_Doc_Contabilizado datetime NULL,
    Fecha_Doc_Rectificativa datetime NULL,
    Fecha_Doc_Entrega datetime NULL,
    IdTercero_Old int NOT NULL DEFAULT 0,
    IdTercero uniqueidentifier NULL,
    DNI_CIF nvarchar(20) NULL,
    Name nvarchar(50) NULL DEFAULT '',
    Direccion nvarchar(80) NULL DEFAULT '',
    CodPostal nvarchar(6) NULL DEFAULT '',
    Province nvarchar(50) NULL DEFAULT '',
    Poblation nvarchar(50) NULL DEFAULT '',
    Telefono nvarchar(20) NULL,
    Movil nvarchar(20) NULL,
    Email nvarchar(50) NULL,
    CodeFPago nvarchar(20) NULL,
    nPorcDtoLinea decimal(5,2) NOT NULL DEFAULT 0,
    nPorcDtoPP decimal(5,2) NOT NULL DEFAULT 0,
    nGeneSubtotal decimal(12,2) NOT NULL DEFAULT 0,
    nReduSubtotal decimal(12,2) NOT NULL DEFAULT 0,
    nSupRSubtotal decimal(12,2) NOT NULL DEFAULT 0,
    nExclSubtotal decimal(12,2) NOT NULL DEFAULT 0,
    nGeneTipo nvarchar(max) NULL DEFAULT 'General',
    nReduTipo nvarchar(max) NULL DEFAULT 'Reducido',
    nSupRTipo nvarchar(max) NULL DEFAULT 'Super Reducido',
    nExclTipo nvarchar(max) NULL DEFAULT 'Excluido',
    nGenePorcIva decimal(5,2) NOT NULL DEFAULT 0,
    nReduPorcIva decimal(5,2) NOT NULL DEFAULT 0,
    nSupRPorcIva decimal(5,2) NOT NULL DEFAULT 0,
    nExclPorcIva decimal(5,2) NOT NULL DEFAULT 0,
    nGenePorcRec decimal(5,2) NOT NULL DEFAULT 0,
    nReduPorcRec decimal(5,2) NOT NULL DEFAULT 0,
    nSupRPorcRec decimal(5,2) NOT NULL DEFAULT 0,
    nExclPorcRec decimal(5,2) NOT NULL DEFAULT 0,
    nPorcIRPF decimal(5,2) NOT NULL DEFAULT 0,
    nImportePagado decimal(12,2) NOT NULL DEFAULT 0,
    lRectificativa bit NOT NULL DEFAULT 0,
    DocId_Rectificativa bigint NOT NULL DEFAULT 0,
    lCobrado bit NOT NULL DEFAULT 0,
    lContabilizado bit NOT NULL DEFAULT 0,
    ApunteId bigint NOT NULL DEFAULT 0,
    lCerrado bit NOT NULL DEFAULT 0,
    IsActive bit NOT NULL DEFAULT 1,
    CreateUser nvarchar(50) NOT NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    ModifyUser nvarchar(50) NULL,
    ModifyDate datetime NULL,
    TipoDocCode nvarchar(20) NULL,
    lExtranjero bit NOT NULL DEFAULT 0,
    lRecargo bit NOT NULL DEFAULT 0,
    nGenePortesImporte decimal(12,2) NOT NULL DEFAULT 0,
    nReduPortesImporte decimal(12,2) NOT NULL DEFAULT 0,
    nSupRPortesImporte decimal(12,2) NOT NULL DEFAULT 0,
    nExclPortesImporte decimal(12,2) NOT NULL DEFAULT 0,
    NumCompletoRectificativa nvarchar(50) NULL,
    nGeneGtosFinImporte decimal(12,2) NOT NULL DEFAULT 0,
    nReduGtosFinImporte decimal(12,2) NOT NULL DEFAULT 0,
    nSupRGtosFinImporte decimal(12,2) NOT NULL DEFAULT 0,
    nExclGtosFinImporte decimal(12,2) NOT NULL DEFAULT 0,
    lImprimido bit NOT NULL DEFAULT 0,
    lEnviadoMail bit NOT NULL DEFAULT 0,
    NumImpresiones int NOT NULL DEFAULT 0,
    NumEnvioMail int NOT NULL DEFAULT 0,
    lRecojerenAlmacenCliente bit NOT NULL DEFAULT 0,
    IdTerceroAgenciaEnvio uniqueidentifier NULL,
    CodeGrupoRegistroNegocioGenerico nvarchar(20) NULL,
    CodePartida nvarchar(50) NULL,
    Observaciones nvarchar(100) NULL,
    Fecha_Doc_Operacion datetime NULL,
    DeleteUser nvarchar(50) NULL,
    DeleteDate datetime NULL,
    nGeneDtoPPImporte AS (ROUND(nGeneSubtotal*nPorcDtoPP/100,2)),
    nReduDtoPPImporte AS (ROUND(nReduSubtotal*nPorcDtoPP/100,2)),
    nSupRDtoPPImporte AS (ROUND(nSupRSubtotal*nPorcDtoPP/100,2)),
    nExclDtoPPImporte AS (ROUND(nExclSubtotal*nPorcDtoPP/100,2)),
    nImporteDtoPP AS (ROUND(nGeneSubtotal*nPorcDtoPP/100,2)+ROUND(nReduSubtotal*nPorcDtoPP/100,2)+ROUND(nSupRSubtotal*nPorcDtoPP/100,2)+ROUND(nExclSubtotal*nPorcDtoPP/100,2)),
    nGeneBIImporte AS (nGeneSubtotal-ROUND(nGeneSubtotal*nPorcDtoPP/100,2)+nGenePortesImporte+nGeneGtosFinImporte),
    nReduBIImporte AS (nReduSubtotal-ROUND(nReduSubtotal*nPorcDtoPP/100,2)+nReduPortesImporte+nReduGtosFinImporte),
    nSupRBIImporte AS (nSupRSubtotal-ROUND(nSupRSubtotal*nPorcDtoPP/100,2)+nSupRPortesImporte+nSupRGtosFinImporte),
    nExclBIImporte AS (nExclSubtotal-ROUND(nExclSubtotal*nPorcDtoPP/100,2)+nExclPortesImporte+nExclGtosFinImporte),
    nGeneImporteIva AS (ROUND((nGeneSubtotal-ROUND(nGeneSubtotal*nPorcDtoPP/100,2)+nGenePortesImporte+nGeneGtosFinImporte)*nGenePorcIva/100,2)),
    nReduImporteIva AS (ROUND((nReduSubtotal-ROUND(nReduSubtotal*nPorcDtoPP/100,2)+nReduPortesImporte+nReduGtosFinImporte)*nReduPorcIva/100,2)),
    nSupRImporteIva AS (ROUND((nSupRSubtotal-ROUND(nSupRSubtotal*nPorcDtoPP/100,2)+nSupRPortesImporte+nSupRGtosFinImporte)*nSupRPorcIva/100,2)),
    nExclImporteIva AS (ROUND((nExclSubtotal-ROUND(nExclSubtotal*nPorcDtoPP/100,2)+nExclPortesImporte+nExclGtosFinImporte)*nExclPorcIva/100,2)),
    nGeneImporteRec AS (ROUND((nGeneSubtotal-ROUND(nGeneSubtotal*nPorcDtoPP/100,2)+nGenePortesImporte+nGeneGtosFinImporte)*nGenePorcRec/100,2)),
    nReduImporteRec AS (ROUND((nReduSubtotal-ROUND(nReduSubtotal*nPorcDtoPP/100,2)+nReduPortesImporte+nReduGtosFinImporte)*nReduPorcRec/100,2)),
    nSupRImporteRec AS (ROUND((nSupRSubtotal-ROUND(nSupRSubtotal*nPorcDtoPP/100,2)+nSupRPortesImporte+nSupRGtosFinImporte)*nSupRPorcRec/100,2)),
    nExclImporteRec AS (ROUND((nExclSubtotal-ROUND(nExclSubtotal*nPorcDtoPP/100,2)+nExclPortesImporte+nExclGtosFinImporte)*nExclPorcRec/100,2)),
    nImporteIRPF AS (ROUND(((nGeneSubtotal-ROUND(nGeneSubtotal*nPorcDtoPP/100,2)+nGenePortesImporte+nGeneGtosFinImporte)+(nReduSubtotal-ROUND(nReduSubtotal*nPorcDtoPP/100,2)+nReduPortesImporte+nReduGtosFinImporte)+(nSupRSubtotal-ROUND(nSupRSubtotal*nPorcDtoPP/100,2)+nSupRPortesImporte+nSupRGtosFinImporte)+(nExclSubtotal-ROUND(nExclSubtotal*nPorcDtoPP/100,2)+nExclPortesImporte+nExclGtosFinImporte))*nPorcIRPF/100,2)),
    nImporteTOTAL AS ((nGeneSubtotal-ROUND(nGeneSubtotal*nPorcDtoPP/100,2)+nGenePortesImporte+nGeneGtosFinImporte)+ROUND((nGeneSubtotal-ROUND(nGeneSubtotal*nPorcDtoPP/100,2)+nGenePortesImporte+nGeneGtosFinImporte)*nGenePorcIva/100,2)+ROUND((nGeneSubtotal-ROUND(nGeneSubtotal*nPorcDtoPP/100,2)+nGenePortesImporte+nGeneGtosFinImporte)*nGenePorcRec/100,2)+(nReduSubtotal-ROUND(nReduSubtotal*nPorcDtoPP/100,2)+nReduPortesImporte+nReduGtosFinImporte)+ROUND((nReduSubtotal-ROUND(nReduSubtotal*nPorcDtoPP/100,2)+nReduPortesImporte+nReduGtosFinImporte)*nReduPorcIva/100,2)+ROUND((nReduSubtotal-ROUND(nReduSubtotal*nPorcDtoPP/100,2)+nReduPortesImporte+nReduGtosFinImporte)*nReduPorcRec/100,2)+(nSupRSubtotal-ROUND(nSupRSubtotal*nPorcDtoPP/100,2)+nSupRPortesImporte+nSupRGtosFinImporte)+ROUND((nSupRSubtotal-ROUND(nSupRSubtotal*nPorcDtoPP/100,2)+nSupRPortesImporte+nSupRGtosFinImporte)*nSupRPorcIva/100,2)+ROUND((nSupRSubtotal-ROUND(nSupRSubtotal*nPorcDtoPP/100,2)+nSupRPortesImporte+nSupRGtosFinImporte)*nSupRPorcRec/100,2)+(nExclSubtotal-ROUND(nExclSubtotal*nPorcDtoPP/100,2)+nExclPortesImporte+nExclGtosFinImporte)+ROUND((nExclSubtotal-ROUND(nExclSubtotal*nPorcDtoPP/100,2)+nExclPortesImporte+nExclGtosFinImporte)*nExclPorcIva/100,2)+ROUND((nExclSubtotal-ROUND(nExclSubtotal*nPorcDtoPP/100,2)+nExclPortesImporte+nExclGtosFinImporte)*nExclPorcRec/100,2)-ROUND(((nGeneSubtotal-ROUND(nGeneSubtotal*nPorcDtoPP/100,2)+nGenePortesImporte+nGeneGtosFinImporte)+(nReduSubtotal-ROUND(nReduSubtotal*nPorcDtoPP/100,2)+nReduPortesImporte+nReduGtosFinImporte)+(nSupRSubtotal-ROUND(nSupRSubtotal*nPorcDtoPP/100,2)+nSupRPortesImporte+nSupRGtosFinImporte)+(nExclSubtotal-ROUND(nExclSubtotal*nPorcDtoPP/100,2)+nExclPortesImporte+nExclGtosFinImporte))*nPorcIRPF/100,2))
)
GO

-- TDocumentos_FAV_Cab: sales invoices.
CREATE TABLE TDocumentos_FAV_Cab (
    DocId bigint NOT NULL PRIMARY KEY,
    ApplicationCode nvarchar(20) NOT NULL,
    BussinessCode nvarchar(20) NOT NULL,
    DelegacionCode nvarchar(20) NOT NULL,
    EjercicioCode nvarchar(20) NOT NULL,
    SerieCode nvarchar(20) NOT NULL,
    PerCode int NOT NULL DEFAULT 0,
    NumeroDoc nvarchar(20) NOT NULL,
    NumeroDoc_FC nvarchar(20) NULL,
    Fecha_Doc_FC datetime NULL,
    Fecha_Doc datetime NOT NULL,
    Fecha_Doc_Contabilizado datetime NULL,
    Fecha_Doc_Rectificativa datetime NULL,
    Fecha_Doc_Entrega datetime NULL,
    IdTercero_Old int NOT NULL DEFAULT 0,
    IdTercero uniqueidentifier NULL,
    DNI_CIF nvarchar(20) NULL,
    Name nvarchar(50) NULL DEFAULT '',
    Direccion nvarchar(80) NULL DEFAULT '',
    CodPostal nvarchar(6) NULL DEFAULT '',
    Province nvarchar(50) NULL DEFAULT '',
    Poblation nvarchar(50) NULL DEFAULT '',
    Telefono nvarchar(20) NULL,
    Movil nvarchar(20) NULL,
    Email nvarchar(50) NULL,
    CodeFPago nvarchar(20) NULL,
    nPorcDtoLinea decimal(5,2) NOT NULL DEFAULT 0,
    nPorcDtoPP decimal(5,2) NOT NULL DEFAULT 0,
    nGeneSubtotal decimal(12,2) NOT NULL DEFAULT 0,
    nReduSubtotal decimal(12,2) NOT NULL DEFAULT 0,
    nSupRSubtotal decimal(12,2) NOT NULL DEFAULT 0,
    nExclSubtotal decimal(12,2) NOT NULL DEFAULT 0,
    nGeneTipo nvarchar(max) NULL DEFAULT 'General',
    nReduTipo nvarchar(max) NULL DEFAULT 'Reducido',
    nSupRTipo nvarchar(max) NULL DEFAULT 'Super Reducido',
    nExclTipo nvarchar(max) NULL DEFAULT 'Excluido',
    nGenePorcIva decimal(5,2) NOT NULL DEFAULT 0,
    nReduPorcIva decimal(5,2) NOT NULL DEFAULT 0,
    nSupRPorcIva decimal(5,2) NOT NULL DEFAULT 0,
    nExclPorcIva decimal(5,2) NOT NULL DEFAULT 0,
    nGenePorcRec decimal(5,2) NOT NULL DEFAULT 0,
    nReduPorcRec decimal(5,2) NOT NULL DEFAULT 0,
    nSupRPorcRec decimal(5,2) NOT NULL DEFAULT 0,
    nExclPorcRec decimal(5,2) NOT NULL DEFAULT 0,
    nPorcIRPF decimal(5,2) NOT NULL DEFAULT 0,
    nImportePagado decimal(12,2) NOT NULL DEFAULT 0,
    lRectificativa bit NOT NULL DEFAULT 0,
    DocId_Rectificativa bigint NOT NULL DEFAULT 0,
    lCobrado bit NOT NULL DEFAULT 0,
    lContabilizado bit NOT NULL DEFAULT 0,
    ApunteId bigint NOT NULL DEFAULT 0,
    lCerrado bit NOT NULL DEFAULT 0,
    IsActive bit NOT NULL DEFAULT 1,
    CreateUser nvarchar(50) NOT NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    ModifyUser nvarchar(50) NULL,
    ModifyDate datetime NULL,
    TipoDocCode nvarchar(20) NULL,
    lExtranjero bit NOT NULL DEFAULT 0,
    lRecargo bit NOT NULL DEFAULT 0,
    nGenePortesImporte decimal(12,2) NOT NULL DEFAULT 0,
    nReduPortesImporte decimal(12,2) NOT NULL DEFAULT 0,
    nSupRPortesImporte decimal(12,2) NOT NULL DEFAULT 0,
    nExclPortesImporte decimal(12,2) NOT NULL DEFAULT 0,
    NumCompletoRectificativa nvarchar(50) NULL,
    nGeneGtosFinImporte decimal(12,2) NOT NULL DEFAULT 0,
    nReduGtosFinImporte decimal(12,2) NOT NULL DEFAULT 0,
    nSupRGtosFinImporte decimal(12,2) NOT NULL DEFAULT 0,
    nExclGtosFinImporte decimal(12,2) NOT NULL DEFAULT 0,
    lImprimido bit NOT NULL DEFAULT 0,
    lEnviadoMail bit NOT NULL DEFAULT 0,
    NumImpresiones int NOT NULL DEFAULT 0,
    NumEnvioMail int NOT NULL DEFAULT 0,
    lRecojerenAlmacenCliente bit NOT NULL DEFAULT 0,
    IdTerceroAgenciaEnvio uniqueidentifier NULL,
    CodeGrupoRegistroNegocioGenerico nvarchar(20) NULL,
    lFacturaSimplificada bit NOT NULL DEFAULT 0,
    Observaciones nvarchar(100) NULL,
    Fecha_Doc_Operacion datetime NULL,
    DeleteUser nvarchar(50) NULL,
    DeleteDate datetime NULL,
    nGeneDtoPPImporte AS (ROUND(nGeneSubtotal*nPorcDtoPP/100,2)),
    nReduDtoPPImporte AS (ROUND(nReduSubtotal*nPorcDtoPP/100,2)),
    nSupRDtoPPImporte AS (ROUND(nSupRSubtotal*nPorcDtoPP/100,2)),
    nExclDtoPPImporte AS (ROUND(nExclSubtotal*nPorcDtoPP/100,2)),
    nImporteDtoPP AS (ROUND(nGeneSubtotal*nPorcDtoPP/100,2)+ROUND(nReduSubtotal*nPorcDtoPP/100,2)+ROUND(nSupRSubtotal*nPorcDtoPP/100,2)+ROUND(nExclSubtotal*nPorcDtoPP/100,2)),
    nGeneBIImporte AS (nGeneSubtotal-ROUND(nGeneSubtotal*nPorcDtoPP/100,2)+nGenePortesImporte+nGeneGtosFinImporte),
    nReduBIImporte AS (nReduSubtotal-ROUND(nReduSubtotal*nPorcDtoPP/100,2)+nReduPortesImporte+nReduGtosFinImporte),
    nSupRBIImporte AS (nSupRSubtotal-ROUND(nSupRSubtotal*nPorcDtoPP/100,2)+nSupRPortesImporte+nSupRGtosFinImporte),
    nExclBIImporte AS (nExclSubtotal-ROUND(nExclSubtotal*nPorcDtoPP/100,2)+nExclPortesImporte+nExclGtosFinImporte),
    nGeneImporteIva AS (ROUND((nGeneSubtotal-ROUND(nGeneSubtotal*nPorcDtoPP/100,2)+nGenePortesImporte+nGeneGtosFinImporte)*nGenePorcIva/100,2)),
    nReduImporteIva AS (ROUND((nReduSubtotal-ROUND(nReduSubtotal*nPorcDtoPP/100,2)+nReduPortesImporte+nReduGtosFinImporte)*nReduPorcIva/100,2)),
    nSupRImporteIva AS (ROUND((nSupRSubtotal-ROUND(nSupRSubtotal*nPorcDtoPP/100,2)+nSupRPortesImporte+nSupRGtosFinImporte)*nSupRPorcIva/100,2)),
    nExclImporteIva AS (ROUND((nExclSubtotal-ROUND(nExclSubtotal*nPorcDtoPP/100,2)+nExclPortesImporte+nExclGtosFinImporte)*nExclPorcIva/100,2)),
    nGeneImporteRec AS (ROUND((nGeneSubtotal-ROUND(nGeneSubtotal*nPorcDtoPP/100,2)+nGenePortesImporte+nGeneGtosFinImporte)*nGenePorcRec/100,2)),
    nReduImporteRec AS (ROUND((nReduSubtotal-ROUND(nReduSubtotal*nPorcDtoPP/100,2)+nReduPortesImporte+nReduGtosFinImporte)*nReduPorcRec/100,2)),
    nSupRImporteRec AS (ROUND((nSupRSubtotal-ROUND(nSupRSubtotal*nPorcDtoPP/100,2)+nSupRPortesImporte+nSupRGtosFinImporte)*nSupRPorcRec/100,2)),
    nExclImporteRec AS (ROUND((nExclSubtotal-ROUND(nExclSubtotal*nPorcDtoPP/100,2)+nExclPortesImporte+nExclGtosFinImporte)*nExclPorcRec/100,2)),
    nImporteIRPF AS (ROUND(((nGeneSubtotal-ROUND(nGeneSubtotal*nPorcDtoPP/100,2)+nGenePortesImporte+nGeneGtosFinImporte)+(nReduSubtotal-ROUND(nReduSubtotal*nPorcDtoPP/100,2)+nReduPortesImporte+nReduGtosFinImporte)+(nSupRSubtotal-ROUND(nSupRSubtotal*nPorcDtoPP/100,2)+nSupRPortesImporte+nSupRGtosFinImporte)+(nExclSubtotal-ROUND(nExclSubtotal*nPorcDtoPP/100,2)+nExclPortesImporte+nExclGtosFinImporte))*nPorcIRPF/100,2)),
    nImporteTOTAL AS ((nGeneSubtotal-ROUND(nGeneSubtotal*nPorcDtoPP/100,2)+nGenePortesImporte+nGeneGtosFinImporte)+ROUND((nGeneSubtotal-ROUND(nGeneSubtotal*nPorcDtoPP/100,2)+nGenePortesImporte+nGeneGtosFinImporte)*nGenePorcIva/100,2)+ROUND((nGeneSubtotal-ROUND(nGeneSubtotal*nPorcDtoPP/100,2)+nGenePortesImporte+nGeneGtosFinImporte)*nGenePorcRec/100,2)+(nReduSubtotal-ROUND(nReduSubtotal*nPorcDtoPP/100,2)+nReduPortesImporte+nReduGtosFinImporte)+ROUND((nReduSubtotal-ROUND(nReduSubtotal*nPorcDtoPP/100,2)+nReduPortesImporte+nReduGtosFinImporte)*nReduPorcIva/100,2)+ROUND((nReduSubtotal-ROUND(nReduSubtotal*nPorcDtoPP/100,2)+nReduPortesImporte+nReduGtosFinImporte)*nReduPorcRec/100,2)+(nSupRSubtotal-ROUND(nSupRSubtotal*nPorcDtoPP/100,2)+nSupRPortesImporte+nSupRGtosFinImporte)+ROUND((nSupRSubtotal-ROUND(nSupRSubtotal*nPorcDtoPP/100,2)+nSupRPortesImporte+nSupRGtosFinImporte)*nSupRPorcIva/100,2)+ROUND((nSupRSubtotal-ROUND(nSupRSubtotal*nPorcDtoPP/100,2)+nSupRPortesImporte+nSupRGtosFinImporte)*nSupRPorcRec/100,2)+(nExclSubtotal-ROUND(nExclSubtotal*nPorcDtoPP/100,2)+nExclPortesImporte+nExclGtosFinImporte)+ROUND((nExclSubtotal-ROUND(nExclSubtotal*nPorcDtoPP/100,2)+nExclPortesImporte+nExclGtosFinImporte)*nExclPorcIva/100,2)+ROUND((nExclSubtotal-ROUND(nExclSubtotal*nPorcDtoPP/100,2)+nExclPortesImporte+nExclGtosFinImporte)*nExclPorcRec/100,2)-ROUND(((nGeneSubtotal-ROUND(nGeneSubtotal*nPorcDtoPP/100,2)+nGenePortesImporte+nGeneGtosFinImporte)+(nReduSubtotal-ROUND(nReduSubtotal*nPorcDtoPP/100,2)+nReduPortesImporte+nReduGtosFinImporte)+(nSupRSubtotal-ROUND(nSupRSubtotal*nPorcDtoPP/100,2)+nSupRPortesImporte+nSupRGtosFinImporte)+(nExclSubtotal-ROUND(nExclSubtotal*nPorcDtoPP/100,2)+nExclPortesImporte+nExclGtosFinImporte))*nPorcIRPF/100,2))
)
GO

-- TDocumentos_FAC_Cab: purchase invoices.
CREATE TABLE TDocumentos_FAC_Cab (
    DocId bigint NOT NULL PRIMARY KEY,
    ApplicationCode nvarchar(20) NOT NULL,
    BussinessCode nvarchar(20) NOT NULL,
    DelegacionCode nvarchar(20) NOT NULL,
    EjercicioCode nvarchar(20) NOT NULL,
    SerieCode nvarchar(20) NOT NULL,
    PerCode int NOT NULL DEFAULT 0,
    NumeroDoc nvarchar(20) NOT NULL,
    NumeroDoc_FC nvarchar(20) NULL,
    Fecha_Doc_FC datetime NULL,
    Fecha_Doc datetime NOT NULL,
    Fecha_Doc_Contabilizado datetime NULL,
    Fecha_Doc_Rectificativa datetime NULL,
    Fecha_Doc_Entrega datetime NULL,
    IdTercero_Old int NOT NULL DEFAULT 0,
    IdTercero uniqueidentifier NULL,
    DNI_CIF nvarchar(20) NULL,
    Name nvarchar(50) NULL DEFAULT '',
    Direccion nvarchar(80) NULL DEFAULT '',
    CodPostal nvarchar(6) NULL DEFAULT '',
    Province nvarchar(50) NULL DEFAULT '',
    Poblation nvarchar(50) NULL DEFAULT '',
    Telefono nvarchar(20) NULL,
    Movil nvarchar(20) NULL,
    Email nvarchar(50) NULL,
    CodeFPago nvarchar(20) NULL,
    nPorcDtoLinea decimal(5,2) NOT NULL DEFAULT 0,
    nPorcDtoPP decimal(5,2) NOT NULL DEFAULT 0,
    nGeneSubtotal decimal(12,2) NOT NULL DEFAULT 0,
    nReduSubtotal decimal(12,2) NOT NULL DEFAULT 0,
    nSupRSubtotal decimal(12,2) NOT NULL DEFAULT 0,
    nExclSubtotal decimal(12,2) NOT NULL DEFAULT 0,
    nGeneTipo nvarchar(max) NULL DEFAULT 'General',
    nReduTipo nvarchar(max) NULL DEFAULT 'Reducido',
    nSupRTipo nvarchar(max) NULL DEFAULT 'Super Reducido',
    nExclTipo nvarchar(max) NULL DEFAULT 'Excluido',
    nGenePorcIva decimal(5,2) NOT NULL DEFAULT 0,
    nReduPorcIva decimal(5,2) NOT NULL DEFAULT 0,
    nSupRPorcIva decimal(5,2) NOT NULL DEFAULT 0,
    nExclPorcIva decimal(5,2) NOT NULL DEFAULT 0,
    nGenePorcRec decimal(5,2) NOT NULL DEFAULT 0,
    nReduPorcRec decimal(5,2) NOT NULL DEFAULT 0,
    nSupRPorcRec decimal(5,2) NOT NULL DEFAULT 0,
    nExclPorcRec decimal(5,2) NOT NULL DEFAULT 0,
    nPorcIRPF decimal(5,2) NOT NULL DEFAULT 0,
    nImportePagado decimal(12,2) NOT NULL DEFAULT 0,
    lRectificativa bit NOT NULL DEFAULT 0,
    DocId_Rectificativa bigint NOT NULL DEFAULT 0,
    lCobrado bit NOT NULL DEFAULT 0,
    lContabilizado bit NOT NULL DEFAULT 0,
    ApunteId bigint NOT NULL DEFAULT 0,
    lCerrado bit NOT NULL DEFAULT 0,
    IsActive bit NOT NULL DEFAULT 1,
    CreateUser nvarchar(50) NOT NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    ModifyUser nvarchar(50) NULL,
    ModifyDate datetime NULL,
    TipoDocCode nvarchar(20) NULL,
    lExtranjero bit NOT NULL DEFAULT 0,
    lRecargo bit NOT NULL DEFAULT 0,
    nGenePortesImporte decimal(12,2) NOT NULL DEFAULT 0,
    nReduPortesImporte decimal(12,2) NOT NULL DEFAULT 0,
    nSupRPortesImporte decimal(12,2) NOT NULL DEFAULT 0,
    nExclPortesImporte decimal(12,2) NOT NULL DEFAULT 0,
    NumCompletoRectificativa nvarchar(50) NULL,
    nGeneGtosFinImporte decimal(12,2) NOT NULL DEFAULT 0,
    nReduGtosFinImporte decimal(12,2) NOT NULL DEFAULT 0,
    nSupRGtosFinImporte decimal(12,2) NOT NULL DEFAULT 0,
    nExclGtosFinImporte decimal(12,2) NOT NULL DEFAULT 0,
    lImprimido bit NOT NULL DEFAULT 0,
    lEnviadoMail bit NOT NULL DEFAULT 0,
    NumImpresiones int NOT NULL DEFAULT 0,
    NumEnvioMail int NOT NULL DEFAULT 0,
    lRecojerenAlmacenCliente bit NOT NULL DEFAULT 0,
    IdTerceroAgenciaEnvio uniqueidentifier NULL,
    CodeGrupoRegistroNegocioGenerico nvarchar(20) NULL,
    CodePartida nvarchar(50) NULL,
    Observaciones nvarchar(100) NULL,
    Fecha_Doc_Operacion datetime NULL,
    DeleteUser nvarchar(50) NULL,
    DeleteDate datetime NULL,
    nGeneDtoPPImporte AS (ROUND(nGeneSubtotal*nPorcDtoPP/100,2)),
    nReduDtoPPImporte AS (ROUND(nReduSubtotal*nPorcDtoPP/100,2)),
    nSupRDtoPPImporte AS (ROUND(nSupRSubtotal*nPorcDtoPP/100,2)),
    nExclDtoPPImporte AS (ROUND(nExclSubtotal*nPorcDtoPP/100,2)),
    nImporteDtoPP AS (ROUND(nGeneSubtotal*nPorcDtoPP/100,2)+ROUND(nReduSubtotal*nPorcDtoPP/100,2)+ROUND(nSupRSubtotal*nPorcDtoPP/100,2)+ROUND(nExclSubtotal*nPorcDtoPP/100,2)),
    nGeneBIImporte AS (nGeneSubtotal-ROUND(nGeneSubtotal*nPorcDtoPP/100,2)+nGenePortesImporte+nGeneGtosFinImporte),
    nReduBIImporte AS (nReduSubtotal-ROUND(nReduSubtotal*nPorcDtoPP/100,2)+nReduPortesImporte+nReduGtosFinImporte),
    nSupRBIImporte AS (nSupRSubtotal-ROUND(nSupRSubtotal*nPorcDtoPP/100,2)+nSupRPortesImporte+nSupRGtosFinImporte),
    nExclBIImporte AS (nExclSubtotal-ROUND(nExclSubtotal*nPorcDtoPP/100,2)+nExclPortesImporte+nExclGtosFinImporte),
    nGeneImporteIva AS (ROUND((nGeneSubtotal-ROUND(nGeneSubtotal*nPorcDtoPP/100,2)+nGenePortesImporte+nGeneGtosFinImporte)*nGenePorcIva/100,2)),
    nReduImporteIva AS (ROUND((nReduSubtotal-ROUND(nReduSubtotal*nPorcDtoPP/100,2)+nReduPortesImporte+nReduGtosFinImporte)*nReduPorcIva/100,2)),
    nSupRImporteIva AS (ROUND((nSupRSubtotal-ROUND(nSupRSubtotal*nPorcDtoPP/100,2)+nSupRPortesImporte+nSupRGtosFinImporte)*nSupRPorcIva/100,2)),
    nExclImporteIva AS (ROUND((nExclSubtotal-ROUND(nExclSubtotal*nPorcDtoPP/100,2)+nExclPortesImporte+nExclGtosFinImporte)*nExclPorcIva/100,2)),
    nGeneImporteRec AS (ROUND((nGeneSubtotal-ROUND(nGeneSubtotal*nPorcDtoPP/100,2)+nGenePortesImporte+nGeneGtosFinImporte)*nGenePorcRec/100,2)),
    nReduImporteRec AS (ROUND((nReduSubtotal-ROUND(nReduSubtotal*nPorcDtoPP/100,2)+nReduPortesImporte+nReduGtosFinImporte)*nReduPorcRec/100,2)),
    nSupRImporteRec AS (ROUND((nSupRSubtotal-ROUND(nSupRSubtotal*nPorcDtoPP/100,2)+nSupRPortesImporte+nSupRGtosFinImporte)*nSupRPorcRec/100,2)),
    nExclImporteRec AS (ROUND((nExclSubtotal-ROUND(nExclSubtotal*nPorcDtoPP/100,2)+nExclPortesImporte+nExclGtosFinImporte)*nExclPorcRec/100,2)),
    nImporteIRPF AS (ROUND(((nGeneSubtotal-ROUND(nGeneSubtotal*nPorcDtoPP/100,2)+nGenePortesImporte+nGeneGtosFinImporte)+(nReduSubtotal-ROUND(nReduSubtotal*nPorcDtoPP/100,2)+nReduPortesImporte+nReduGtosFinImporte)+(nSupRSubtotal-ROUND(nSupRSubtotal*nPorcDtoPP/100,2)+nSupRPortesImporte+nSupRGtosFinImporte)+(nExclSubtotal-ROUND(nExclSubtotal*nPorcDtoPP/100,2)+nExclPortesImporte+nExclGtosFinImporte))*nPorcIRPF/100,2)),
    nImporteTOTAL AS ((nGeneSubtotal-ROUND(nGeneSubtotal*nPorcDtoPP/100,2)+nGenePortesImporte+nGeneGtosFinImporte)+ROUND((nGeneSubtotal-ROUND(nGeneSubtotal*nPorcDtoPP/100,2)+nGenePortesImporte+nGeneGtosFinImporte)*nGenePorcIva/100,2)+ROUND((nGeneSubtotal-ROUND(nGeneSubtotal*nPorcDtoPP/100,2)+nGenePortesImporte+nGeneGtosFinImporte)*nGenePorcRec/100,2)+(nReduSubtotal-ROUND(nReduSubtotal*nPorcDtoPP/100,2)+nReduPortesImporte+nReduGtosFinImporte)+ROUND((nReduSubtotal-ROUND(nReduSubtotal*nPorcDtoPP/100,2)+nReduPortesImporte+nReduGtosFinImporte)*nReduPorcIva/100,2)+ROUND((nReduSubtotal-ROUND(nReduSubtotal*nPorcDtoPP/100,2)+nReduPortesImporte+nReduGtosFinImporte)*nReduPorcRec/100,2)+(nSupRSubtotal-ROUND(nSupRSubtotal*nPorcDtoPP/100,2)+nSupRPortesImporte+nSupRGtosFinImporte)+ROUND((nSupRSubtotal-ROUND(nSupRSubtotal*nPorcDtoPP/100,2)+nSupRPortesImporte+nSupRGtosFinImporte)*nSupRPorcIva/100,2)+ROUND((nSupRSubtotal-ROUND(nSupRSubtotal*nPorcDtoPP/100,2)+nSupRPortesImporte+nSupRGtosFinImporte)*nSupRPorcRec/100,2)+(nExclSubtotal-ROUND(nExclSubtotal*nPorcDtoPP/100,2)+nExclPortesImporte+nExclGtosFinImporte)+ROUND((nExclSubtotal-ROUND(nExclSubtotal*nPorcDtoPP/100,2)+nExclPortesImporte+nExclGtosFinImporte)*nExclPorcIva/100,2)+ROUND((nExclSubtotal-ROUND(nExclSubtotal*nPorcDtoPP/100,2)+nExclPortesImporte+nExclGtosFinImporte)*nExclPorcRec/100,2)-ROUND(((nGeneSubtotal-ROUND(nGeneSubtotal*nPorcDtoPP/100,2)+nGenePortesImporte+nGeneGtosFinImporte)+(nReduSubtotal-ROUND(nReduSubtotal*nPorcDtoPP/100,2)+nReduPortesImporte+nReduGtosFinImporte)+(nSupRSubtotal-ROUND(nSupRSubtotal*nPorcDtoPP/100,2)+nSupRPortesImporte+nSupRGtosFinImporte)+(nExclSubtotal-ROUND(nExclSubtotal*nPorcDtoPP/100,2)+nExclPortesImporte+nExclGtosFinImporte))*nPorcIRPF/100,2))
)
GO

-- Document lines, one table per kind. The stored columns stand in the physical order the
-- positional "INSERT INTO <lines> SELECT ..." statements of TFacturasRepository.AlbaranesYVerifactu.cs and .FacturarYPedidos.cs need
-- (invoice lines copied from delivery-note lines, order lines from quote lines): AgrupAlbaran is the
-- seventh column, which receives their 'Albarán nº: ...' / 'Presupuesto nº: ...' text; after
-- DescripcionAmpliada comes the DocId of the source document (DocId_Albaran on invoice lines, which
-- the SQL reads; DocId_Presupuesto on order lines; DocId_Pedido on delivery-note lines, where a
-- sales note line served from an order keeps the Id of the order line it serves), then
-- PrecioCosteMedio, UltimoCoste, on quote and order lines Fecha_Doc_Entrega and Fecha_Doc_Entregado,
-- and CodePartida. The amounts the SQL reads follow as computed columns, so every line, however it
-- is written, has them from its own quantity, price, discount and rates: gross, discount, net, VAT,
-- surcharge and total. An INSERT without a column list skips computed columns on SQL Server and on
-- SQLite alike.
-- TDocumentos_PRV_Lineas: lines of the quotes to customers.
CREATE TABLE TDocumentos_PRV_Lineas (
    Id bigint NOT NULL PRIMARY KEY,
    DocId bigint NOT NULL,
    ApplicationCode nvarchar(20) NULL,
    BussinessCode nvarchar(20) NULL,
    CodeAlmacen nvarchar(20) NULL,
    CodeProyecto nvarchar(20) NULL,
    AgrupAlbaran nvarchar(250) NULL,
    CodeArticulo nvarchar(20) NULL,
    Descripcion nvarchar(100) NULL,
    Observaciones nvarchar(250) NULL,
    nCantidad decimal(12,2) NOT NULL DEFAULT 0,
    nPrecio decimal(12,2) NOT NULL DEFAULT 0,
    nPorcDto decimal(5,2) NOT NULL DEFAULT 0,
    IvaCode nvarchar(20) NULL,
    nPorcIva decimal(5,2) NOT NULL DEFAULT 0,
    nPorcRec decimal(5,2) NOT NULL DEFAULT 0,
    IsActive bit NOT NULL DEFAULT 1,
    CreateUser nvarchar(50) NULL,
    ModifyUser nvarchar(50) NULL,
    DeleteUser nvarchar(50) NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    ModifyDate datetime NULL,
    DeleteDate datetime NULL,
    DescripcionAmpliada nvarchar(250) NULL,
    PrecioCosteMedio decimal(12,2) NOT NULL DEFAULT 0,
    UltimoCoste decimal(12,2) NOT NULL DEFAULT 0,
    Fecha_Doc_Entrega datetime NULL,
    Fecha_Doc_Entregado datetime NULL,
    CodePartida nvarchar(50) NULL,
    nImporteBruto AS (ROUND(nCantidad*nPrecio,2)),
    nImporteDto AS (ROUND(nCantidad*nPrecio*nPorcDto/100,2)),
    nImporteNeto AS (ROUND(nCantidad*nPrecio,2)-ROUND(nCantidad*nPrecio*nPorcDto/100,2)),
    nImporteIva AS (ROUND((ROUND(nCantidad*nPrecio,2)-ROUND(nCantidad*nPrecio*nPorcDto/100,2))*nPorcIva/100,2)),
    nImporteRec AS (ROUND((ROUND(nCantidad*nPrecio,2)-ROUND(nCantidad*nPrecio*nPorcDto/100,2))*nPorcRec/100,2)),
    nImporteTotal AS ((ROUND(nCantidad*nPrecio,2)-ROUND(nCantidad*nPrecio*nPorcDto/100,2))+ROUND((ROUND(nCantidad*nPrecio,2)-ROUND(nCantidad*nPrecio*nPorcDto/100,2))*nPorcIva/100,2)+ROUND((ROUND(nCantidad*nPrecio,2)-ROUND(nCantidad*nPrecio*nPorcDto/100,2))*nPorcRec/100,2))
)
GO

-- TDocumentos_PRC_Lineas: lines of the quotes from suppliers.
CREATE TABLE TDocumentos_PRC_Lineas (
    Id bigint NOT NULL PRIMARY KEY,
    DocId bigint NOT NULL,
    ApplicationCode nvarchar(20) NULL,
    BussinessCode nvarchar(20) NULL,
    CodeAlmacen nvarchar(20) NULL,
    CodeProyecto nvarchar(20) NULL,
    AgrupAlbaran nvarchar(250) NULL,
    CodeArticulo nvarchar(20) NULL,
    Descripcion nvarchar(100) NULL,
    Observaciones nvarchar(250) NULL,
    nCantidad decimal(12,2) NOT NULL DEFAULT 0,
    nPrecio decimal(12,2) NOT NULL DEFAULT 0,
    nPorcDto decimal(5,2) NOT NULL DEFAULT 0,
    IvaCode nvarchar(20) NULL,
    nPorcIva decimal(5,2) NOT NULL DEFAULT 0,
    nPorcRec decimal(5,2) NOT NULL DEFAULT 0,
    IsActive bit NOT NULL DEFAULT 1,
    CreateUser nvarchar(50) NULL,
    ModifyUser nvarchar(50) NULL,
    DeleteUser nvarchar(50) NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    ModifyDate datetime NULL,
    DeleteDate datetime NULL,
    DescripcionAmpliada nvarchar(250) NULL,
    PrecioCosteMedio decimal(12,2) NOT NULL DEFAULT 0,
    UltimoCoste decimal(12,2) NOT NULL DEFAULT 0,
    Fecha_Doc_Entrega datetime NULL,
    Fecha_Doc_Entregado datetime NULL,
    CodePartida nvarchar(50) NULL,
    nImporteBruto AS (ROUND(nCantidad*nPrecio,2)),
    nImporteDto AS (ROUND(nCantidad*nPrecio*nPorcDto/100,2)),
    nImporteNeto AS (ROUND(nCantidad*nPrecio,2)-ROUND(nCantidad*nPrecio*nPorcDto/100,2)),
    nImporteIva AS (ROUND((ROUND(nCantidad*nPrecio,2)-ROUND(nCantidad*nPrecio*nPorcDto/100,2))*nPorcIva/100,2)),
    nImporteRec AS (ROUND((ROUND(nCantidad*nPrecio,2)-ROUND(nCantidad*nPrecio*nPorcDto/100,2))*nPorcRec/100,2)),
    nImporteTotal AS ((ROUND(nCantidad*nPrecio,2)-ROUND(nCantidad*nPrecio*nPorcDto/100,2))+ROUND((ROUND(nCantidad*nPrecio,2)-ROUND(nCantidad*nPrecio*nPorcDto/100,2))*nPorcIva/100,2)+ROUND((ROUND(nCantidad*nPrecio,2)-ROUND(nCantidad*nPrecio*nPorcDto/100,2))*nPorcRec/100,2))
)
GO

-- TDocumentos_PEV_Lineas: lines of the customer orders.
CREATE TABLE TDocumentos_PEV_Lineas (
    Id bigint NOT NULL PRIMARY KEY,
    DocId bigint NOT NULL,
    ApplicationCode nvarchar(20) NULL,
    BussinessCode nvarchar(20) NULL,
    CodeAlmacen nvarchar(20) NULL,
    CodeProyecto nvarchar(20) NULL,
    AgrupAlbaran nvarchar(250) NULL,
    CodeArticulo nvarchar(20) NULL,
    Descripcion nvarchar(100) NULL,
    Observaciones nvarchar(250) NULL,
    nCantidad decimal(12,2) NOT NULL DEFAULT 0,
    nPrecio decimal(12,2) NOT NULL DEFAULT 0,
    nPorcDto decimal(5,2) NOT NULL DEFAULT 0,
    IvaCode nvarchar(20) NULL,
    nPorcIva decimal(5,2) NOT NULL DEFAULT 0,
    nPorcRec decimal(5,2) NOT NULL DEFAULT 0,
    IsActive bit NOT NULL DEFAULT 1,
    CreateUser nvarchar(50) NULL,
    ModifyUser nvarchar(50) NULL,
    DeleteUser nvarchar(50) NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    ModifyDate datetime NULL,
    DeleteDate datetime NULL,
    DescripcionAmpliada nvarchar(250) NULL,
    DocId_Presupuesto bigint NULL,
    PrecioCosteMedio decimal(12,2) NOT NULL DEFAULT 0,
    UltimoCoste decimal(12,2) NOT NULL DEFAULT 0,
    Fecha_Doc_Entrega datetime NULL,
    Fecha_Doc_Entregado datetime NULL,
    CodePartida nvarchar(50) NULL,
    nImporteBruto AS (ROUND(nCantidad*nPrecio,2)),
    nImporteDto AS (ROUND(nCantidad*nPrecio*nPorcDto/100,2)),
    nImporteNeto AS (ROUND(nCantidad*nPrecio,2)-ROUND(nCantidad*nPrecio*nPorcDto/100,2)),
    nImporteIva AS (ROUND((ROUND(nCantidad*nPrecio,2)-ROUND(nCantidad*nPrecio*nPorcDto/100,2))*nPorcIva/100,2)),
    nImporteRec AS (ROUND((ROUND(nCantidad*nPrecio,2)-ROUND(nCantidad*nPrecio*nPorcDto/100,2))*nPorcRec/100,2)),
    nImporteTotal AS ((ROUND(nCantidad*nPrecio,2)-ROUND(nCantidad*nPrecio*nPorcDto/100,2))+ROUND((ROUND(nCantidad*nPrecio,2)-ROUND(nCantidad*nPrecio*nPorcDto/100,2))*nPorcIva/100,2)+ROUND((ROUND(nCantidad*nPrecio,2)-ROUND(nCantidad*nPrecio*nPorcDto/100,2))*nPorcRec/100,2))
)
GO

-- TDocumentos_PEC_Lineas: lines of the orders to suppliers.
CREATE TABLE TDocumentos_PEC_Lineas (
    Id bigint NOT NULL PRIMARY KEY,
    DocId bigint NOT NULL,
    ApplicationCode nvarchar(20) NULL,
    BussinessCode nvarchar(20) NULL,
    CodeAlmacen nvarchar(20) NULL,
    CodeProyecto nvarchar(20) NULL,
    AgrupAlbaran nvarchar(250) NULL,
    CodeArticulo nvarchar(20) NULL,
    Descripcion nvarchar(100) NULL,
    Observaciones nvarchar(250) NULL,
    nCantidad decimal(12,2) NOT NULL DEFAULT 0,
    nPrecio decimal(12,2) NOT NULL DEFAULT 0,
    nPorcDto decimal(5,2) NOT NULL DEFAULT 0,
    IvaCode nvarchar(20) NULL,
    nPorcIva decimal(5,2) NOT NULL DEFAULT 0,
    nPorcRec decimal(5,2) NOT NULL DEFAULT 0,
    IsActive bit NOT NULL DEFAULT 1,
    CreateUser nvarchar(50) NULL,
    ModifyUser nvarchar(50) NULL,
    DeleteUser nvarchar(50) NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    ModifyDate datetime NULL,
    DeleteDate datetime NULL,
    DescripcionAmpliada nvarchar(250) NULL,
    DocId_Presupuesto bigint NULL,
    PrecioCosteMedio decimal(12,2) NOT NULL DEFAULT 0,
    UltimoCoste decimal(12,2) NOT NULL DEFAULT 0,
    Fecha_Doc_Entrega datetime NULL,
    Fecha_Doc_Entregado datetime NULL,
    CodePartida nvarchar(50) NULL,
    nImporteBruto AS (ROUND(nCantidad*nPrecio,2)),
    nImporteDto AS (ROUND(nCantidad*nPrecio*nPorcDto/100,2)),
    nImporteNeto AS (ROUND(nCantidad*nPrecio,2)-ROUND(nCantidad*nPrecio*nPorcDto/100,2)),
    nImporteIva AS (ROUND((ROUND(nCantidad*nPrecio,2)-ROUND(nCantidad*nPrecio*nPorcDto/100,2))*nPorcIva/100,2)),
    nImporteRec AS (ROUND((ROUND(nCantidad*nPrecio,2)-ROUND(nCantidad*nPrecio*nPorcDto/100,2))*nPorcRec/100,2)),
    nImporteTotal AS ((ROUND(nCantidad*nPrecio,2)-ROUND(nCantidad*nPrecio*nPorcDto/100,2))+ROUND((ROUND(nCantidad*nPrecio,2)-ROUND(nCantidad*nPrecio*nPorcDto/100,2))*nPorcIva/100,2)+ROUND((ROUND(nCantidad*nPrecio,2)-ROUND(nCantidad*nPrecio*nPorcDto/100,2))*nPorcRec/100,2))
)
GO

-- TDocumentos_ALV_Lineas: lines of the sales delivery notes.
CREATE TABLE TDocumentos_ALV_Lineas (
    Id bigint NOT NULL PRIMARY KEY,
    DocId bigint NOT NULL,
    ApplicationCode nvarchar(20) NULL,
    BussinessCode nvarchar(20) NULL,
    CodeAlmacen nvarchar(20) NULL,
    CodeProyecto nvarchar(20) NULL,
    AgrupAlbaran nvarchar(250) NULL,
    CodeArticulo nvarchar(20) NULL,
    Descripcion nvarchar(100) NULL,
    Observaciones nvarchar(250) NULL,
    nCantidad decimal(12,2) NOT NULL DEFAULT 0,
    nPrecio decimal(12,2) NOT NULL DEFAULT 0,
    nPorcDto decimal(5,2) NOT NULL DEFAULT 0,
    IvaCode nvarchar(20) NULL,
    nPorcIva decimal(5,2) NOT NULL DEFAULT 0,
    nPorcRec decimal(5,2) NOT NULL DEFAULT 0,
    IsActive bit NOT NULL DEFAULT 1,
    CreateUser nvarchar(50) NULL,
    ModifyUser nvarchar(50) NULL,
    DeleteUser nvarchar(50) NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    ModifyDate datetime NULL,
    DeleteDate datetime NULL,
    DescripcionAmpliada nvarchar(250) NULL,
    DocId_Pedido bigint NULL,
    PrecioCosteMedio decimal(12,2) NOT NULL DEFAULT 0,
    UltimoCoste decimal(12,2) NOT NULL DEFAULT 0,
    CodePartida nvarchar(50) NULL,
    nImporteBruto AS (ROUND(nCantidad*nPrecio,2)),
    nImporteDto AS (ROUND(nCantidad*nPrecio*nPorcDto/100,2)),
    nImporteNeto AS (ROUND(nCantidad*nPrecio,2)-ROUND(nCantidad*nPrecio*nPorcDto/100,2)),
    nImporteIva AS (ROUND((ROUND(nCantidad*nPrecio,2)-ROUND(nCantidad*nPrecio*nPorcDto/100,2))*nPorcIva/100,2)),
    nImporteRec AS (ROUND((ROUND(nCantidad*nPrecio,2)-ROUND(nCantidad*nPrecio*nPorcDto/100,2))*nPorcRec/100,2)),
    nImporteTotal AS ((ROUND(nCantidad*nPrecio,2)-ROUND(nCantidad*nPrecio*nPorcDto/100,2))+ROUND((ROUND(nCantidad*nPrecio,2)-ROUND(nCantidad*nPrecio*nPorcDto/100,2))*nPorcIva/100,2)+ROUND((ROUND(nCantidad*nPrecio,2)-ROUND(nCantidad*nPrecio*nPorcDto/100,2))*nPorcRec/100,2))
)
GO

-- TDocumentos_ALC_Lineas: lines of the purchase delivery notes.
CREATE TABLE TDocumentos_ALC_Lineas (
    Id bigint NOT NULL PRIMARY KEY,
    DocId bigint NOT NULL,
    ApplicationCode nvarchar(20) NULL,
    BussinessCode nvarchar(20) NULL,
    CodeAlmacen nvarchar(20) NULL,
    CodeProyecto nvarchar(20) NULL,
    AgrupAlbaran nvarchar(250) NULL,
    CodeArticulo nvarchar(20) NULL,
    Descripcion nvarchar(100) NULL,
    Observaciones nvarchar(250) NULL,
    nCantidad decimal(12,2) NOT NULL DEFAULT 0,
    nPrecio decimal(12,2) NOT NULL DEFAULT 0,
    nPorcDto decimal(5,2) NOT NULL DEFAULT 0,
    IvaCode nvarchar(20) NULL,
    nPorcIva decimal(5,2) NOT NULL DEFAULT 0,
    nPorcRec decimal(5,2) NOT NULL DEFAULT 0,
    IsActive bit NOT NULL DEFAULT 1,
    CreateUser nvarchar(50) NULL,
    ModifyUser nvarchar(50) NULL,
    DeleteUser nvarchar(50) NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    ModifyDate datetime NULL,
    DeleteDate datetime NULL,
    DescripcionAmpliada nvarchar(250) NULL,
    DocId_Pedido bigint NULL,
    PrecioCosteMedio decimal(12,2) NOT NULL DEFAULT 0,
    UltimoCoste decimal(12,2) NOT NULL DEFAULT 0,
    CodePartida nvarchar(50) NULL,
    nImporteBruto AS (ROUND(nCantidad*nPrecio,2)),
    nImporteDto AS (ROUND(nCantidad*nPrecio*nPorcDto/100,2)),
    nImporteNeto AS (ROUND(nCantidad*nPrecio,2)-ROUND(nCantidad*nPrecio*nPorcDto/100,2)),
    nImporteIva AS (ROUND((ROUND(nCantidad*nPrecio,2)-ROUND(nCantidad*nPrecio*nPorcDto/100,2))*nPorcIva/100,2)),
    nImporteRec AS (ROUND((ROUND(nCantidad*nPrecio,2)-ROUND(nCantidad*nPrecio*nPorcDto/100,2))*nPorcRec/100,2)),
    nImporteTotal AS ((ROUND(nCantidad*nPrecio,2)-ROUND(nCantidad*nPrecio*nPorcDto/100,2))+ROUND((ROUND(nCantidad*nPrecio,2)-ROUND(nCantidad*nPrecio*nPorcDto/100,2))*nPorcIva/100,2)+ROUND((ROUND(nCantidad*nPrecio,2)-ROUND(nCantidad*nPrecio*nPorcDto/100,2))*nPorcRec/100,2))
)
GO

-- TDocumentos_FAV_Lineas: lines of the sales invoices.
CREATE TABLE TDocumentos_FAV_Lineas (
    Id bigint NOT NULL PRIMARY KEY,
    DocId bigint NOT NULL,
    ApplicationCode nvarchar(20) NULL,
    BussinessCode nvarchar(20) NULL,
    CodeAlmacen nvarchar(20) NULL,
    CodeProyecto nvarchar(20) NULL,
    AgrupAlbaran nvarchar(250) NULL,
    CodeArticulo nvarchar(20) NULL,
    Descripcion nvarchar(100) NULL,
    Observaciones nvarchar(250) NULL,
    nCantidad decimal(12,2) NOT NULL DEFAULT 0,
    nPrecio decimal(12,2) NOT NULL DEFAULT 0,
    nPorcDto decimal(5,2) NOT NULL DEFAULT 0,
    IvaCode nvarchar(20) NULL,
    nPorcIva decimal(5,2) NOT NULL DEFAULT 0,
    nPorcRec decimal(5,2) NOT NULL DEFAULT 0,
    IsActive bit NOT NULL DEFAULT 1,
    CreateUser nvarchar(50) NULL,
    ModifyUser nvarchar(50) NULL,
    DeleteUser nvarchar(50) NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    ModifyDate datetime NULL,
    DeleteDate datetime NULL,
    DescripcionAmpliada nvarchar(250) NULL,
    DocId_Albaran bigint NULL,
    PrecioCosteMedio decimal(12,2) NOT NULL DEFAULT 0,
    UltimoCoste decimal(12,2) NOT NULL DEFAULT 0,
    CodePartida nvarchar(50) NULL,
    nImporteBruto AS (ROUND(nCantidad*nPrecio,2)),
    nImporteDto AS (ROUND(nCantidad*nPrecio*nPorcDto/100,2)),
    nImporteNeto AS (ROUND(nCantidad*nPrecio,2)-ROUND(nCantidad*nPrecio*nPorcDto/100,2)),
    nImporteIva AS (ROUND((ROUND(nCantidad*nPrecio,2)-ROUND(nCantidad*nPrecio*nPorcDto/100,2))*nPorcIva/100,2)),
    nImporteRec AS (ROUND((ROUND(nCantidad*nPrecio,2)-ROUND(nCantidad*nPrecio*nPorcDto/100,2))*nPorcRec/100,2)),
    nImporteTotal AS ((ROUND(nCantidad*nPrecio,2)-ROUND(nCantidad*nPrecio*nPorcDto/100,2))+ROUND((ROUND(nCantidad*nPrecio,2)-ROUND(nCantidad*nPrecio*nPorcDto/100,2))*nPorcIva/100,2)+ROUND((ROUND(nCantidad*nPrecio,2)-ROUND(nCantidad*nPrecio*nPorcDto/100,2))*nPorcRec/100,2))
)
GO

-- TDocumentos_FAC_Lineas: lines of the purchase invoices.
CREATE TABLE TDocumentos_FAC_Lineas (
    Id bigint NOT NULL PRIMARY KEY,
    DocId bigint NOT NULL,
    ApplicationCode nvarchar(20) NULL,
    BussinessCode nvarchar(20) NULL,
    CodeAlmacen nvarchar(20) NULL,
    CodeProyecto nvarchar(20) NULL,
    AgrupAlbaran nvarchar(250) NULL,
    CodeArticulo nvarchar(20) NULL,
    Descripcion nvarchar(100) NULL,
    Observaciones nvarchar(250) NULL,
    nCantidad decimal(12,2) NOT NULL DEFAULT 0,
    nPrecio decimal(12,2) NOT NULL DEFAULT 0,
    nPorcDto decimal(5,2) NOT NULL DEFAULT 0,
    IvaCode nvarchar(20) NULL,
    nPorcIva decimal(5,2) NOT NULL DEFAULT 0,
    nPorcRec decimal(5,2) NOT NULL DEFAULT 0,
    IsActive bit NOT NULL DEFAULT 1,
    CreateUser nvarchar(50) NULL,
    ModifyUser nvarchar(50) NULL,
    DeleteUser nvarchar(50) NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    ModifyDate datetime NULL,
    DeleteDate datetime NULL,
    DescripcionAmpliada nvarchar(250) NULL,
    DocId_Albaran bigint NULL,
    PrecioCosteMedio decimal(12,2) NOT NULL DEFAULT 0,
    UltimoCoste decimal(12,2) NOT NULL DEFAULT 0,
    CodePartida nvarchar(50) NULL,
    nImporteBruto AS (ROUND(nCantidad*nPrecio,2)),
    nImporteDto AS (ROUND(nCantidad*nPrecio*nPorcDto/100,2)),
    nImporteNeto AS (ROUND(nCantidad*nPrecio,2)-ROUND(nCantidad*nPrecio*nPorcDto/100,2)),
    nImporteIva AS (ROUND((ROUND(nCantidad*nPrecio,2)-ROUND(nCantidad*nPrecio*nPorcDto/100,2))*nPorcIva/100,2)),
    nImporteRec AS (ROUND((ROUND(nCantidad*nPrecio,2)-ROUND(nCantidad*nPrecio*nPorcDto/100,2))*nPorcRec/100,2)),
    nImporteTotal AS ((ROUND(nCantidad*nPrecio,2)-ROUND(nCantidad*nPrecio*nPorcDto/100,2))+ROUND((ROUND(nCantidad*nPrecio,2)-ROUND(nCantidad*nPrecio*nPorcDto/100,2))*nPorcIva/100,2)+ROUND((ROUND(nCantidad*nPrecio,2)-ROUND(nCantidad*nPrecio*nPorcDto/100,2))*nPorcRec/100,2))
)
GO

-- Which sales delivery note went into which sales invoice.
CREATE TABLE REL_ALBAV_FACTV (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    DocId_ALBA bigint NOT NULL,
    DocId_FACT bigint NOT NULL,
    CreateUser nvarchar(50) NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE()
)
GO

-- Which purchase delivery note went into which purchase invoice.
CREATE TABLE REL_ALBAC_FACTC (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    DocId_ALBA bigint NOT NULL,
    DocId_FACT bigint NOT NULL,
    CreateUser nvarchar(50) NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE()
)
GO

-- Which customer quote became which customer order.
CREATE TABLE REL_PRESV_PEDIV (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    DocId_PRESU bigint NOT NULL,
    DocId_PEDI bigint NOT NULL,
    CreateUser nvarchar(50) NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE()
)
GO

-- Shipments: which delivery note served which customer order, and how it was sent.
CREATE TABLE REL_PEDIV_ALBAV_ENVIOS (
    id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    DocId_PEDI bigint NOT NULL DEFAULT 0,
    DocId_ALBA bigint NOT NULL DEFAULT 0,
    IdTerceroAgenciaEnvio uniqueidentifier NULL,
    NumSeguimiento nvarchar(50) NULL,
    DNI_CIFDestinatario nvarchar(20) NULL,
    CodeEstadosEnvio nvarchar(50) NOT NULL,
    DateEnvio datetime NOT NULL DEFAULT GETDATE(),
    nCosteBasico decimal(12,2) NOT NULL DEFAULT 0,
    nCosteAdicional decimal(12,2) NOT NULL DEFAULT 0,
    nTotal decimal(12,2) NOT NULL DEFAULT 0,
    NameDestinatario nvarchar(50) NULL,
    DireccionDestinatario nvarchar(80) NULL,
    CodPostalDestinatario nvarchar(6) NULL,
    ProvinceDestinatario nvarchar(50) NULL,
    PoblationDestinatario nvarchar(50) NULL,
    TelefonoDestinatario nvarchar(20) NULL,
    MovilDestinatario nvarchar(20) NULL,
    EmailDestinatario nvarchar(50) NULL,
    lRecojerenAlmacenCliente bit NOT NULL DEFAULT 0,
    CodeGrupoRegistroNegocioGenerico nvarchar(20) NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    CreateUser nvarchar(50) NOT NULL
)
GO

-- Sales invoices made by automatic invoicing, and whether their PDF has been mailed.
CREATE TABLE TDocumentos_FAV_FacturacionAutomatica (
    DocId bigint NOT NULL PRIMARY KEY,
    EnviadaMail_pdf_Factura bit NOT NULL DEFAULT 0,
    Fecha_EnvioMail datetime NULL,
    CreateUser nvarchar(50) NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE()
)
GO

-- Verifactu registrations of sales invoices (ResultCode '0' = registered); the program numbers Id.
CREATE TABLE TDocumentos_FAV_Verifactu (
    Id bigint NOT NULL PRIMARY KEY,
    DocId bigint NOT NULL DEFAULT 0,
    LlamadaUrl nvarchar(250) NOT NULL,
    FrontBody nvarchar(1024) NOT NULL,
    ValidationUrl nvarchar(250) NOT NULL,
    QrCodeUrl nvarchar(250) NOT NULL,
    ResultCode nvarchar(50) NOT NULL,
    ResultDescription nvarchar(250) NOT NULL,
    ErrorCode nvarchar(50) NOT NULL,
    ErrorDescription nvarchar(250) NOT NULL,
    Fecha_Facturacion datetime NOT NULL,
    QRImage varbinary(max) NULL,
    Request varbinary(max) NULL,
    CreateUser nvarchar(50) NOT NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE()
)
GO

CREATE TABLE THistorico_Doc_EnvioMail_Impresiones (
    Id uniqueidentifier NOT NULL PRIMARY KEY,
    DocId bigint NOT NULL DEFAULT 0,
    TipoDoCCode nvarchar(20) NOT NULL,
    lImprimido bit NOT NULL DEFAULT 0,
    lEnviadoMail bit NOT NULL DEFAULT 0,
    IsActive bit NOT NULL DEFAULT 1,
    CreateUser nvarchar(50) NOT NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE()
)
GO

CREATE TABLE THistorico_Doc_Pagos (
    Code uniqueidentifier NOT NULL PRIMARY KEY,
    ApplicationCode nvarchar(20) NULL,
    BussinessCode nvarchar(20) NULL,
    DocId bigint NOT NULL DEFAULT 0,
    TipoDOCCode nvarchar(20) NULL,
    TipoCode nvarchar(20) NULL,
    Fecha datetime NOT NULL DEFAULT GETDATE(),
    nImporte decimal(12,2) NOT NULL DEFAULT 0,
    Concepto nvarchar(150) NULL,
    IsActive bit NOT NULL DEFAULT 1,
    CreateUser nvarchar(50) NOT NULL,
    ModifyUser nvarchar(50) NULL,
    DeleteUser nvarchar(50) NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    ModifyDate datetime NULL,
    DeleteDate datetime NULL
)
GO

CREATE TABLE Estudiante (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Name nvarchar(max) NULL,
    Description nvarchar(max) NULL
)
GO

CREATE TABLE Persona (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Name nvarchar(max) NULL,
    Age int NOT NULL DEFAULT 0
)
GO
