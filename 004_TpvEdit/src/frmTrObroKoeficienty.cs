/*
 * Loads and shows the print and pricing settings of one document type, chosen by gfx, in a form of
 * text boxes, combo boxes and a grid. On load, each MyTextBox gets a handler that marks the form
 * as changed in gfz. The lookup combo boxes are then bound to SQLite queries, and controls that do
 * not apply to document types 1, 2 and 3 are disabled. NactiNastaveni then fills the fields from
 * the tpv_tiskopisdruh row picked through gao, strikes out fields that do not apply to the current
 * gfx and loads the workpiece price grid through NactiObrobky. Filling the fields fires
 * TextChanged, so gfz is cleared afterwards and only later edits count as changes.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using TpvControls;
using tpv;

namespace TpvEdit
{
    public partial class frmTrObroKoeficienty : Form
    {
        /// <summary>
        /// Starts the recursive walk from the form's top-level controls, so boxes inside nested
        /// containers are reached through the overload below.
        /// </summary>
        public void ProjdiTextBoxy()
        {
            //projdi radne prvky
            foreach (Control ctrl in this.Controls) { this.ProjdiTextBoxy(ctrl); }
        }

        /// <summary>
        /// Depth-first walk: a MyTextBox gets a TextChanged handler, and every control, text box or
        /// not, is then searched for children. Calling it twice on the same tree adds a second
        /// handler to each box, and that handler still only sets the same flag.
        /// </summary>
        public void ProjdiTextBoxy(Control ctrl)
        {
            if(ctrl is MyTextBox)
            {
                // The lambda does not check gfy, so every text change sets gfz, including changes
                // made in code while the form is loading.
                ctrl.TextChanged += (a, e) =>
                {
                    this.gfz = true;
                };
            }
            // Panels and group boxes hold their own Controls collections, so recursion is needed
            // to reach boxes nested at any depth.
            foreach (Control radek in ctrl.Controls)
            {
                this.ProjdiTextBoxy(radek);
            }
        }

        /// <summary>
        /// Order matters here. Handlers are attached first, then data binding and NactiNastaveni
        /// set many texts, and gfy and gfz are cleared last so the form starts out unchanged.
        /// </summary>
        private void frmTrObroKoeficienty_Load(object sender, EventArgs e)
        {
            this.ProjdiTextBoxy();
            //smena zakazky

            var dt0 = new System.Data.DataTable();
            // Two-row lookup for gcu. KOD is the stored value and SPOC the shown text.
            // NactiNastaveni later selects a row by KOD and turns NOW into N so that it matches
            // the second row.
            dt0.Columns.Add("KOD", typeof(string));
            dt0.Columns.Add("SPOC", typeof(string));
            System.Data.DataRowCollection dra = dt0.Rows;
            dra.Add(new object[] { "01", "Pro účetní lze zakazku sloučit" });
            dra.Add(new object[] { "N", "N" });
            this.gcu.DataSource = dt0;
            this.gcu.DisplayMember = "SPOC";
            this.gcu.ValueMember = "KOD";

            // gfp offers only A and B. Index 1 makes B the default, and NactiNastaveni falls back
            // to B when the stored value matches neither item.
            gfp.Items.Clear();
            gfp.Items.Add("A");
            gfp.Items.Add("B");
            gfp.SelectedIndex = 1;

            AdoSQLite adosql = new AdoSQLite();
            // The tpv_zakazky rows for document type gfx feed gao. NactiNastaveni splits each kod
            // value on ';' and parses its first part as an integer, so kod must look like a
            // number, a semicolon and a flag.
            adosql.SetQuery = "select * from tpv_zakazky where kodTrDokladTyp = @nstr";
            adosql.AddParameter("@nstr", this.gfx);
            System.Data.DataSet ds = adosql.ReturnDataSet();
            
            System.Data.DataTable dt = ds.Tables[0];
            this.gao.DataSource = dt;
            this.gao.DisplayMember = "ZKwaSpolecnost";
            this.gao.ValueMember = "kod";

            System.Data.DataTable dtaTrhKat = ds.Tables[1];
            this.gaq.DataSource = dtaTrhKat;
            this.gaq.DisplayMember = "ZKwaVarSym";
            this.gaq.ValueMember = "kod";

            System.Data.DataTable dtaUzivatToken = ds.Tables[2];
            // When the third table has exactly one row, its first column becomes the gao
            // selection. Otherwise the first gao item is chosen, if gao has any items.
            if (dtaUzivatToken.Rows.Count == 1)
            {
                this.gao.SelectedValue = dtaUzivatToken.Rows[0][0].ToString();
            }
            else if (this.gao.Items.Count > 0)
            {
                //vychozi hodnota pro cislo zakazky
                this.gao.SelectedIndex = 0;
            }

            // The label reads pracovistec from the first row of the tpv_zakazky table, so that
            // table needs at least one row at this point.
            this.gaj.Text = string.Format(Translate.LngM("Obrobky k pracovišti: {0}", "Obrobky k pracovišti: {0}"), dt.Rows[0]["pracovistec"].ToString());
            this.gdl.EndText = Translate.LngM("Kč", this.gdl.EndText);
            this.gdh.EndText = Translate.LngM("%", this.gdh.EndText);
            this.gdk.EndText = Translate.LngM("Kč", this.gdk.EndText);
            this.gdj.EndText = Translate.LngM("Kč", this.gdj.EndText);
            //pro kod dokl se prevezme
            adosql.SetQuery = "select * from tpv_tiskmisto where druhtiskopisu=@kodDruh" +
                " and kod!=0" +
                " order by iif(misto='F',0,1),kod";
            // Print places for document type gfx, leaving out kod 0. Place F is listed first and
            // the rest follow by kod. The result is bound to gff.
            adosql.AddParameter("@kodDruh", this.gfx);
            System.Data.DataTable dtaTiskArch = adosql.ReturnDataTable();
            this.gff.DataSource = dtaTiskArch;
            this.gff.DisplayMember = "popis";
            this.gff.ValueMember = "kod";

            // PDF print places of the document kind named 'Tisk PDF dokladu'. A description that
            // starts with '[' keeps all but its first five characters. Any other description gets
            // ' ,' and the trimmed location appended, and nothing is appended when the location is
            // null. Place A sorts first, M second, and the rest by kod.
            adosql.SetQuery = "select kod, iif(left(ndescr,1)='[',right(ndescr,len(ndescr)-5),(ndescr + ifnull((' ,' || rtrim(ltrim(umisteni))), ''))) popis from tpv_tiskmisto where druhtiskopisu=(select kod from tpv_tiskopisdruh where druh = 'Tisk PDF dokladu')"+
                " order by iif(misto='A',-2,iif(misto='M',-1,kod))";
            System.Data.DataTable dtaTiskPdf2 = adosql.ReturnDataTable();
            this.gfd.DataSource = dtaTiskPdf2;
            this.gfd.DisplayMember = "popis";
            this.gfd.ValueMember = "kod";

            // Print places linked through tpv_tiskopisdr_pasova to the two named document kinds.
            // The description rule is the same as for gfd, the rows are sorted by kod, and the
            // result is bound to gfb.
            adosql.SetQuery = "select tp.kod,  iif(left(ndescr,1)='[',right(ndescr,len(ndescr)-5),(ndescr + ifnull((' ,' || rtrim(ltrim(umisteni))), ''))) popis from tpv_tiskopisdr_pasova tpvSouvisl, tpv_tiskmisto tp"+
                                " where tp.druhtiskopisu = tpvSouvisl.vazanytpv"+
                                " and nstr in (select kod from tpv_tiskopisdruh where druh in ('Doklad příjemky','FAV pěnička'))"+
                                " order by tp.kod";
            System.Data.DataTable dtaTiskXml = adosql.ReturnDataTable();
            this.gfb.DataSource = dtaTiskXml;
            this.gfb.DisplayMember = "popis";
            this.gfb.ValueMember = "kod";

            // Document types 1, 2 and 3 get the per-list PDF combos and their companion controls
            // disabled, and LookupTiskPdf is not called for them, so those combos are not bound
            // here. Type 3 also loses gfg and gff.
            if(this.gfx==1 /*IMMVS*/ || this.gfx == 2 /*IMSER*/ || this.gfx == 3 /*IMNAB*/)
            {
                this.gfa.Enabled = false;
                this.gey.Enabled = false;
                this.gew.Enabled = false;
                this.gfm.Enabled = false;
                this.gfk.Enabled = false;
                this.gfi.Enabled = false;
                this.gfo.Enabled = false;
                this.gez.Enabled = false;
                this.gex.Enabled = false;
                this.gev.Enabled = false;
                this.gfl.Enabled = false;
                this.gfj.Enabled = false;
                this.gfh.Enabled = false;
                this.gfn.Enabled = false;
                if (this.gfx == 3)
                {
                    this.gfg.Enabled = false;
                    this.gff.Enabled = false;
                }
            }
            else
            {
                // Each call binds one combo box to print-place list 1 to 7. The list number is
                // passed as the pdaneXprav parameter.
                this.LookupTiskPdf(this.gez, 1);//FAV
                this.LookupTiskPdf(this.gex, 2);//PDANEXPRAV
                this.LookupTiskPdf(this.gev, 3);//POKLYP akt.rada
                this.LookupTiskPdf(this.gfl, 4);//POKLYP 0.tice
                this.LookupTiskPdf(this.gfj, 5);//POKLYP 1.tice
                this.LookupTiskPdf(this.gfh, 6);//POKLYP 2.tice
                this.LookupTiskPdf(this.gfn, 7);//POKLYP 3.tice
            }

            this.NactiNastaveni();
            // gfy is cleared here, after loading, so LoockupTiskPdf_SelectedIndexChanged reacts to
            // selection changes from this point on. gfz is cleared because the field fills above
            // raised TextChanged.
            this.gfy = false;
            this.gfz = false;
        }

        /// <summary>
        /// Binds ctrl to the print places of document type gfx for one list number and hooks the
        /// change flag to its selection. The handler is added on each call, so calling this twice
        /// for the same box attaches it twice.
        /// </summary>
        private void LookupTiskPdf(MyComboBox ctrl, int seznam)
        {
            AdoSQLite adosql = new AdoSQLite();
            // List 2 is looked up through tpv_docasqlskupina, matching cislosqlskup to the list
            // number, and is sorted by description. Every other list filters
            // tpv_tiskmisto.pdaneXprav directly and leaves out kod 0.
            if (seznam == 2)
            {
                //podminka pro pdaneXprav
                adosql.SetQuery = "select o.kod, (ndescr + ifnull((' ,' || rtrim(ltrim(umisteni))), '')) popis"
                    + " from tpv_tiskmisto o, tpv_docasqlskupina s"
                    + " where s.sqlctrl = o.idsqlctrl and s.cislosqlskup = @pdaneXprav and o.druhtiskopisu = @kodDruh"
                    + " order by o.ndescr";
            }
            else
            {
                adosql.SetQuery = "select kod, (ndescr + ifnull((' ,' || rtrim(ltrim(umisteni))), '')) popis"         
                    + " from tpv_tiskmisto where pdaneXprav = @pdaneXprav and druhtiskopisu = @kodDruh and kod != 0";
            }
            
            // Both queries use @pdaneXprav and @kodDruh, so the same two parameters are added in
            // either branch.
            adosql.AddParameter("@pdaneXprav", seznam);
            adosql.AddParameter("@kodDruh", this.gfx);
            System.Data.DataTable dtaTiskPdf = adosql.ReturnDataTable();

            ctrl.DataSource = dtaTiskPdf;
            ctrl.DisplayMember = "popis";
            ctrl.ValueMember = "kod";
            ctrl.SelectedIndexChanged += this.LoockupTiskPdf_SelectedIndexChanged;
        }

        /// <summary>
        /// Ignores selection changes while gfy is true; otherwise marks the form as changed.
        /// </summary>
        private void LoockupTiskPdf_SelectedIndexChanged(Object sender, EventArgs e)
        {
            if (this.gfy) { return; }
            this.gfz = true;
        }

        private void NactiNastaveni()
        {
            // The gao value is read as "number;flag", for example "12;N". Flag N, in any letter
            // case, enables gbl, gbq, gbp, gbn and the four amount fields and shows the export end
            // text. Any other flag disables those controls and clears the end text. The number, 12
            // here, becomes catNo.
            string spol = this.gao.SelectedValue.ToString();
            string[] spoltext = spol.Split(';');
            if (spoltext[1].ToUpper() == "N")
            {
                this.gbl.Enabled = true;
                this.gbq.Enabled = true;
                this.gbp.Enabled = true;
                this.gbn.Enabled = true;
                this.gdl.Enabled = true;
                this.gdh.Enabled = true;
                this.gdk.Enabled = true;
                this.gdj.Enabled = true;
                this.gdi.Text = Translate.LngM("Vypočítat cenu po zaokr.", "Vypočítat cenu po zaokr.");
                this.gdi.EndText = Translate.LngM("(pro export do ÚS)", "(pro export do ÚS)");
            }
            else
            {
                this.gbl.Enabled = false;
                this.gbq.Enabled = false;
                this.gbp.Enabled = false;
                this.gbn.Enabled = false;
                this.gdl.Enabled = false;
                this.gdh.Enabled = false;
                this.gdk.Enabled = false;
                this.gdj.Enabled = false;
                this.gdi.Text = Translate.LngM("Vypočítat cenu po zaokr.", "Vypočítat cenu po zaokr.");
                this.gdi.EndText = string.Empty;
            }

            // int.Parse throws when the part before ';' is not a number. The tpv_tiskopisdruh row
            // with that kod must exist, because Rows[0] is read without a check.
            int catNo = int.Parse(spoltext[0]);
            AdoSQLite adosql = new AdoSQLite();
            adosql.SetQuery = "select * from tpv_tiskopisdruh where kod=@kod";
            adosql.AddParameter("@kod", catNo);
            DataTable tableTiskopisDruh = adosql.ReturnDataTable();
            var kodDruhu = tableTiskopisDruh.Rows[0]["KOD"].ToString();
            // NOW is mapped to N because gcu's lookup table holds only the keys 01 and N.
            if(kodDruhu == "NOW")
                kodDruhu = "N";
            fce.LookupAndSetValue(this.gcu, kodDruhu, string.Empty, 0);

            this.gbk.Text = tableTiskopisDruh.Rows[0]["fxkorkc"].ToString();
            this.gbs.Text = tableTiskopisDruh.Rows[0]["fxkorecp"].ToString();
            this.gbv.Text = tableTiskopisDruh.Rows[0]["fxkorprenos"].ToString();
            this.gcr.Text = tableTiskopisDruh.Rows[0]["tiskbeztext"].ToString();
            this.gcs.Text = tableTiskopisDruh.Rows[0]["mpakumulacevstup"].ToString();
            this.gcq.Text = tableTiskopisDruh.Rows[0]["mpatiskovsestava"].ToString();
            this.gca.Text = tableTiskopisDruh.Rows[0]["mpapripravazmetilot"].ToString();
            this.gcb.Text = tableTiskopisDruh.Rows[0]["mpapripravazmetihdm"].ToString();
            this.gcd.Text = tableTiskopisDruh.Rows[0]["mpaoprcistick2"].ToString();
            this.gce.Text = tableTiskopisDruh.Rows[0]["mpacistick2"].ToString();
            this.gcf.Text = tableTiskopisDruh.Rows[0]["mpacistick3"].ToString();
            this.gcj.Text = tableTiskopisDruh.Rows[0]["mpaseparacevnitro"].ToString();
            this.gcm.Text = tableTiskopisDruh.Rows[0]["mpaoprlaser"].ToString();
            this.gcn.Text = tableTiskopisDruh.Rows[0]["mpalaser"].ToString();
            this.gds.Text = tableTiskopisDruh.Rows[0]["mpaoprohyb"].ToString();
            this.gdt.Text = tableTiskopisDruh.Rows[0]["mpaohyb"].ToString();
            this.gbr.Text = tableTiskopisDruh.Rows[0]["fxbezpqliscicembal"].ToString();
            this.gbe.Text = tableTiskopisDruh.Rows[0]["fxbezpliscprekrytiexport"].ToString();
            this.gbh.Text = tableTiskopisDruh.Rows[0]["fxbezpliscprekrytilaser"].ToString();
            this.gbc.Text = tableTiskopisDruh.Rows[0]["mpaoprrfid"].ToString();
            this.gba.Text = tableTiskopisDruh.Rows[0]["mpaprogramrfid"].ToString();
            this.gay.Text = tableTiskopisDruh.Rows[0]["mpazapispackovani"].ToString();
            this.gas.Text = tableTiskopisDruh.Rows[0]["mpazapisrfid"].ToString();
            this.gaw.Text = tableTiskopisDruh.Rows[0]["mpakontrolarfid"].ToString();
            this.gen.Text = tableTiskopisDruh.Rows[0]["fxbalnormal"].ToString();
            this.gbm.Text = tableTiskopisDruh.Rows[0]["fxbalpdaneexport"].ToString();
            this.gbj.Text = tableTiskopisDruh.Rows[0]["fxbalpicoexpand"].ToString();
            this.gbl.Text = tableTiskopisDruh.Rows[0]["fxkorprenospracition"].ToString();
            this.gbq.Text = tableTiskopisDruh.Rows[0]["fxkortiskfavnoklad"].ToString();
            this.gbp.Text = tableTiskopisDruh.Rows[0]["fxkortiskekvpodpressfo论tu"].ToString();
            this.gbn.Text = tableTiskopisDruh.Rows[0]["fxkortiskekvpodudsestfoタtu"].ToString();
            this.gar.Text = tableTiskopisDruh.Rows[0]["sacmsacreklabeltisk"].ToString();
            this.gcw.Text = tableTiskopisDruh.Rows[0]["mpakcecka"].ToString();
            this.gdv.Text = tableTiskopisDruh.Rows[0]["mpakcsevnitro"].ToString();
            // gaq is set by value, so the stored code is matched against the kod column of the gaq
            // table rather than the shown text.
            this.gaq.SelectedValue = tableTiskopisDruh.Rows[0]["sacdefnastpisvatrhkat"].ToString();
            this.gdc.Text = tableTiskopisDruh.Rows[0]["defodpisvnitronasep"].ToString();
            this.gdb.Text = tableTiskopisDruh.Rows[0]["defodpisvnitrtisksest"].ToString();
            this.gdn.Text = tableTiskopisDruh.Rows[0]["datsacnord"].ToString();
            this.gft.Text = tableTiskopisDruh.Rows[0]["defvykladheslo"].ToString();
            this.gdx.Text = tableTiskopisDruh.Rows[0]["pocpriloh"].ToString();
            this.gea.Checked = fce.ReturnBoolean(tableTiskopisDruh.Rows[0]["vzorkovstup"].ToString(), false);
            this.gdz.Checked = fce.ReturnBoolean(tableTiskopisDruh.Rows[0]["atributyutrideni"].ToString(), true);
            this.geb.Text = tableTiskopisDruh.Rows[0]["fxkorrazitkogravirex"].ToString();
            this.gfv.Text = tableTiskopisDruh.Rows[0]["texttrideni2"].ToString();
            this.geq.Text = tableTiskopisDruh.Rows[0]["fxpovolnezarad"].ToString();
            this.gep.Text = tableTiskopisDruh.Rows[0]["warningpri"].ToString();
            this.gfr.Text = tableTiskopisDruh.Rows[0]["pocobjst"].ToString();

            // An empty defprtisk leaves gfp as Load set it. A value other than A or B leaves no
            // item selected, so B is selected instead.
            var defprtisk = tableTiskopisDruh.Rows[0]["defprtisk"].ToString();
            if (!string.IsNullOrEmpty(defprtisk))
            {
                this.gfp.Text = defprtisk;
                if (this.gfp.SelectedIndex == -1) { this.gfp.SelectedIndex = 1; }
            }

            //tisk pdf
            var tiskpdf = tableTiskopisDruh.Rows[0]["tiskpdf"].ToString();
            // tiskpdf holds ten ';'-separated ids in the fixed order gff, gfd, gfb, gez, gex, gev,
            // gfl, gfj, gfh, gfn. For example, "3;;5;..." sets gff to 3, leaves gfd unchanged
            // because the empty part is not an integer, and sets gfb to 5. Any other number of
            // parts sends all ten combos to the reset branch.
            string[] ids = tiskpdf.Split(';');
            if (ids.Length == 10) //dekoder defaultu noveho
            {
                // p indexes the ten positions in the order listed above.
                int p = 0;
                if (fce.IsInteger(ids[p]))
                { this.gff.SelectedValue = ids[p]; }
                p++;
                if (fce.IsInteger(ids[p]))
                { this.gfd.SelectedValue = ids[p]; }
                p++;
                if (fce.IsInteger(ids[p]))
                { this.gfb.SelectedValue = ids[p]; }
                p++;
                if (fce.IsInteger(ids[p]))
                { this.gez.SelectedValue = ids[p]; }
                p++;
                if (fce.IsInteger(ids[p]))
                { this.gex.SelectedValue = ids[p]; }
                p++;
                if (fce.IsInteger(ids[p]))
                { this.gev.SelectedValue = ids[p]; }
                p++;
                if (fce.IsInteger(ids[p]))
                { this.gfl.SelectedValue = ids[p]; }
                p++;
                if (fce.IsInteger(ids[p]))
                { this.gfj.SelectedValue = ids[p]; }
                p++;
                if (fce.IsInteger(ids[p]))
                { this.gfh.SelectedValue = ids[p]; }
                p++;
                if (fce.IsInteger(ids[p]))
                { this.gfn.SelectedValue = ids[p]; }
                p++;
            }
            else //cistic
            {
                // Each combo that currently has a selected value is reset to kod 0; combos with no
                // value are left as they are.
                if (this.gff.SelectedValue != null)
                { this.gff.SelectedValue = 0; }
                if (this.gfd.SelectedValue != null)
                { this.gfd.SelectedValue = 0; }
                if (this.gfb.SelectedValue != null)
                { this.gfb.SelectedValue = 0; }
                if (this.gez.SelectedValue != null)
                { this.gez.SelectedValue = 0; }
                if (this.gex.SelectedValue != null)
                { this.gex.SelectedValue = 0; }
                if (this.gev.SelectedValue != null)
                { this.gev.SelectedValue = 0; }
                if (this.gfl.SelectedValue != null)
                { this.gfl.SelectedValue = 0; }
                if (this.gfj.SelectedValue != null)
                { this.gfj.SelectedValue = 0; }
                if (this.gfh.SelectedValue != null)
                { this.gfh.SelectedValue = 0; }
                if (this.gfn.SelectedValue != null)
                { this.gfn.SelectedValue = 0; }
            }

            //znaci zmenu provedl uzivatel
            this.gfz = false;
            // Fields that do not apply to document type gfx are disabled and struck out. Types 1,
            // 2 and 3 lose a growing set: 2 adds four fields to those of 1, and 3 adds three more.
            // Types 4 and 15 share the same five fields, 17 loses two, and any other type has
            // nothing struck out here.
            if (this.gfx == 1) //IMMVS
            {
                this.Preskrtni(this.gcr);//tiskbeztext
                this.Preskrtni(this.gcs);//mpakumulacevstup
                this.Preskrtni(this.gcq);//mpatiskovsestava
                //dalsi atributy co nemaji smysl
                this.Preskrtni(this.gdx);//pocpriloh
                //proVseCKov
                this.Preskrtni(this.gep);//warningpri
            }
            else if (this.gfx == 2)//IMSER
            {
                
                this.Preskrtni(this.gcr);//tiskbeztext
                this.Preskrtni(this.gcs);//mpakumulacevstup
                this.Preskrtni(this.gcq);//mpatiskovsestava
                this.Preskrtni(this.gcm);//mpaoprlaser
                this.Preskrtni(this.gcn);//mpalaser
                this.Preskrtni(this.gds);//mpaoprohyb
                this.Preskrtni(this.gdt);//mpaohyb
                //dalsi atributy co nemaji smysl
                this.Preskrtni(this.gdx);//pocpriloh
                //proVseCKov
                this.Preskrtni(this.gep);//warningpri
            }
            else if (this.gfx == 3)//IMNAB
            {
                this.Preskrtni(this.gcr);//tiskbeztext
                this.Preskrtni(this.gcs);//mpakumulacevstup
                this.Preskrtni(this.gcq);//mpatiskovsestava
                this.Preskrtni(this.gcm);//mpaoprlaser
                this.Preskrtni(this.gcn);//mpalaser
                this.Preskrtni(this.gca);//mpapripravazmetilot
                this.Preskrtni(this.gas);//mpazapisrfid
                this.Preskrtni(this.gds);//mpaoprohyb
                this.Preskrtni(this.gdt);//mpaohyb
                //dalsi atributy co nemaji smysl
                this.Preskrtni(this.gdx);//pocpriloh
                //proVseCKov
                this.Preskrtni(this.gep);//warningpri
                this.Preskrtni(this.geq);//fxpovolnezarad
            }
            else if (this.gfx == 4)//CISKL
            {
                this.Preskrtni(this.gcm);//mpaoprlaser
                this.Preskrtni(this.gcn);//mpalaser
                this.Preskrtni(this.gds);//mpaoprohyb
                this.Preskrtni(this.gdt);//mpaohyb
                this.Preskrtni(this.gdv);//mpakcsevnitro
            }
            else if (this.gfx == 15)//VSRET
            {
                this.Preskrtni(this.gcm);//mpaoprlaser
                this.Preskrtni(this.gcn);//mpalaser
                this.Preskrtni(this.gds);//mpaoprohyb
                this.Preskrtni(this.gdt);//mpaohyb
                this.Preskrtni(this.gdv);//mpakcsevnitro
            }
            else if (this.gfx == 17)//TPVSERTISK
            {
                this.Preskrtni(this.gcm);//mpaoprlaser
                this.Preskrtni(this.gcn);//mpalaser
            }
            //konfigurace obroku dle ceniku
            this.NactiObrobky(catNo);
        }

        /// <summary>
        /// Fills the grid geg with titul and cena of the workpiece prices for document type gfx and
        /// price list ida, ordered by titul. ida is the catNo parsed in NactiNastaveni.
        /// </summary>
        private void NactiObrobky(int ida)
        {
            AdoSQLite adosql = new AdoSQLite();
            adosql.SetQuery = "select titul,pricenacc cena from tpv_tiskarenskecenyobroky where nstr=@nstr and idcenik = @id order by titul";
            adosql.AddParameter("@nstr", this.gfx);
            adosql.AddParameter("@id", ida);
            this.geg.DataSource = adosql.ReturnDataTable();
            fce.setColumnsWidth(this.geg, false, 55, true, false);
        }

        /// <summary>
        /// The new Font keeps the family and size of the current one, but its style becomes
        /// Strikeout alone, so any bold or italic set on the box is dropped.
        /// </summary>
        private void Preskrtni(MyTextBox ctrl) {
            ctrl.Enabled = false;
            ctrl.Font = new Font(ctrl.Font, FontStyle.Strikeout);
        }
    }
}
