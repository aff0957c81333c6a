-- Starting rows: one company (code '01') of the application 'ES-TAP-LIT' (UserLoginCache.AppCode),
-- its user, configuration, fiscal year 2026, series, delegation, warehouse, projects, VAT types,
-- payment methods, document and third-party types, units, and the dashboard's side menu.
-- The defaults match those of Common.Cache.UserLoginCache (delegation and warehouse '00', projects
-- LOG-VEN/LOG-COM, series F/A/P).
INSERT INTO Business (Id, Name, Description, CreateUser) VALUES
    ('01', N'MI EMPRESA', N'Empresa principal', 'admin')
GO

-- User admin, password admin: PasswordHash is Common.Cache.Seguridad.Encriptar("admin").
INSERT INTO AspNetRoles (Id, Name, NormalizedName) VALUES
    ('6f1c2a9e-0d3b-4c57-9a61-3e2b8d4f7a10', 'Administrador', 'ADMINISTRADOR')
GO

INSERT INTO AspNetUsers (Id, Email, EmailConfirmed, PasswordHash, UserName, SurName1, SurName2) VALUES
    ('b3e7d0a4-5c21-4f8e-8d9b-71a6c2e4f053', 'admin@localhost', 1, 'ISMvKXpXpadDiUoOSoAfww==', 'admin', N'Administrador', '')
GO

INSERT INTO AspNetUserRoles (UserId, RoleId) VALUES
    ('b3e7d0a4-5c21-4f8e-8d9b-71a6c2e4f053', '6f1c2a9e-0d3b-4c57-9a61-3e2b8d4f7a10')
GO

-- The company's configuration: Verifactu off, mail through the SMTP server of this machine.
INSERT INTO Mae_Config_App (IdConfigApp, ApplicationCode, BussinessCode, AppName, EntradasLegal, RPGD, LegalRegistro,
    TextoLegalEmails, remitenteNombre, ColorEtiquetasDocFactu, DefaultEjercicio, AplicaIRPF, lVerifactuActivo,
    Verifactu_Entorno, Verifactu_SellerID, Verifactu_CompanyName, CreateUser,
    ConfEmail, ConfEmailPassword, ConfEmailServer, ConfEmailPort, ConfEmailSSL) VALUES
    ('01', 'ES-TAP-LIT', '01', N'MI EMPRESA', '', '', '', '', N'MI EMPRESA', '#28529a', '2026', '0,00', 0,
     'TEST', '', '', 'admin',
     'admin@localhost', '', '127.0.0.1', 587, 1)
GO

-- The TEST environment of Verifactu: the stand-in of this machine (stubs/VerifactuServer). The URL
-- templates of UserLoginCache take the server in place of "xxservidor" and the port in place of
-- "xxpuerto", so "https://xxservidor.<host>:xxpuerto/..." reaches https://127.0.0.1:8443/ (the rest
-- of the template becomes the path).
INSERT INTO Mae_Verifactu (IdVerifactu, ApplicationCode, BussinessCode, Entorno, Servidor, Puerto, CreateUser) VALUES
    (1, 'ES-TAP-LIT', '01', 'TEST', '127.0.0.1:8443/', '8443', 'admin')
GO

-- The ticket printer: the CUPS queue PDF of this machine (stubs/services.sh), 80 mm paper (315 x
-- 1500 hundredths of an inch); ESC/POS codes as comma-separated bytes: drawer pulses on pins 2 and 5
-- (ESC p), feed 9 lines (ESC d 9), full cut (GS V 0).
INSERT INTO Mae_Impresoras_Tickets (IdPrinter, ApplicationCode, BussinessCode, PrinterName, PaperName, PaperWidth, PaperHeight,
    DefaultPrinter, CodeDrawer1, CodeDrawer2, CodePageCut, CodeAvance9Lines, CreateUser) VALUES
    ('PDF', 'ES-TAP-LIT', '01', 'PDF', 'Ticket 80', 315, 1500, 1, '27,112,0,25,250', '27,112,1,25,250', '29,86,0', '27,100,9', 'admin')
GO

-- Tickets: the till prints on PDF in the 80 mm format (PrintTicket.TicketTipo.Formato80 = 1), no logo.
INSERT INTO Mae_Config_Tickets (IdConfig, ApplicationCode, BussinessCode, PrinterCaja, PrinterCajaFormato, PrinterCocina,
    PrinterCocinaFormato, ImgLogo, MostrarLogo, CreateUser) VALUES
    ('01', 'ES-TAP-LIT', '01', 'PDF', 1, 'PDF', 1, '', 0, 'admin')
GO

INSERT INTO TEjercicios (Code, ApplicationCode, BussinessCode, Name, CreateUser) VALUES
    ('26', 'ES-TAP-LIT', '01', '2026', 'admin')
GO

INSERT INTO TSeries (Code, ApplicationCode, BussinessCode, Name, CreateUser) VALUES
    ('F', 'ES-TAP-LIT', '01', N'Facturas', 'admin'),
    ('A', 'ES-TAP-LIT', '01', N'Albaranes', 'admin'),
    ('P', 'ES-TAP-LIT', '01', N'Presupuestos y pedidos', 'admin'),
    ('R', 'ES-TAP-LIT', '01', N'Facturas rectificativas', 'admin')
GO

INSERT INTO TDelegacion (Code, ApplicationCode, BussinessCode, Name, NameComercial, CreateUser) VALUES
    ('00', 'ES-TAP-LIT', '01', N'Delegación Principal', N'MI EMPRESA', 'admin')
GO

INSERT INTO TAlmacen (Code, ApplicationCode, BussinessCode, Name, CreateUser) VALUES
    ('00', 'ES-TAP-LIT', '01', N'Almacén principal', 'admin')
GO

INSERT INTO TProyectos (Code, ApplicationCode, BussinessCode, Name, CreateUser) VALUES
    ('LOG-VEN', 'ES-TAP-LIT', '01', N'Logística ventas', 'admin'),
    ('LOG-COM', 'ES-TAP-LIT', '01', N'Logística compras', 'admin')
GO

INSERT INTO TIva (Code, ApplicationCode, BussinessCode, Name, PorcIva, PorcRE, CreateUser) VALUES
    ('01', 'ES-TAP-LIT', '01', N'General', 21, 5.2, 'admin'),
    ('02', 'ES-TAP-LIT', '01', N'Reducido', 10, 1.4, 'admin'),
    ('03', 'ES-TAP-LIT', '01', N'Superreducido', 4, 0.5, 'admin'),
    ('04', 'ES-TAP-LIT', '01', N'Exento', 0, 0, 'admin')
GO

INSERT INTO TFPago (Code, ApplicationCode, BussinessCode, Name, CreateUser) VALUES
    ('CON', 'ES-TAP-LIT', '01', N'Contado', 'admin'),
    ('TRF', 'ES-TAP-LIT', '01', N'Transferencia bancaria', 'admin'),
    ('R30', 'ES-TAP-LIT', '01', N'Recibo a 30 días', 'admin')
GO

INSERT INTO TTipoPago (Code, ApplicationCode, BussinessCode, Name, CreateUser) VALUES
    ('EFE', 'ES-TAP-LIT', '01', N'Efectivo', 'admin'),
    ('TRF', 'ES-TAP-LIT', '01', N'Transferencia', 'admin'),
    ('TAR', 'ES-TAP-LIT', '01', N'Tarjeta', 'admin')
GO

INSERT INTO TTipoDoc (Code, ApplicationCode, BussinessCode, Name, CreateUser) VALUES
    ('PRES-V', 'ES-TAP-LIT', '01', N'Presupuesto de venta', 'admin'),
    ('PRES-C', 'ES-TAP-LIT', '01', N'Presupuesto de compra', 'admin'),
    ('PEDI-V', 'ES-TAP-LIT', '01', N'Pedido de cliente', 'admin'),
    ('PEDI-C', 'ES-TAP-LIT', '01', N'Pedido a proveedor', 'admin'),
    ('ALBA-V', 'ES-TAP-LIT', '01', N'Albarán de venta', 'admin'),
    ('ALBA-C', 'ES-TAP-LIT', '01', N'Albarán de compra', 'admin'),
    ('FACT-V', 'ES-TAP-LIT', '01', N'Factura de venta', 'admin'),
    ('FACT-C', 'ES-TAP-LIT', '01', N'Factura de compra', 'admin')
GO

INSERT INTO TTipoTercero (Code, ApplicationCode, BussinessCode, Name, CreateUser) VALUES
    ('CLI', 'ES-TAP-LIT', '01', N'Cliente', 'admin'),
    ('PRO', 'ES-TAP-LIT', '01', N'Proveedor', 'admin'),
    ('AGT', 'ES-TAP-LIT', '01', N'Agencia de transporte', 'admin'),
    ('TRA', 'ES-TAP-LIT', '01', N'Trabajador', 'admin')
GO

INSERT INTO TTipoProveedor (Code, ApplicationCode, BussinessCode, Name, CreateUser) VALUES
    ('P', 'ES-TAP-LIT', '01', N'Proveedor', 'admin'),
    ('ACR', 'ES-TAP-LIT', '01', N'Acreedor', 'admin')
GO

INSERT INTO TTipoUnidades (Code, ApplicationCode, BussinessCode, Name, CreateUser) VALUES
    ('UD', 'ES-TAP-LIT', '01', N'Unidades', 'admin'),
    ('KG', 'ES-TAP-LIT', '01', N'Kilogramos', 'admin')
GO

INSERT INTO TPaises (Code, ApplicationCode, BussinessCode, Name, CreateUser) VALUES
    ('ES', 'ES-TAP-LIT', '01', N'España', 'admin')
GO

INSERT INTO TPortes (Code, ApplicationCode, BussinessCode, Name, CreateUser) VALUES
    ('PAG', 'ES-TAP-LIT', '01', N'Pagados', 'admin'),
    ('DEB', 'ES-TAP-LIT', '01', N'Debidos', 'admin')
GO

-- The side menu (Clases/GenerateMenus.cs) offers the screens the dashboard's own links do not:
-- three level-1 entries in panelMenu, each opening a pop-up panel in pCentral beside its button
-- (MenuY = the button's top in pCentral less the 40 px GenerateMenus adds), whose level-2 entries
-- open the form named in MenuAction through AppForm.OpenForm. A level-1 entry's MenuPanelName is
-- the button's Tag, which must not be empty for the entry to react.
INSERT INTO Menu (MenuId, MenuPanelName, MenuParentId, MenuName, MenuDescription, MenuIcon, IsSubMenu, MenuNivel, MenuOrder,
    CreateUser, SubMenuPanelName, Element_SubMenu, MenuX, MenuY, MenuAction, MenuSpecific) VALUES
    (1, 'panelMenu', 0, 'mnuPersonal', N'Personal', 'ico_SubMenu', 1, 1, 1, 'admin', 'pPersonal', 4, 0, 44, '', 0),
    (2, 'panelMenu', 0, 'mnuInformes', N'Informes', 'ico_SubMenu', 1, 1, 2, 'admin', 'pInformes', 2, 0, 93, '', 0),
    (3, 'panelMenu', 0, 'mnuMantenimiento', N'Mantenimiento', 'ico_Mantenimiento', 1, 1, 3, 'admin', 'pMantenimiento', 5, 0, 142, '', 0),
    (11, 'pPersonal', 1, 'mnuCatProfesional', N'Categorías profesionales', 'ico_None', 0, 2, 1, 'admin', '', 0, 0, 0, 'frmCatProfesionalLista', 0),
    (12, 'pPersonal', 1, 'mnuTrabajadores', N'Trabajadores', 'ico_None', 0, 2, 2, 'admin', '', 0, 0, 0, 'frmTrabajadoresLista', 0),
    (13, 'pPersonal', 1, 'mnuNominas', N'Nóminas', 'ico_None', 0, 2, 3, 'admin', '', 0, 0, 0, 'frmNominasLista', 0),
    (14, 'pPersonal', 1, 'mnuSeguridadSocial', N'Seguridad Social', 'ico_None', 0, 2, 4, 'admin', '', 0, 0, 0, 'frmSeguridadSocialLista', 0),
    (21, 'pInformes', 2, 'mnuInfAlbaranes', N'Albaranes emitidos', 'ico_None', 0, 2, 1, 'admin', '', 0, 0, 0, 'frmListAlbaranesEmitidos', 0),
    (22, 'pInformes', 2, 'mnuInfEntradas', N'Entradas', 'ico_None', 0, 2, 2, 'admin', '', 0, 0, 0, 'frmListEntradas', 0),
    (31, 'pMantenimiento', 3, 'mnuEmpresas', N'Empresas', 'ico_None', 0, 2, 1, 'admin', '', 0, 0, 0, 'frmBussinessLista', 0),
    (32, 'pMantenimiento', 3, 'mnuRoles', N'Roles', 'ico_None', 0, 2, 2, 'admin', '', 0, 0, 0, 'frmRolesLista', 0),
    (33, 'pMantenimiento', 3, 'mnuSeries', N'Series', 'ico_None', 0, 2, 3, 'admin', '', 0, 0, 0, 'frmSerieLista', 0),
    (34, 'pMantenimiento', 3, 'mnuConfiguracion', N'Configuración', 'ico_None', 0, 2, 4, 'admin', '', 0, 0, 0, 'frmConfigAppEditar', 1),
    (35, 'pMantenimiento', 3, 'mnuEstadosEnvio', N'Estados de envío', 'ico_None', 0, 2, 5, 'admin', '', 0, 0, 0, 'frmTipoEstadoEnvioLista', 0)
GO

-- The posting group of domestic sales and purchases of goods: the invoice type offered when invoicing.
INSERT INTO TCON_GRUPO_REG_NEG_GENERICO (Code, ApplicationCode, BussinessCode, Name, CreateUser) VALUES
    ('NAC', 'ES-TAP-LIT', '01', N'Nacional', 'admin')
GO
INSERT INTO TCON_GRUPO_REG_NEG_GENERICO_PRODUCTO (Code, ApplicationCode, BussinessCode, Name, CreateUser) VALUES
    ('MERC', 'ES-TAP-LIT', '01', N'Mercaderías', 'admin')
GO
INSERT INTO TCON_CONFIGURACION_GRUPO_REG_NEG_GENERICO (Code, ApplicationCode, BussinessCode, CodeGrupoRegistroGenerico,
    CodeGrupoRegistroGenericoProducto, CodeCtaVentas, CodeCtaCompras, CreateUser) VALUES
    ('NAC-MERC', 'ES-TAP-LIT', '01', 'NAC', 'MERC', '7000000000', '6000000000', 'admin')
GO

-- One sales and one purchase family: the article editor requires both.
INSERT INTO TFamilias_Ventas (Code, ApplicationCode, BussinessCode, Name, CreateUser) VALUES
    ('GEN', 'ES-TAP-LIT', '01', N'General', 'admin')
GO
INSERT INTO TFamilias_Compras (Code, ApplicationCode, BussinessCode, Name, CreateUser) VALUES
    ('GEN', 'ES-TAP-LIT', '01', N'General', 'admin')
GO
