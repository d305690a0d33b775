using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using tpv;

namespace tpv_m
{
    public sealed partial class frmVypoctyHmotnosti
            : System.Windows.Forms.Form
    {
        void OnTabChangedHandler(object sender, EventArgs e)
        {
            if (ValidateInput() == false)
            {
                return;
            }

            switch (this.MainTabControl.SelectedIndex)
            {
                case 0:
                    CalculateWeights();
                    break;
                case 1:
                    CalculateTubeWeight();
                    break;
                case 2:
                    CalculateWeightResults();
                    break;
            }
        }

        void OnSpacerClick(object sender, EventArgs e)
        {

        }

        void UpdateUnitLabels(object sender, EventArgs e)
        {
            if (HollowCheckBox.Checked == true)
            {
                labelPrimary.Text = Translate.LngM("Šířka mezi osamy [mm]", "Width between axles [mm]");
                labelSecondary.Text = Translate.LngM("Délka mezi osamy [mm]", "Length between axles [mm]");

                panelSimple.Visible = true;
                panelDetailed.Visible = false;
            }
            else
            {
                labelPrimary.Text = Translate.LngM("Průměr [mm]", "Diameter [mm]");
                labelSecondary.Text = Translate.LngM("Délka [mm]", "Length [mm]");

                panelSimple.Visible = false;
                panelDetailed.Visible = true;
            }
        }

        void UpdateCalculationView()
        {
            int iIndex = this.SectionComboBox.SelectedIndex;

            this.controlRight.Visible = false;
            this.labelUnit.Visible = false;

            this.Dimension1TextBox.Width = this.Dimension2TextBox.Width;

            switch (iIndex)
            {
                case 0:
                    this.labelHeading.Text = Translate.LngM(StringResolver.ResolveString(-1194114608), StringResolver.ResolveString(-1194247164));
                    this.labelFirst.Text = Translate.LngM(StringResolver.ResolveString(-1194114611), StringResolver.ResolveString(-1194247513));

                    if (SecondOptionRadioButton.Checked == true)
                    {
                        this.labelSecond.Text = Translate.LngM(StringResolver.ResolveString(-1194303314), StringResolver.ResolveString(-1194257381));
                        this.labelThird.Text = Translate.LngM("Ks", "Pcs");
                    }
                    else
                    {
                        this.labelSecond.Text = Translate.LngM("Ks", "Pcs");
                        this.labelThird.Text = Translate.LngM(StringResolver.ResolveString(-1194303314), StringResolver.ResolveString(-1194257381));
                    }

                    this.labelSecond.Visible = true;
                    this.Dimension3TextBox.Visible = true;
                    break;

                case 1:
                    this.labelHeading.Text = Translate.LngM(StringResolver.ResolveString(-1194303428), StringResolver.ResolveString(-1194303447));
                    this.labelFirst.Text = Translate.LngM(StringResolver.ResolveString(-1194114611), StringResolver.ResolveString(-1194247513));

                    if (SecondOptionRadioButton.Checked == true)
                    {
                        this.labelSecond.Text = Translate.LngM(StringResolver.ResolveString(-1194303314), StringResolver.ResolveString(-1194257381));
                        this.labelThird.Text = Translate.LngM("Ks", "Pcs");
                    }
                    else
                    {
                        this.labelSecond.Text = Translate.LngM("Ks", "Pcs");
                        this.labelThird.Text = Translate.LngM(StringResolver.ResolveString(-1194303314), StringResolver.ResolveString(-1194257381));
                    }

                    this.labelSecond.Visible = true;
                    this.Dimension3TextBox.Visible = true;
                    break;

                case 2:
                    this.labelHeading.Text = Translate.LngM(StringResolver.ResolveString(-1194303428), StringResolver.ResolveString(-1194303447));

                    if (SecondOptionRadioButton.Checked == true)
                    {
                        this.labelFirst.Text = Translate.LngM(StringResolver.ResolveString(-1194303314), StringResolver.ResolveString(-1194257381));
                        this.labelThird.Text = Translate.LngM("Ks", "Pcs");
                    }
                    else
                    {
                        this.labelFirst.Text = Translate.LngM("Ks", "Pcs");
                        this.labelThird.Text = Translate.LngM(StringResolver.ResolveString(-1194303314), StringResolver.ResolveString(-1194257381));
                    }

                    this.labelSecond.Visible = false;
                    this.Dimension3TextBox.Visible = false;
                    break;

                case 3:
                    this.labelHeading.Text = Translate.LngM(StringResolver.ResolveString(-1194114566), StringResolver.ResolveString(-1194114569));

                    if (SecondOptionRadioButton.Checked == true)
                    {
                        this.labelFirst.Text = Translate.LngM(StringResolver.ResolveString(-1194303314), StringResolver.ResolveString(-1194257381));
                        this.labelThird.Text = Translate.LngM("Ks", "Pcs");
                    }
                    else
                    {
                        this.labelFirst.Text = Translate.LngM("Ks", "Pcs");
                        this.labelThird.Text = Translate.LngM(StringResolver.ResolveString(-1194303314), StringResolver.ResolveString(-1194257381));
                    }

                    this.labelSecond.Visible = false;
                    this.Dimension3TextBox.Visible = false;
                    break;

                case 4:
                    this.labelHeading.Text = Translate.LngM(StringResolver.ResolveString(-1194312717), StringResolver.ResolveString(-1194314931));

                    if (SecondOptionRadioButton.Checked == true)
                    {
                        this.labelFirst.Text = Translate.LngM(StringResolver.ResolveString(-1194303314), StringResolver.ResolveString(-1194257381));
                        this.labelThird.Text = Translate.LngM("Ks", "Pcs");
                    }
                    else
                    {
                        this.labelFirst.Text = Translate.LngM("Ks", "Pcs");
                        this.labelThird.Text = Translate.LngM(StringResolver.ResolveString(-1194303314), StringResolver.ResolveString(-1194257381));
                    }

                    this.labelSecond.Visible = false;
                    this.Dimension3TextBox.Visible = false;
                    break;

                case 5:
                    this.labelHeading.Text = Translate.LngF(StringResolver.ResolveString(-1194244294));
                    this.labelFirst.Text = Translate.LngM(StringResolver.ResolveString(-1194114611), StringResolver.ResolveString(-1194247513));

                    this.labelSecond.Visible = true;
                    this.Dimension3TextBox.Visible = true;

                    if (SecondOptionRadioButton.Checked == true)
                    {
                        this.labelSecond.Text = Translate.LngM(StringResolver.ResolveString(-1194303314), StringResolver.ResolveString(-1194257381));
                        this.labelThird.Text = Translate.LngM("Ks", "Pcs");
                    }
                    else
                    {
                        this.labelSecond.Text = Translate.LngM("Ks", "Pcs");
                        this.labelThird.Text = Translate.LngM(StringResolver.ResolveString(-1194303314), StringResolver.ResolveString(-1194257381));
                    }
                    break;

                case 6:
                    this.labelHeading.Text = Translate.LngF(StringResolver.ResolveString(-1194244294));
                    this.labelFirst.Text = Translate.LngM(StringResolver.ResolveString(-1194114611), StringResolver.ResolveString(-1194247513));

                    this.labelSecond.Visible = true;
                    this.Dimension3TextBox.Visible = true;

                    if (SecondOptionRadioButton.Checked == true)
                    {
                        this.labelSecond.Text = Translate.LngM(StringResolver.ResolveString(-1194303314), StringResolver.ResolveString(-1194257381));
                        this.labelThird.Text = Translate.LngM("Ks", "Pcs");
                    }
                    else
                    {
                        this.labelSecond.Text = Translate.LngM("Ks", "Pcs");
                        this.labelThird.Text = Translate.LngM(StringResolver.ResolveString(-1194303314), StringResolver.ResolveString(-1194257381));
                    }

                    LayoutResultPanels();
                    break;

                case 7:
                    this.labelHeading.Text = Translate.LngF(StringResolver.ResolveString(-1194244294));
                    this.labelFirst.Text = Translate.LngM(StringResolver.ResolveString(-1194114611), StringResolver.ResolveString(-1194247513));

                    this.labelSecond.Visible = true;
                    this.Dimension3TextBox.Visible = true;

                    if (SecondOptionRadioButton.Checked == true)
                    {
                        this.labelSecond.Text = Translate.LngM(StringResolver.ResolveString(-1194303314), StringResolver.ResolveString(-1194257381));
                        this.labelThird.Text = Translate.LngM("Ks", "Pcs");
                    }
                    else
                    {
                        this.labelSecond.Text = Translate.LngM("Ks", "Pcs");
                        this.labelThird.Text = Translate.LngM(StringResolver.ResolveString(-1194303314), StringResolver.ResolveString(-1194257381));
                    }
                    break;

                case 8:
                    this.labelHeading.Text = Translate.LngF(StringResolver.ResolveString(-1194244294));
                    this.labelFirst.Text = Translate.LngM(StringResolver.ResolveString(-1194114611), StringResolver.ResolveString(-1194247513));

                    this.labelSecond.Visible = true;
                    this.Dimension3TextBox.Visible = true;

                    if (SecondOptionRadioButton.Checked == true)
                    {
                        this.labelSecond.Text = Translate.LngM(StringResolver.ResolveString(-1194303314), StringResolver.ResolveString(-1194257381));
                        this.labelThird.Text = Translate.LngM("Ks", "Pcs");
                    }
                    else
                    {
                        this.labelSecond.Text = Translate.LngM("Ks", "Pcs");
                        this.labelThird.Text = Translate.LngM(StringResolver.ResolveString(-1194303314), StringResolver.ResolveString(-1194257381));
                    }

                    LayoutResultPanels();
                    break;
            }
        }

        void LayoutResultPanels()
        {
            this.controlRight.Visible = true;
            this.labelUnit.Visible = true;

            this.controlRight.Width = this.Dimension2TextBox.Width / 2 - 5;
            this.Dimension1TextBox.Width = this.Dimension2TextBox.Width / 2 - 5;

            this.controlRight.Top = this.Dimension1TextBox.Top;
            this.controlRight.Left = this.Dimension1TextBox.Left + this.Dimension1TextBox.Width + 10;

            this.labelUnit.Top = this.Dimension1TextBox.Top + 1;
            this.labelUnit.Left = this.Dimension1TextBox.Left + this.Dimension1TextBox.Width + 1;
        }

        void ShowPictureByIndex(int index)
        {
            picZero.Visible = false;
            picTwo.Visible = false;
            picOne.Visible = false;
            picThree.Visible = false;
            picFour.Visible = false;
            picFive.Visible = false;
            picSix.Visible = false;
            picSeven.Visible = false;
            picEight.Visible = false;

            if (index == 0)
            {
                picZero.Visible = true;
            }
            else if (index == 1)
            {
                picOne.Visible = true;
            }
            else if (index == 2)
            {
                picTwo.Visible = true;
            }
            else if (index == 3)
            {
                picThree.Visible = true;
            }
            else if (index == 4)
            {
                picFour.Visible = true;
            }
            else if (index == 5)
            {
                picFive.Visible = true;
                picFive.Location = picZero.Location;
            }
            else if (index == 6)
            {
                picSix.Visible = true;
                picSix.Location = picZero.Location;
            }
            else if (index == 7)
            {
                picSeven.Visible = true;
                picSeven.Location = picZero.Location;
            }
            else if (index == 8)
            {
                picEight.Visible = true;
                picEight.Location = picZero.Location;
            }
        }

        void ReloadSuggestions(object sender, EventArgs e)
        {
            if (isReady == false)
            {
                return;
            }

            AdoSQLite tabulka = new AdoSQLite();

            tabulka.SetQuery = DB_Queries.MaterialProObrab + @"INNER JOIN Tabulky_obrabene ON 
                            Hustoty_Materialu.TabulkaObrabeneID = Tabulky_obrabene.ID 
                            WHERE Hustoty_Materialu.ParentID = @PID";
            tabulka.AddParameter("@PID", ThicknessComboBox.SelectedValue);
            DataTable material = tabulka.ReturnDataTable();

            ProfileTypeComboBox.DataSource = material;
            ProfileTypeComboBox.DisplayMember = material.Columns[1].ToString();
            ProfileTypeComboBox.ValueMember = material.Columns[0].ToString();
            AutoCompleteHelper.VlozNaseptavac(ProfileTypeComboBox, material);
            LoadPreviewImage();
            RefreshTabContent();
        }

        void LoadPreviewImage()
        {
            ImageHelper oImage = new ImageHelper();

            picPreview.Image = null;
            oImage.LoadImage(picPreview, "Material", "Obrabene", int.Parse(ThicknessComboBox.SelectedValue.ToString()), string.Empty);
        }

        void OnRefreshTabs(object sender, EventArgs e)
        {
            suppressEvents = true;
            RefreshTabContent();
            suppressEvents = false;
        }

        void RefreshTabContent()
        {
            int index = this.MainTabControl.SelectedIndex;

            if (index == 0)
            {
                LoadTabSettings(this.fieldOne, tabQueryPrefixes[index]);
            }
            else if (index == 1)
            {
                LoadTabSettings(this.fieldTwo, tabQueryPrefixes[index] + ThicknessComboBox.SelectedValue.ToString());
            }
            else
            {
                LoadTabSettings(this.tabPageThird, tabQueryPrefixes[index] + SectionComboBox.SelectedValue.ToString());
            }
        }

        void ClearTabContent()
        {
            int index = this.MainTabControl.SelectedIndex;

            if (index == 0)
            {
                SaveTabSettings(this.fieldOne, tabQueryPrefixes[index]);
            }
            else if (index == 1)
            {
                SaveTabSettings(this.fieldTwo, tabQueryPrefixes[index] + ThicknessComboBox.SelectedValue.ToString());
            }
            else
            {
                SaveTabSettings(this.tabPageThird, tabQueryPrefixes[index] + SectionComboBox.SelectedValue.ToString());
            }
        }

        void OnSpacerChanged(object sender, EventArgs e)
        {

        }

        void CheckRegistryClick(object sender, EventArgs e)
        {
            ValueHelpers.IsRegistry(registrationId);
        }

        void PrintIfRegistered(object sender, EventArgs e)
        {
            if (ValueHelpers.HlaskaONeregModulu(moduleId) == false)
            {
                return;
            }

            printDocument.Print();
        }

        void OpenProcessingDialog(object sender, EventArgs e)
        {
            frmObrob obrob = new frmObrob(2);

            obrob.StartPosition = FormStartPosition.CenterParent;
            obrob.ShowDialog();

            if (obrob.DialogResult == DialogResult.OK)
            {
                SizeComboBox.Text = obrob.lblObrob.Text;
            }
        }

        void OnSpacerMouseClick(object sender, MouseEventArgs e)
        {
            
        }

        void ResetNumericValue(object sender, EventArgs e)
        {
            if (suppressEvents)
            {
                return;
            }

            if (ValueHelpers.IsRegistry(registrationId) == false)
            {
                suppressEvents = true;
                NumericUpDown num = (NumericUpDown)sender;
                num.Value = new decimal(1);
                suppressEvents = false;
            }
        }

        void OnSpacerShown(object sender, EventArgs e)
        {

        }

        void ResetComboIndex(object sender, EventArgs e)
        {
            if (suppressEvents)
            {
                return;
            }

            if (ValueHelpers.HlaskaONeregModuluPrekrPocet(registrationId) == false)
            {
                suppressEvents = true;
                ComboBox cmb = (ComboBox)sender;
                cmb.SelectedIndex = 0;
                suppressEvents = false;
            }
        }

        void ResetComboText(object sender, EventArgs e)
        {
            if (suppressEvents)
            {
                return;
            }

            if (ValueHelpers.HlaskaONeregModuluPrekrPocet(registrationId) == false)
            {
                suppressEvents = true;
                ComboBox cmb = (ComboBox)sender;
                cmb.Text = "kg";
                suppressEvents = false;
            }
        }

        void ExportToXlsx(object sender, EventArgs e)
        {
            if (ValueHelpers.HlaskaONeregModulu(moduleId) == false)
            {
                return;
            }

            if (ValueHelpers.CheckPermission(App.TypOpravneni.Exporty, moduleId, true) == false)
            {
                return;
            }

            try
            {
                int index = this.MainTabControl.SelectedIndex;

                Dictionary<string, string> slovnik = new Dictionary<string, string>();

                if (index == 0)
                {
                    if (ReportTextBox.Text == string.Empty)
                    {
                        MessageBox.Show(Translate.LngM(StringResolver.ResolveString(-1194187358), StringResolver.ResolveString(-1194187681)), "CriticalError", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }

                    slovnik.Add(Translate.LngM("Průřez", "Cross section"), ProductComboBox.Text);
                    foreach (string polozka in this.ReportTextBox.Text.Split('\r'))
                    {
                        string[] parametr = polozka.Split(':');
                        
                        slovnik.Add(parametr[0].Replace(" ", String.Empty) + " [mm]", parametr[1]);
                    }
                    slovnik.Add(Translate.LngM("Ks", "Pcs"), VolumeTextBox.Text);
                    slovnik.Add(Translate.LngM("Délka kusu", "Piece length"), SurfaceTextBox.Text);
                    slovnik.Add(Translate.LngM("Tl. stěny", "Tl. wall"), TotalWeightTextBox.Text);
                    slovnik.Add(Translate.LngM("Materiál", "Material"), TotalPriceTextBox.Text);
                    slovnik.Add(Translate.LngM("Plocha kusů", "Piece Area"), TotalCostTextBox.Text);
                }
                else if (index == 1)
                {
                    if (ItemNameTextBox.Text == string.Empty)
                    {
                        MessageBox.Show(Translate.LngM(StringResolver.ResolveString(-1194187358), StringResolver.ResolveString(-1194187681)), "CriticalError", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }

                    slovnik.Add(Translate.LngM("Profil", "Type"), CoatComboBox.Text);
                    slovnik.Add(Translate.LngM(StringResolver.ResolveString(-1194309466), StringResolver.ResolveString(-1194298055)), FinishComboBox.Text);
                    foreach (string polozka in this.ItemNameTextBox.Text.Split('\r'))
                    {
                        string[] parametr = polozka.Split(':');
                        
                        slovnik.Add(parametr[0].Replace(" ", String.Empty) + " [mm]", parametr[1]);
                    }

                    slovnik.Add(Translate.LngM(StringResolver.ResolveString(-1194187575), StringResolver.ResolveString(-1194257024)), UnitPriceTextBox.Text);
                    slovnik.Add(Translate.LngM("Ks", "Pcs"), ValueTextBox.Text);
                    slovnik.Add(Translate.LngM("Délka kusu", "Piece length"), WeightTextBox.Text);
                    slovnik.Add(Translate.LngM(StringResolver.ResolveString(-1194187578), StringResolver.ResolveString(-1194257367)), OptionalTextBox.Text);
                    slovnik.Add(Translate.LngM("Materiál", "Material"), TotalTextBox.Text);

                }
                else
                {
                    if (NameTextBox.Text == string.Empty)
                    {
                        MessageBox.Show(Translate.LngM(StringResolver.ResolveString(-1194187358), StringResolver.ResolveString(-1194187681)), "CriticalError", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }

                    slovnik.Add(Translate.LngM("Profil", "Type"), SteelGradeComboBox.Text);
                    slovnik.Add(Translate.LngM(StringResolver.ResolveString(-1194309466), StringResolver.ResolveString(-1194298055)), SizeComboBox.Text);
                    foreach (string polozka in this.NameTextBox.Text.Split('\r'))
                    {
                        string[] parametr = polozka.Split(':');

                        slovnik.Add(parametr[0].Replace(" ", String.Empty) + " [mm]", parametr[1]);
                    }

                    slovnik.Add(Translate.LngM(StringResolver.ResolveString(-1194187575), StringResolver.ResolveString(-1194257024)), AmountTextBox.Text);
                    slovnik.Add(Translate.LngM("Ks", "Pcs"), Case2ValueTextBox.Text);
                    slovnik.Add(Translate.LngM("Délka kusu", "Piece length"), Case2WeightTextBox.Text);
                    slovnik.Add(Translate.LngM(StringResolver.ResolveString(-1194187578), StringResolver.ResolveString(-1194257367)), txtItem4.Text);
                    slovnik.Add(Translate.LngM("Materiál", "Material"), Case2TotalTextBox.Text);

                }
                

                    ExporToOXML OXML = new ExporToOXML();
                    DataGridView datove = new DataGridView();

                    OXML.Nazev = Translate.LngM("Hmotnost", "Weight");
                    OXML.ExportDoXlsx(slovnik, datove,true,false);
                
            }
            catch (Exception ex)
            {
                new ErrToLog(ex, this.Text, true, "CriticalError");
            }
        }

        void UpdateResultLabels(object sender, EventArgs e)
        {
            int index = this.SectionComboBox.SelectedIndex;

            if (SecondOptionRadioButton.Checked == true)
            {
                if (index <= 1 || index >= 5)
                {
                    this.labelSecond.Text = Translate.LngM(StringResolver.ResolveString(-1194303314), StringResolver.ResolveString(-1194257381));
                    this.labelThird.Text = Translate.LngM("Ks", "Pcs");
                }
                else if (index >= 2)
                {
                    this.labelFirst.Text = Translate.LngM(StringResolver.ResolveString(-1194303314), StringResolver.ResolveString(-1194257381));
                    this.labelThird.Text = Translate.LngM("Ks", "Pcs");
                }
            }
            else
            {
                if (index <= 1 || index >= 5)
                {
                    this.labelSecond.Text = Translate.LngM("Ks", "Pcs");
                    this.labelThird.Text = Translate.LngM(StringResolver.ResolveString(-1194303314), StringResolver.ResolveString(-1194257381));
                }
                else if (index >= 2)
                {
                    this.labelFirst.Text = Translate.LngM("Ks", "Pcs");
                    this.labelThird.Text = Translate.LngM(StringResolver.ResolveString(-1194303314), StringResolver.ResolveString(-1194257381));
                }
            }
        }

        void CloseForm(object sender, EventArgs e)
        {
            Close();
        }

        void RestoreWindowState(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Maximized)
            {
                this.WindowState = FormWindowState.Normal;
            }
        }

        void OnSpacerLoad(object sender, EventArgs e)
        {

        }

        void ShowHelpTopic(object sender, EventArgs e)
        {
            System.Windows.Forms.Help.ShowHelp(null, "odkazy\\TPV_NASOBENI.chm", System.Windows.Forms.HelpNavigator.Topic, @"applications\vypocty_hmotnosti.htm");
        }

        void PrintReportClick(object sender, EventArgs e)
        {
            PrintReport(false);
        }

        void PrintReport(bool isPreview)
        {
            if (ValueHelpers.HlaskaONeregModulu(moduleId) == false)
            {
                return;
            }

            if (ValueHelpers.CheckPermission(App.TypOpravneni.Tisk, moduleId, true) == false)
            {
                return;
            }

            try
            {
                DGVPrinter print = new DGVPrinter();

                print.Title = Translate.LngM("Hmotnost", "Weight");
                print.PageSettings.Landscape = false;

                print.SubTitleAlignment = StringAlignment.Near;
                print.SubTitleSpacing = 15;
                print.SubTitleFont = new System.Drawing.Font("Calibri", 8, FontStyle.Bold, GraphicsUnit.Point);
                print.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;

                print.PageNumbers = true;
                print.PageNumberInHeader = true;
                print.ShowTotalPageNumber = true;
                print.PorportionalColumns = true;

                print.HeaderCellAlignment = StringAlignment.Near;
                print.Footer = Translate.LngM("brasaVel Systems", "brasaVel Systems");
                print.FooterSpacing = 15;
                print.FooterFont = new System.Drawing.Font("Calibri", 8, FontStyle.Bold, GraphicsUnit.Point);

                print.TitleFont = new System.Drawing.Font("Calibri", 10, FontStyle.Bold, GraphicsUnit.Point);

                string detail ="\r\n";
                detail += Translate.LngM("Nastavení vlastních parametrů","Settings own parameters") + ":" + "\r\n";
                if (this.MainTabControl.SelectedIndex == 0)
                {
                    detail += this.ReportTextBox.Text + "\r\n";

                    detail +="\r\n";
                    detail += Translate.LngM("Ostatní nastavení", "Other settings") + ":" + "\r\n";

                    detail += Translate.LngM("Ks", "Pcs") + " - " + this.VolumeTextBox.Text + "\r\n";
                    detail += Translate.LngM("Délka kusu", "Piece length") + " - " + this.SurfaceTextBox.Text + "\r\n";
                    detail += Translate.LngM("Tl. stěny", "Tl. wall") + " - " + this.TotalWeightTextBox.Text + "\r\n";
                    detail += Translate.LngM("Materiál", "Material") + " - " + this.TotalPriceTextBox.Text + "\r\n";
                    detail += Translate.LngM("Plocha kusů", "Piece Area") + " - " + this.TotalCostTextBox.Text + "\r\n";

                }
                else if (this.MainTabControl.SelectedIndex == 1)
                {
                    detail += this.ItemNameTextBox.Text + "\r\n";

                    detail += "\r\n";
                    detail += Translate.LngM("Ostatní nastavení", "Other settings") + ":" + "\r\n";
                    detail += this.lblSecCaption1.Text + StringResolver.ResolveString(-1194234905) + this.UnitPriceTextBox.Text + "\r\n";
                    detail += this.lblSecCaption2.Text + StringResolver.ResolveString(-1194234905) + this.ValueTextBox.Text + "\r\n";
                    detail += Translate.LngM("Délka kusu", "Piece length") + " - " + this.WeightTextBox.Text + "\r\n";
                    detail += Translate.LngM(StringResolver.ResolveString(-1194187578), StringResolver.ResolveString(-1194257367)) + " - " + this.OptionalTextBox.Text + "\r\n";
                    detail += Translate.LngM("Materiál", "Material") + " - " + this.TotalTextBox.Text + "\r\n";

                }
                else
                {
                    MainTabControl.SelectedTab = tabPageThird;
                    tabPageThird.Show();

                    detail += this.NameTextBox.Text + "\r\n";    

                    detail += "\r\n";
                    detail += Translate.LngM("Ostatní nastavení", "Other settings") + ":" + "\r\n";

                    detail += this.lblThirdCaption1.Text + StringResolver.ResolveString(-1194234905) + this.AmountTextBox.Text + "\r\n";
                    detail += this.labelThird.Text + StringResolver.ResolveString(-1194234905) + this.Case2ValueTextBox.Text + "\r\n";
                    detail += Translate.LngM("Délka kusu", "Piece length") + " - " + this.Case2WeightTextBox.Text + "\r\n";
                    detail += Translate.LngM(StringResolver.ResolveString(-1194187578), StringResolver.ResolveString(-1194257367)) + " - " + this.txtItem4.Text + "\r\n";
                    detail += Translate.LngM("Materiál", "Material") + " - " + this.Case2TotalTextBox.Text + "\r\n";
                

                }

                print.SubTitle = detail;

                if (isPreview)
                {
                    print.PrintPreviewNoDisplay(gridResults);
                }
                else
                {
                    print.PrintDataGridView(gridResults);
                }
                
            }
            catch (Exception ex)
            {
                new ErrToLog(ex, this.Text, true, "CriticalError");
            }
        }

        void ExportToXlsxClick(object sender, EventArgs e)
        {
            ExportToXlsx(null, null);
        }

        void PrintPreviewClick(object sender, EventArgs e)
        {
            PrintReport(true);
        }

        void OpenHelpClick(object sender, EventArgs e)
        {
            new Napoveda("applications\\vypocty_hmotnosti.htm");
        }

        void PrintClick(object sender, EventArgs e)
        {
            PrintReport(false);
        }

        void OnTabChangedClick(object sender, EventArgs e)
        {
            OnTabChangedHandler(null, null);
        }

        void CloseClick(object sender, EventArgs e)
        {
            Close();
        }
    }
}
