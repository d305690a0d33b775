using System;
using System.Drawing;
using System.Windows.Forms;
using TpvControls;
using tpv;

namespace TpvEdit
{
    /// <summary>Editace sazby pohyblivé složky mzdy v SAZBY_KOEF (vlastní kód dialogu není v prvním commitu; pole podle sloupců seznamu frmNormativyPila).</summary>
    public class frmNormativyPilaEdit : frmEditRadek
    {
        /// <summary>
        /// An id of -1 opens the dialog for a new sazba.
        /// </summary>
        public frmNormativyPilaEdit() : this(-1) { }

        public frmNormativyPilaEdit(int id)
        {
            this.tabulka = "SAZBY_KOEF";
            this.sloupecId = "IDSAZBYKOEF";
            this.id = id;
            Nadpis(id == -1 ? "Nová sazba" : "Editace sazby");
            PridejText("SAZKOEFNAZPOLEKOD", "Kód:", false);
            PridejText("IDSAZBYSLOUPECTYP", "Typ sloupce:", true);
            PridejText("IDSAZBYSLOUPEC", "Sloupec:", true, false);
            PridejText("SAZKOEFHOD1", "Hodnota 1:", true, false);
            PridejText("SAZKOEFHOD2", "Hodnota 2:", true, false);
            PridejText("DTPLATDO", "Platí do:", false, false);
            PridejText("NORSAZMTYP", "Typ:", false, false);
            // Reads the row only after the last field is added, so every field exists to receive a
            // value.
            NactiRadek();
        }
    }
}
