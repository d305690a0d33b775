using System;
using System.Windows.Forms;
using TpvControls;
using tpv;

namespace tpv_m
{
    // Field declarations and constructor of frmOhybRozvDelka (not in the first commit). It has no
    // InitializeComponent either: its controls are created from these declarations
    // (DesignerFallback), typed as its code uses them.
    public sealed partial class frmOhybRozvDelka
    {
        internal PictureBox AngleImageAcute;
        internal PictureBox AngleImageFlat;
        internal PictureBox AngleImageNearFlat;
        internal PictureBox AngleImageObtuse;
        internal MyTextBox BendAngle;
        internal MyTextBox BendRadius;
        internal MyTextBox Correction;
        internal ErrorProvider ErrorTip;
        internal bool IsUpdating;
        internal MyTextBox LengthX;
        internal MyTextBox LengthY;
        internal MenuStrip MainMenu;
        internal ToolStripMenuItem MaximizeMenuItem;
        /// <summary>
        /// The module id comes from this module's enum entry and is set once, when the object is
        /// built.
        /// </summary>
        internal int ModuleId = (int)Moduly.Id_Typ.OhybRozvDelka;
        internal TabControl ModuleTabs;
        internal ToolStripMenuItem RestoreMenuItem;
        internal MyDataGridView ResultGrid;
        internal MyTextBox ResultLength;
        internal MyTextBox Tab1Input5;
        internal PictureBox Tab2Image;
        internal MyTextBox Tab2Input1;
        internal MyTextBox Tab2Input2;
        internal MyTextBox Tab2Input22;
        internal MyTextBox Tab2Input4;
        internal MyTextBox Tab2Input5;
        internal MyTextBox Tab2Input6;
        internal MyTextBox Tab2Input62;
        internal MyTextBox Tab2Input7;
        internal PictureBox Tab3Image;
        internal MyTextBox Tab3Input1;
        internal MyTextBox Tab3Input2;
        internal MyTextBox Tab3Input22;
        internal MyTextBox Tab3Input4;
        internal MyTextBox Tab3Input5;
        internal MyTextBox Tab3Input6;
        internal MyTextBox Tab3Input62;
        internal MyTextBox Tab3Input7;
        internal PictureBox Tab4Image;
        internal MyTextBox Tab4Input1;
        internal MyTextBox Tab4Input10;
        internal MyTextBox Tab4Input102;
        internal MyTextBox Tab4Input11;
        internal MyTextBox Tab4Input112;
        internal MyTextBox Tab4Input12;
        internal MyTextBox Tab4Input2;
        internal MyTextBox Tab4Input22;
        internal MyTextBox Tab4Input4;
        internal MyTextBox Tab4Input5;
        internal MyTextBox Tab4Input6;
        internal MyTextBox Tab4Input7;
        internal PictureBox Tab5Image;
        internal MyTextBox Tab5Input1;
        internal MyTextBox Tab5Input2;
        internal MyTextBox Tab5Input3;
        internal MyTextBox Tab5Input4;
        internal MyTextBox Tab5Input5;
        internal MyTextBox Tab5Input6;
        internal MyTextBox Tab5Input7;
        internal PictureBox Tab6Image;
        internal MyTextBox Tab6Input1;
        internal MyTextBox Tab6Input2;
        internal MyTextBox Tab6Input3;
        internal MyTextBox Tab6Input4;
        internal MyTextBox Tab6Input5;
        internal MyTextBox Tab6Input6;
        internal MyTextBox Tab6Input7;
        internal ImageList calcButtonImages;
        internal PopupHelper calcPopup;
        internal MyTextBox mod;

        public frmOhybRozvDelka()
        {
            // CreateFields has to run first: the next two lines use ResultGrid and MainMenu, which
            // it assigns.
            DesignerFallback.CreateFields(this);
            // There is no designer code to add columns, so the grid gets its two columns here.
            ResultGrid.ColumnCount = 2;
            // This puts both window-state items into the menu, maximize first. The array order is
            // the order they show.
            MainMenu.Items.AddRange(new ToolStripItem[] { MaximizeMenuItem, RestoreMenuItem });
        }
    }
}
