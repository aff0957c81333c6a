/*
 * Builds a three-level navigation menu at runtime from MenusModel rows. Level-1 buttons go into
 * the side panel, and deeper items go into hidden FlowLayoutPanels added to the form's central
 * panel. GenerateMenuDynamic must handle levels in order 1, 2, 3, because each level finds by name
 * the panels an earlier level created, searching panelM, which that method also sets. Hovering a
 * level-1 button swaps which submenu panel is visible, and clicking a button hides every panel and
 * may open a form through AppForm. EliminarMenuDynamic strips the generated buttons and panels so
 * the menu can be built again.
 */
using DataServer.Models;
using Escritorio.Forms.MDI;
using FontAwesome.Sharp;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Escritorio.Clases
{

    public class GenerateMenus
    {

        private frmPrincipal _frm;
        /// <summary>
        /// Side panel that receives every level-1 button; set once by the constructor.
        /// </summary>
        private FlowLayoutPanel pMenu;
        /// <summary>
        /// Container searched by obtenerPanel, ocultarPaneles and mostrarPanel; it is only assigned
        /// in GenerateMenuDynamic, so those methods and the event handlers need that call to have
        /// run first.
        /// </summary>
        public Panel panelM;

        /// <summary>
        /// Shared data access used both while building the menu and by the hover handlers to look
        /// up a button's record by its Name.
        /// </summary>
        private MenusModel oMenus = new MenusModel();
      
        public GenerateMenus(FlowLayoutPanel panelMenu)
        {
            this.pMenu = panelMenu;

        }

        /// <summary>
        /// Removes level-1 IconButtons from frm.panelMenu, then generated FlowLayoutPanels from
        /// frm.pCentral. Each collection is copied with ToArray first because removing controls
        /// while enumerating the live collection would break the loop.
        /// </summary>
        public void EliminarMenuDynamic(frmPrincipal frm)
        {
            // Remover Buttons
            foreach (IconButton button in frm.panelMenu.Controls.OfType<IconButton>().ToArray())
            {
                frm.panelMenu.Controls.Remove(button);
            }
            // Remover Paneles
            foreach (Control element in frm.pCentral.Controls.Cast<Control>().ToArray())
            {
                // A panel is treated as generated when its name is non-empty, is not pLogin, and
                // has "P" as its second character; the empty-name check must come first, and any
                // candidate name must have at least two characters or Substring(1, 1) throws.
                if (element is FlowLayoutPanel && element.Name != "pLogin" && element.Name != "" && element.Name.Substring(1, 1) == "P")
                {
                    // Cast<IconButton> assumes the panel holds only IconButtons; any other child
                    // control type throws InvalidCastException.
                    foreach (IconButton button in element.Controls.Cast<IconButton>().ToArray())
                    {
                        element.Controls.Remove(button);
                    }
                    frm.pCentral.Controls.Remove(element);
                }
            }
        }

        /// <summary>
        /// Reads menu rows level by level. A row flagged IsSubMenu gets a hidden panel named
        /// SubMenuPanelName plus a button, and any other row gets a leaf button.
        /// </summary>
        public void GenerateMenuDynamic(frmPrincipal frm, int alturaInicialMenu, int anchuraInicialMenu)
        {
            panelM = frm.pCentral;
            _frm = frm;
            IconsAwesome oIconsAwesome = new IconsAwesome();
            FlowLayoutPanel p = new FlowLayoutPanel();

            foreach (DataRow row in oMenus.Select_Lista_RegistrosView_por_Nivel(1).Rows)
            {
                //Si el menu tiene submenu
                if ((bool)row["IsSubMenu"])
                {
                    // Level-1 panels are placed 40 pixels below the row's MenuY, while level 2
                    // uses MenuY unchanged; for example MenuY 100 puts a level-1 panel's top at
                    // 140.
                    p = AddPanelSubMenu(frm.pCentral, row["SubMenuPanelName"].ToString(), (int)row["Element_SubMenu"], (int)row["MenuX"], (int)row["MenuY"] + 40);
                    // The hover handler ignores this tag's value and reads SubMenuPanelName from
                    // the database; the tag only has to be non-empty for hover and click to act.
                    AddButtonMenu(pMenu, row["MenuName"].ToString(), row["MenuDescription"].ToString(), true, row["MenuPanelName"].ToString(), oIconsAwesome.getIcon(row["MenuIcon"].ToString()));
                }
                //Si el menu no tiene submenu
                else
                {
                    AddButtonSubMenu(pMenu, row["MenuName"].ToString(), row["MenuDescription"].ToString(), row["MenuPanelName"].ToString(), oIconsAwesome.getIcon(row["MenuIcon"].ToString()));
                }
            }

            foreach (DataRow row in oMenus.Select_Lista_RegistrosView_por_Nivel(2).Rows)
            {
                //Si el menu tiene submenu
                if ((bool)row["IsSubMenu"])
                {
                    // The new panel for this item's children is created first; p is then replaced
                    // by the parent panel that holds the button itself.
                    p = AddPanelSubMenu(frm.pCentral, row["SubMenuPanelName"].ToString(), (int)row["Element_SubMenu"], (int)row["MenuX"], (int)row["MenuY"]);
                    // obtenerPanel returns null if no level-1 row created a panel with this
                    // MenuPanelName, and adding the button to it would then throw.
                    p = obtenerPanel(row["MenuPanelName"].ToString());
                    AddButtonMenu(p, row["MenuName"].ToString(), row["MenuDescription"].ToString(), true, row["SubMenuPanelName"].ToString(), oIconsAwesome.getIcon(row["MenuIcon"].ToString())); ;

                }
                //Si el menu no tiene submenu
                else
                {
                    p = obtenerPanel(row["MenuPanelName"].ToString());
                    AddButtonSubMenu(p, row["MenuName"].ToString(), row["MenuDescription"].ToString(), row["MenuPanelName"].ToString(), oIconsAwesome.getIcon(row["MenuIcon"].ToString())); ;

                }
            }
            // Level 3 creates no panels; it only fills panels made at level 2, found by each row's
            // MenuPanelName.
            foreach (DataRow row in oMenus.Select_Lista_RegistrosView_por_Nivel(3).Rows)
            {
                p = obtenerPanel(row["MenuPanelName"].ToString());
                //Si el menu tiene submenu
                if ((bool)row["IsSubMenu"])
                {
                    AddButtonMenu(p, row["MenuName"].ToString(), row["MenuDescription"].ToString(), true, row["SubMenuPanelName"].ToString(), oIconsAwesome.getIcon(row["MenuIcon"].ToString()));
                }
                //Si el menu no tiene submenu
                else
                {
                    AddButtonSubMenu(p, row["MenuName"].ToString(), row["MenuDescription"].ToString(), row["MenuPanelName"].ToString(), oIconsAwesome.getIcon(row["MenuIcon"].ToString()));
                }
            }
        }

        /// <summary>
        /// Creates a button that can open a submenu. With subMenu true, the icon is white, 32 px
        /// and right of the text; with false, it is black with an automatic icon font. Both styles
        /// wire the same three handlers.
        /// </summary>
        private void AddButtonMenu(FlowLayoutPanel p, string name, string Label, bool subMenu, string tag = "", IconChar icon = IconChar.None)
        {
            IconButton menuButton = new IconButton();
            if (!subMenu)
            {
                menuButton.FlatAppearance.BorderSize = 0;
                menuButton.FlatAppearance.MouseDownBackColor = Color.FromArgb(6, 82, 88);
                menuButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(6, 82, 88);
                menuButton.FlatStyle = FlatStyle.Flat;
                menuButton.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                menuButton.ForeColor = Color.White;
                menuButton.IconChar = icon;
                menuButton.IconColor = Color.Black;
                menuButton.IconFont = IconFont.Auto;
                menuButton.Location = new Point(10, 10);
                menuButton.Margin = new Padding(0);
                menuButton.Name = name;
                menuButton.Padding = new Padding(10, 0, 0, 0);
                // The fixed 240 by 49 size matches the 240-wide submenu panels and fits the 50
                // pixels per element that AddPanelSubMenu reserves.
                menuButton.Size = new Size(240, 49);
                menuButton.TabIndex = 21;
                menuButton.Text = Label;
                menuButton.Tag = tag;
                menuButton.TextAlign = ContentAlignment.MiddleLeft;
                menuButton.UseVisualStyleBackColor = true;
                menuButton.Click += new EventHandler(EventoMenu_Click);
                menuButton.MouseEnter += new EventHandler(EventoMenu_MouseEnter);
                menuButton.MouseLeave += new EventHandler(EventoMenu_MouseOut);
            }
            else
            {
                menuButton.BackColor = Color.Transparent;
                menuButton.Cursor = Cursors.Hand;
                menuButton.FlatAppearance.BorderSize = 0;
                menuButton.FlatAppearance.MouseDownBackColor = Color.FromArgb(6, 82, 88);
                menuButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(6, 82, 88);
                menuButton.FlatStyle = FlatStyle.Flat;
                menuButton.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                menuButton.ForeColor = Color.White;
                menuButton.IconChar = icon;
                menuButton.IconColor = Color.White;
                menuButton.IconFont = IconFont.Regular;
                menuButton.IconSize = 32;
                menuButton.ImageAlign = ContentAlignment.MiddleRight;
                menuButton.Location = new Point(10, 59);
                menuButton.Margin = new Padding(0);
                menuButton.Name = name;
                menuButton.Padding = new Padding(10, 0, 0, 0);
                menuButton.Size = new Size(240, 49);
                menuButton.TabIndex = 15;
                menuButton.Text = Label;
                menuButton.Tag = tag;
                menuButton.TextAlign = ContentAlignment.MiddleLeft;
                menuButton.TextImageRelation = TextImageRelation.TextBeforeImage;
                menuButton.UseVisualStyleBackColor = false;
                menuButton.Click += new EventHandler(EventoMenu_Click);
                menuButton.MouseEnter += new EventHandler(EventoMenu_MouseEnter);
                menuButton.MouseLeave += new EventHandler(EventoMenu_MouseOut);
            }
            p.Controls.Add(menuButton);
        }

        /// <summary>
        /// Adds a hidden FlowLayoutPanel to p and returns it so callers can locate it later by
        /// name.
        /// </summary>
        private FlowLayoutPanel AddPanelSubMenu(Panel p, string name, int numElement, int X, int Y)
        {
            FlowLayoutPanel panel = new FlowLayoutPanel();
            p.Controls.Add(panel);
            panel.BackColor = Color.FromArgb(1, 28, 47);
            panel.BorderStyle = BorderStyle.FixedSingle;
            panel.Location = new Point(X, Y);
            panel.Margin = new Padding(0);
            panel.Name = name;
            // Height is 50 pixels per expected element, so Element_SubMenu 3 gives 150 pixels,
            // enough for three stacked 49-pixel buttons.
            panel.Size = new Size(240, numElement * 50);
            panel.TabIndex = 24;
            // Starts hidden; only mostrarPanel makes it visible.
            panel.Visible = false;
            return panel;
        }

        /// <summary>
        /// Creates a leaf button with its icon left of the text and adds it to p. FlowLayoutPanel
        /// arranges its children itself, so the Location set here has no lasting effect.
        /// </summary>
        private void AddButtonSubMenu(FlowLayoutPanel p, string name, string Label, string tag = "", IconChar icon = IconChar.None)
        {
            IconButton menuButton = new IconButton();
            menuButton.BackColor = Color.Transparent;
            menuButton.Cursor = Cursors.Hand;
            menuButton.FlatAppearance.BorderSize = 0;
            menuButton.FlatAppearance.MouseDownBackColor = Color.FromArgb(6, 82, 88);
            menuButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(6, 82, 88);
            menuButton.FlatStyle = FlatStyle.Flat;
            menuButton.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            menuButton.ForeColor = Color.White;
            menuButton.IconChar = icon;
            menuButton.IconColor = Color.White;
            menuButton.IconFont = IconFont.Regular;
            menuButton.IconSize = 32;
            menuButton.ImageAlign = ContentAlignment.MiddleLeft;
            menuButton.Location = new Point(0, 0);
            menuButton.Margin = new Padding(0);
            menuButton.Name = name;
            menuButton.Tag = tag;
            menuButton.Padding = new Padding(15, 0, 0, 0);
            menuButton.Size = new Size(240, 49);
            menuButton.Text = Label;
            menuButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            menuButton.UseVisualStyleBackColor = false;
            menuButton.Click += new EventHandler(EventoMenu_Click);
            menuButton.MouseEnter += new EventHandler(EventoMenu_MouseEnter);
            menuButton.MouseLeave += new EventHandler(EventoMenu_MouseOut);
            p.Controls.Add(menuButton);
        }

        /// <summary>
        /// Returns the first direct child of panelM that is a FlowLayoutPanel with exactly this
        /// name. It returns null for an empty name or when there is no match, and nested panels are
        /// not searched.
        /// </summary>
        public FlowLayoutPanel obtenerPanel(string name = "")
        {
            foreach (Control element in panelM.Controls)
            {
                if (element is FlowLayoutPanel && name != "" && element.Name == name)
                {
                    if (element is FlowLayoutPanel)
                    {
                        return (FlowLayoutPanel)element;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// With an empty name, hides every FlowLayoutPanel directly inside panelM; otherwise hides
        /// only those with that exact name.
        /// </summary>
        public void ocultarPaneles(string name = "")
        {
            foreach (Control element in panelM.Controls)
            {
                if (element is FlowLayoutPanel)
                {
                    if (name != "")
                    {
                        if (element.Name == name)
                        {
                            element.Visible = false;
                        }
                    }
                    else
                    {
                        element.Visible = false;
                    }


                }
            }
        }
        /// <summary>
        /// Shows the first direct child FlowLayoutPanel with this name and stops; nothing happens
        /// when none matches.
        /// </summary>
        private void mostrarPanel(string name)
        {
            foreach (Control Panel in panelM.Controls)
            {
                if (Panel is FlowLayoutPanel && Panel.Name == name)
                {
                    Panel.Visible = true;
                    // Brings the panel to the front so it draws above sibling controls in the
                    // central panel that it overlaps.
                    Panel.BringToFront();
                    return;
                }
            }
        }

        private void EventoMenu_MouseOut(object sender, EventArgs e)
        {
            IconButton c = new IconButton();
            c = (IconButton)sender;
            DataTable info = new DataTable();
            // The cast assumes Tag holds a string, which both button builders ensure.
            if ((string)c.Tag != "")
            {
                // Rows[0] requires at least one record for the button's Name.
                if ((int)oMenus.Select_Lista_RegistrosView(c.Name).Rows[0]["MenuNivel"] == (2))
                {
                    info = oMenus.Select_Lista_RegistrosViewNivel(3);
                }

            }
        }
        /// <summary>
        /// Only level-1 buttons react. The handler hides all panels and then shows the submenu
        /// panel named in the button's record, so hovering deeper buttons changes no visibility.
        /// </summary>
        private void EventoMenu_MouseEnter(object sender, EventArgs e)
        {
            IconButton c = new IconButton();
            c = (IconButton)sender;
            DataTable info = new DataTable();
            if ((string)c.Tag != "")
            {
                info = oMenus.Select_Lista_RegistrosView(c.Name);
                // Rows[0] throws if no record matches the button's Name.
                if ((int)info.Rows[0]["MenuNivel"] == 1)
                {
                    ocultarPaneles("");
                    // The string cast throws if SubMenuPanelName is DBNull; an empty value means
                    // the item has no submenu to show.
                    if ((string)info.Rows[0]["SubMenuPanelName"] != "")
                    {
                        mostrarPanel((string)info.Rows[0]["SubMenuPanelName"]);
                    }
                }


            }


        }
        /// <summary>
        /// Every click first closes all submenu panels, even when no form ends up opening.
        /// </summary>
        private void EventoMenu_Click(object sender, EventArgs e)
        {
            IconButton c = new IconButton();
            c = (IconButton)sender;

            ocultarPaneles("");
            if ((string)c.Tag != "")
            {
                string s = c.Tag.ToString();
                MenusModel om = new MenusModel();
                DataTable info = om.Select_MenuName_Registro(c.Name);
                // A form opens only when exactly one record matches the button's Name; zero or
                // several matches do nothing beyond hiding the panels.
                if (info.Rows.Count == 1)
                {
                    AppForm fm = new AppForm();
                    fm.GetFormNames();
                    // Passes the button name, the record's MenuAction text and its MenuSpecific
                    // flag to AppForm.OpenForm.
                    fm.OpenForm(c.Name, info.Rows[0]["MenuAction"].ToString(), (bool)info.Rows[0]["MenuSpecific"]);
                }
            }
        }

    }
}
