/*
 * Handles the form's user events and builds the XML strings that describe its panels. Radio
 * handlers swap which of two icon boxes is visible, and the tolerance handler also changes the
 * input mode and letter case of ToleranceBox2. The OK handler closes the form only after
 * validation passes. Picker handlers open modal lookup dialogs. They reload the form's lookup
 * combos when a dialog reports changed data, and on OK they copy the chosen row or source value
 * back into this form's combos. Each XML builder returns an XML declaration followed by a tpv_sada
 * root that holds one pvo element, with one child per control, named after that control.
 */
using System; //Environment: 
using System.Data; //CommandType: DataTable
using System.Windows.Forms; //Control: Form, ComboBox, MenuStrip
using System.Collections.Generic; //Dictionary:
using System.Drawing; //Point: Rectangle: Size:
using System.Diagnostics; //Debug:
using TpvControls; //MyTextBox:
using System.Xml; //XmlDocument:
using tpv; //Localization:
using tpv_m;

   public sealed partial class CalculationForm : OperationForm
   {
     /// <summary>
     /// Shows exactly one of iconBox1 and iconBox13, depending on OptionRadio2. It then switches
     /// ToleranceBox2's input type and recases the text already in the box to match: lower case for
     /// CLK, upper case for UIN. For example, "AbC" becomes "abc" when OptionRadio2 is checked and
     /// "ABC" when it is not. The handler reads only the current radio state, so it gives the same
     /// result whichever control raised the event.
     /// </summary>
     private void OnToleranceModeChanged (object sender, EventArgs e)
     {
       iconBox1.Visible = OptionRadio2.Checked;
       iconBox13.Visible = !( OptionRadio2.Checked );
       if ( OptionRadio2.Checked )
       {
         ToleranceBox2.InputTypeTolerance = TpvControls.MyTextBoxTol.TypTolerance.CLK;
         ToleranceBox2.Text = ToleranceBox2.Text.ToLower();
       }
       else
       {
         ToleranceBox2.InputTypeTolerance = TpvControls.MyTextBoxTol.TypTolerance.UIN;
         ToleranceBox2.Text = ToleranceBox2.Text.ToUpper();
       }
     }

     /// <summary>
     /// Keeps exactly one of iconBox5 and iconBox14 visible, depending on whether OptionRadio4 is
     /// checked.
     /// </summary>
     private void OnSecondModeChanged (object sender, EventArgs e)
     {
       iconBox5.Visible = OptionRadio4.Checked;
       iconBox14.Visible = !( OptionRadio4.Checked );
     }

     /// <summary>
     /// Runs two checks in order and stops at the first failure. When a check fails, the form stays
     /// open and DialogResult is left untouched. The calculator's current-tab check runs only when
     /// it holds at least one item, so an empty calculator passes on the first check alone.
     /// </summary>
     private void OnOkClicked (object sender, EventArgs e)
     {
       if ( !this.ValidateActiveTab ( true ) ) return;

       if ( this.Calculator.ItemCount > 0 && !( this.Calculator.ValidateCurrentTab () ) )
       {
         return; 
       }

       // DialogResult is set before Close so the caller of ShowDialog receives OK.
       this.DialogResult = DialogResult.OK;
       this.Close ();
     }
     #region Výběr z číselníků
     /// <summary>
     /// Clears the image first, so an empty selection leaves the box blank instead of showing the
     /// previous picture. When a value is selected, it is turned into a string and passed through
     /// IsInteger2 with -1 and true. The result goes to LoadImage with the startup folder and the
     /// relative image subfolder.
     /// </summary>
     private void LoadSelectedImage () //Nahrání obrázku upravovacího
     {
       var h = new tpv.ImageHelper ();
       iconBox16.Image = null;
       if ( SelectionBox3.SelectedValue != null )
       {
         h.LoadImage ( iconBox16, Application.StartupPath, "//image//kif//cva//", tpv.ValueHelpers.IsInteger2 ( tpv.ValueHelpers.NullSafeToString ( SelectionBox3.SelectedValue ), -1, true ), "" );
       }
     }

     /// <summary>
     /// While ReadyFlag is true, selection changes return immediately and no image is loaded.
     /// </summary>
     private void OnSelectedImageChanged (object sender, EventArgs e) //Nahrání obrázku podkladového
     {
       if ( this.ReadyFlag ) return;
       this.LoadSelectedImage ();
     }

     /// <summary>
     /// One handler serves five buttons and finds the one pressed by comparing the sender's Name
     /// with each known button. The sender must be a MyButton, or the cast throws. After OK, the
     /// dialog's kyb text is matched exactly against the target combo's items. If nothing matches,
     /// FindStringExact returns -1 and the current selection is kept. Names are compared only after
     /// the dialog returns OK, so a cancelled dialog changes nothing.
     /// </summary>
     private void OnPickRoughnessClicked (object sender, EventArgs e)
     {
       var x = new tpv_m.frmDrsnostPorov ( true );
       x.StartPosition = FormStartPosition.CenterParent;
       x.MinimizeBox = false;
       x.MaximizeBox = false;
       x.ShowInTaskbar = false;
       var l = new Localization ( x, helpToolTip );
       var vrat = x.ShowDialog ();
       if ( vrat == System.Windows.Forms.DialogResult.OK )
       {
         TpvControls.MyButton bu = (TpvControls.MyButton)sender;
         if ( bu.Name == this.dzr.Name ) //Výběr tvrdosti
         {
           int inde = SelectionBox6.FindStringExact ( x.kyb );
           if ( inde != -1 )
           {
             SelectionBox6.SelectedIndex = inde;
           }
         }
         else if ( bu.Name == this.dzq.Name ) //Výběr drsnosti před
         {
           int inde = SelectionBox9.FindStringExact ( x.kyb );
           if ( inde != -1 )
           {
             SelectionBox9.SelectedIndex = inde;
           }
         }
         else if ( bu.Name == this.dzp.Name ) //Výběr drsnosti po
         {
           int inde = SelectionBox12.FindStringExact ( x.kyb );
           if ( inde != -1 )
           {
             SelectionBox12.SelectedIndex = inde;
           }
         }
         else if ( bu.Name == this.dzd.Name ) //Výběr drsnosti pro KPR
         {
           int inde = SelectionBox18.FindStringExact ( x.kyb );
           if ( inde != -1 )
           {
             SelectionBox18.SelectedIndex = inde;
           }
         }
         else if ( bu.Name == this.actionButton22.Name )
         {
           int inde = SelectionBox44.FindStringExact ( x.kyb );
           if ( inde != -1 )
           {
             SelectionBox44.SelectedIndex = inde;
           }
         }
       }
     }

     /// <summary>
     /// Shows the machining dialog modally. Its result is not read and no value is copied back into
     /// this form.
     /// </summary>
     private void OnMachiningClicked (object sender, EventArgs e)
     {
       var x = new tpv_m.frmObrabeni ();
       x.StartPosition = FormStartPosition.CenterParent;
       x.MinimizeBox = false;
       x.MaximizeBox = false;
       x.ShowInTaskbar = false;
       var l = new Localization ( x, helpToolTip );
       x.ShowDialog ();
     }

     /// <summary>
     /// The dialog opens with the current type id, the value in ItemTypeCombo and the OptionRadio5
     /// state. The reload on dataChanged happens before the result is checked, so edits made in the
     /// dialog reach the combos even when the user cancels.
     /// </summary>
     private void OnPickFirstGridClicked (object sender, EventArgs e)
     {
       ItemListForm4 x = new ItemListForm4 ( CurrentTypeId, tpv.ValueHelpers.IsInteger2 ( tpv.ValueHelpers.NullSafeToString ( ItemTypeCombo.SelectedValue ), -1, true ), this.OptionRadio5.Checked ); //Materiál TG
       x.ShowInTaskbar = false;
       var l = new Localization ( x, helpToolTip );
       var vrat = x.ShowDialog ();
       if ( x.dataChanged ) this.LoadLookupCombos ( "//tgr//daz//" );
       if ( vrat == System.Windows.Forms.DialogResult.OK )
       {
         // SelectedRow returning -1 is treated as no row chosen, and then nothing is copied back
         // even though the dialog returned OK.
         int i = tpv.ValueHelpers.SelectedRow ( x.dataGrid );
         if ( i != -1 )
         {
           string cis = x.dataGrid["dny", i].FormattedValue.ToString (); //Číslo materiálu
           ItemTypeCombo.SelectedValue = x.sourceComboBox.SelectedValue; //Číslo polotovaru
           // The material number is matched by exact display text. When no entry matches, the
           // index is -1 and no selection changes.
           int inde = SelectionBox6.FindStringExact ( cis ); //Číslo materiálu TG jako tvrstost - Toť je ona vazba mezi TG v celé aplikaci
           if ( inde != -1 ) SelectionBox12.SelectedIndex = inde;
         }
       }
     }

     private void OnPickSecondGridClicked (object sender, EventArgs e) //Výběr materiálů ENI a KPR
     {
       // The third argument is true only for SelectionBox16 indexes 1 and 3. For example, index 3
       // gives true, while 0, 2 or -1 (nothing selected) give false. It otherwise follows
       // OnPickFirstGridClicked, but reads from and writes to PrimaryLookupCombo and
       // SelectionBox18, and reloads a different lookup path.
       ItemListForm4 x = new ItemListForm4 ( CurrentTypeId, tpv.ValueHelpers.IsInteger2 ( tpv.ValueHelpers.NullSafeToString ( PrimaryLookupCombo.SelectedValue ), -1, true ), (SelectionBox16.SelectedIndex == 1 || SelectionBox16.SelectedIndex == 3) ); //Tretí argument je výběr pro kom nebo tyč
       x.ShowInTaskbar = false;
       var l = new Localization ( x, helpToolTip );
       var vrat = x.ShowDialog ();
       if ( x.dataChanged ) this.LoadLookupCombos ( "//esh//daz//" );
       if ( vrat == System.Windows.Forms.DialogResult.OK )
       {
         int i = tpv.ValueHelpers.SelectedRow ( x.dataGrid );
         if ( i != -1 )
         {
           string cis = x.dataGrid["dny", i].FormattedValue.ToString (); //Číslo materiálu
           PrimaryLookupCombo.SelectedValue = x.sourceComboBox.SelectedValue; //Číslo polotovaru
           int inde = SelectionBox6.FindStringExact ( cis ); //Číslo materiálu TG jako tvrstost - Toť je ona vazba mezi TG v celé aplikaci
           if ( inde != -1 ) SelectionBox18.SelectedIndex = inde;
         }
       }
     }

     /// <summary>
     /// Opens the machine list for the current type. Machine combos are reloaded when the dialog
     /// reports Changed, whether or not it returned OK.
     /// </summary>
     private void OnPickPickerClicked (object sender, EventArgs e) //Výběr strojů
     {
       ItemListForm2 x = new ItemListForm2 ( CurrentTypeId );
       x.ShowInTaskbar = false;
       var l = new Localization ( x, helpToolTip );
       var vrat = x.ShowDialog ();
       if ( x.Changed ) this.LoadVrtakCombos ( "//fkc//daz//" );
       if ( vrat == System.Windows.Forms.DialogResult.OK )
       {
         int i = tpv.ValueHelpers.SelectedRow ( x.Grid );
         if ( i != -1 )
         {
           // The id is passed as the cell's formatted string, so the combo selects only an item
           // whose value equals that string.
           ClientVrtakSecond.SelectedValue = x.Grid["die"/*id*/, i].FormattedValue.ToString (); //ClientVrtakSecond je combo ID stroje
         }
       }
     }

     /// <summary>
     /// Tool pickers share one pattern. The dialog opens with the current type id, the current
     /// combo value and a mode number, here 1. Selection combos are reloaded when IsChanged is set,
     /// whatever the result. On OK with a row chosen, values are copied back. This handler sets
     /// ReasonCombo from the dialog's source combo before setting SelectionBox24 from the row's
     /// "die" cell.
     /// </summary>
     private void OnPickFirstModeClicked (object sender, EventArgs e) //Výběr nástroje pro upinání!
     {
       ToolSelectionForm x = new tpv_m.ToolSelectionForm ( CurrentTypeId, tpv.ValueHelpers.IsInteger2 ( tpv.ValueHelpers.NullSafeToString ( ReasonCombo.SelectedValue ), -1, true ), 1 );
       x.ShowInTaskbar = false;
       var l = new Localization ( x, helpToolTip );
       var vrat = x.ShowDialog ();
       if ( x.IsChanged ) this.LoadSelectionCombos ( "//pnx//daz//" );
       if ( vrat == System.Windows.Forms.DialogResult.OK )
       {
         int i = tpv.ValueHelpers.SelectedRow ( x.ItemsGrid );
         if ( i != -1 )
         {
           ReasonCombo.SelectedValue = x.SourceComboBox.SelectedValue;
           SelectionBox24.SelectedValue = x.ItemsGrid["die", i].FormattedValue.ToString ();
         }
       }
     }

     /// <summary>
     /// Mode 2 reads and writes the same combo, SelectionBox29, and takes only the row's "die"
     /// value. No source-combo value is copied here.
     /// </summary>
     private void OnPickSecondModeClicked (object sender, EventArgs e) //Výběr nástroje pro podpírání!
     {
       ToolSelectionForm x = new tpv_m.ToolSelectionForm ( CurrentTypeId, tpv.ValueHelpers.IsInteger2 ( tpv.ValueHelpers.NullSafeToString ( SelectionBox29.SelectedValue ), -1, true ), 2 );
       x.ShowInTaskbar = false;
       var l = new Localization ( x, helpToolTip );
       var vrat = x.ShowDialog ();
       if ( x.IsChanged ) this.LoadSelectionCombos ( "//pnx//daz//" );
       if ( vrat == System.Windows.Forms.DialogResult.OK )
       {
         int i = tpv.ValueHelpers.SelectedRow ( x.ItemsGrid );
         if ( i != -1 )
         {
           SelectionBox29.SelectedValue = x.ItemsGrid["die", i].FormattedValue.ToString ();
         }
       }
     }

     /// <summary>
     /// Mode 3 copies only the dialog's source-combo value into ItemCombo. The row index is checked
     /// but its cells are not read.
     /// </summary>
     private void OnPickThirdModeClicked (object sender, EventArgs e) //Výběr nástroje pro řezání hrubovací nože v PŘÍPRAVČE!
     {
       ToolSelectionForm x = new tpv_m.ToolSelectionForm ( CurrentTypeId, tpv.ValueHelpers.IsInteger2 ( tpv.ValueHelpers.NullSafeToString ( ItemCombo.SelectedValue ), -1, true ), 3 );
       x.ShowInTaskbar = false;
       var l = new Localization ( x, helpToolTip );
       var vrat = x.ShowDialog ();
       if ( x.IsChanged ) this.LoadSelectionCombos ( "//pnx//daz//" );
       if ( vrat == System.Windows.Forms.DialogResult.OK )
       {
         int i = tpv.ValueHelpers.SelectedRow ( x.ItemsGrid ); //Index vybraneho radku
         if ( i != -1 )
         {
           ItemCombo.SelectedValue = x.SourceComboBox.SelectedValue;
         }
       }
     }

     /// <summary>
     /// Passes mode 1, like OnPickFirstModeClicked, but starts from CategoryCombo and writes the
     /// chosen row's "die" value to SelectionBox34.
     /// </summary>
     private void OnPickFourthModeClicked (object sender, EventArgs e) //Výběr nástroje pro PŘÍPRAVU řezání a válcování!
     {
       ToolSelectionForm x = new tpv_m.ToolSelectionForm ( CurrentTypeId, tpv.ValueHelpers.IsInteger2 ( tpv.ValueHelpers.NullSafeToString ( CategoryCombo.SelectedValue ), -1, true ), 1 );
       x.ShowInTaskbar = false;
       var l = new Localization ( x, helpToolTip );
       var vrat = x.ShowDialog ();
       if ( x.IsChanged ) this.LoadSelectionCombos ( "//pnx//daz//" );
       if ( vrat == System.Windows.Forms.DialogResult.OK )
       {
         int i = tpv.ValueHelpers.SelectedRow ( x.ItemsGrid );
         if ( i != -1 )
         {
           CategoryCombo.SelectedValue = x.SourceComboBox.SelectedValue;
           SelectionBox34.SelectedValue = x.ItemsGrid["die", i].FormattedValue.ToString ();
         }
       }
     }

     /// <summary>
     /// Mode 4 starts from FourthItemCombo and copies back both the source-combo value and the
     /// row's "die" value, into FourthItemCombo and SelectionBox38.
     /// </summary>
     private void OnPickFifthModeClicked (object sender, EventArgs e) //Výběr nástroje pro broušení ubírání!
     {
       ToolSelectionForm x = new tpv_m.ToolSelectionForm ( CurrentTypeId, tpv.ValueHelpers.IsInteger2 ( tpv.ValueHelpers.NullSafeToString ( FourthItemCombo.SelectedValue ), -1, true ), 4 ); //4
       x.ShowInTaskbar = false;
       var l = new Localization ( x, helpToolTip );
       var vrat = x.ShowDialog ();
       if ( x.IsChanged ) this.LoadSelectionCombos ( "//pnx//daz//" );
       if ( vrat == System.Windows.Forms.DialogResult.OK )
       {
         int i = tpv.ValueHelpers.SelectedRow ( x.ItemsGrid ); //Index vybraneho radku
         if ( i != -1 )
         {
           FourthItemCombo.SelectedValue = x.SourceComboBox.SelectedValue;
           SelectionBox38.SelectedValue = x.ItemsGrid["die", i].FormattedValue.ToString ();
         }
       }
     }
     #endregion
     #region Texty pro ulžení do databáze v xml tagu
     /// <summary>
     /// Finds the first tab page whose Tag text equals tabTag. If none matches, q stays an empty
     /// new TabPage and the result holds an empty pvo. A page with a null Tag that is scanned
     /// before a match throws on ToString.
     /// </summary>
     internal string BuildTabXml ( string tabTag )
     {
       TabPage q = new TabPage ();
       for ( int i = 0; i < ItemTabControl.TabPages.Count; i++ )
       {
         if ( ItemTabControl.TabPages[i].Tag.ToString () == tabTag ) //Proziracka nalezena
         {
           q = ItemTabControl.TabPages[i];
           break;
         }
       }
       // The declaration is added as text because the document is loaded from a bare root element,
       // so OuterXml would otherwise carry none.
       string xx = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
       var xmlDoc = new XmlDocument ();
       xmlDoc.LoadXml ( "<tpv_sada></tpv_sada>" ); //Hlavní uzel
       XmlElement pvo = xmlDoc.CreateElement ( "pvo" );
       // Only the page's direct child controls are visited, in Controls collection order. Controls
       // inside nested containers and controls of other types add nothing. For example, a text box
       // named A holding 12 gives <tpv_sada><pvo><A>12</A></pvo></tpv_sada> after the declaration.
       foreach ( Control c in q.Controls )
       {
         if ( c is MyTextBox )
         {
           MyTextBox t = (MyTextBox)c;
           // Element names come from control names. InnerText escapes characters such as < and &
           // in the entered text.
           pvo.AppendChild ( xmlDoc.CreateElement ( t.Name ) ); pvo.LastChild.InnerText = t.Text;
         }
         else if ( c is MyNumericUpDown )
         {
           MyNumericUpDown t = (MyNumericUpDown)c;
           pvo.AppendChild ( xmlDoc.CreateElement ( t.Name ) ); pvo.LastChild.InnerText = t.Value.ToString ();
         }
         else if ( c is CheckBox )
         {
           CheckBox t = (CheckBox)c;
           // Boolean ToString writes "True" or "False". The EdDoEpsilon flag in the fixed builders
           // is written as lowercase "true", so code reading these strings sees both spellings.
           pvo.AppendChild ( xmlDoc.CreateElement ( t.Name ) ); pvo.LastChild.InnerText = t.Checked.ToString ();
         }
       }
       // FirstChild is the tpv_sada root only because no declaration node was loaded into the
       // document. If a declaration node came first, AppendChild would target the declaration,
       // which cannot hold children.
       xmlDoc.FirstChild.AppendChild ( pvo );
       return xx + xmlDoc.OuterXml;
     }

     /// <summary>
     /// Writes six text boxes in a fixed order that differs from their numeric name order. The
     /// EdDoEpsilon element is added only when OptionCheck25 is checked. An unchecked box leaves
     /// the element out instead of writing false.
     /// </summary>
     internal string BuildFirstPanelXml () //Text pro hruibé
     {
       string xx = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
       var xmlDoc = new XmlDocument ();
       xmlDoc.LoadXml ( "<tpv_sada></tpv_sada>" ); //Hlavní uzel
       XmlElement pvo = xmlDoc.CreateElement ( "pvo" );
       pvo.AppendChild ( xmlDoc.CreateElement ( this.InputBox142.Name ) ); pvo.LastChild.InnerText = this.InputBox142.Text;
       pvo.AppendChild ( xmlDoc.CreateElement ( this.InputBox141.Name ) ); pvo.LastChild.InnerText = this.InputBox141.Text;
       pvo.AppendChild ( xmlDoc.CreateElement ( this.InputBox138.Name ) ); pvo.LastChild.InnerText = this.InputBox138.Text;
       pvo.AppendChild ( xmlDoc.CreateElement ( this.InputBox137.Name ) ); pvo.LastChild.InnerText = this.InputBox137.Text;
       pvo.AppendChild ( xmlDoc.CreateElement ( this.InputBox140.Name ) ); pvo.LastChild.InnerText = this.InputBox140.Text;
       pvo.AppendChild ( xmlDoc.CreateElement ( this.InputBox139.Name ) ); pvo.LastChild.InnerText = this.InputBox139.Text;
       if ( this.OptionCheck25.Checked )
       {
         pvo.AppendChild ( xmlDoc.CreateElement ( "EdDoEpsilon" ) ); pvo.LastChild.InnerText = "true";
       }
       xmlDoc.FirstChild.AppendChild ( pvo );
       return xx + xmlDoc.OuterXml;
     }

     /// <summary>
     /// Uses the same layout as BuildFirstPanelXml, with its own six text boxes, and takes the
     /// EdDoEpsilon flag from OptionCheck24.
     /// </summary>
     internal string BuildSecondPanelXml () //Text pro broušení čelní
     {
       string xx = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
       var xmlDoc = new XmlDocument ();
       xmlDoc.LoadXml ( "<tpv_sada></tpv_sada>" ); //Hlavní uzel
       XmlElement pvo = xmlDoc.CreateElement ( "pvo" );
       pvo.AppendChild ( xmlDoc.CreateElement ( this.InputBox143.Name ) ); pvo.LastChild.InnerText = this.InputBox143.Text;
       pvo.AppendChild ( xmlDoc.CreateElement ( this.InputBox144.Name ) ); pvo.LastChild.InnerText = this.InputBox144.Text;
       pvo.AppendChild ( xmlDoc.CreateElement ( this.InputBox145.Name ) ); pvo.LastChild.InnerText = this.InputBox145.Text;
       pvo.AppendChild ( xmlDoc.CreateElement ( this.InputBox147.Name ) ); pvo.LastChild.InnerText = this.InputBox147.Text;
       pvo.AppendChild ( xmlDoc.CreateElement ( this.InputBox148.Name ) ); pvo.LastChild.InnerText = this.InputBox148.Text;
       pvo.AppendChild ( xmlDoc.CreateElement ( this.InputBox146.Name ) ); pvo.LastChild.InnerText = this.InputBox146.Text;
       if ( this.OptionCheck24.Checked )
       {
         pvo.AppendChild ( xmlDoc.CreateElement ( "EdDoEpsilon" ) ); pvo.LastChild.InnerText = "true";
       }
       xmlDoc.FirstChild.AppendChild ( pvo );
       return xx + xmlDoc.OuterXml;
     }

     /// <summary>
     /// Uses the same layout, with six text boxes, and takes the EdDoEpsilon flag from
     /// OptionCheck26.
     /// </summary>
     internal string BuildThirdPanelXml () //Text pro obvodové broušení
     {
       string xx = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
       var xmlDoc = new XmlDocument ();
       xmlDoc.LoadXml ( "<tpv_sada></tpv_sada>" ); //Hlavní uzel
       XmlElement pvo = xmlDoc.CreateElement ( "pvo" );
       pvo.AppendChild ( xmlDoc.CreateElement ( this.InputBox149.Name ) ); pvo.LastChild.InnerText = this.InputBox149.Text;
       pvo.AppendChild ( xmlDoc.CreateElement ( this.InputBox150.Name ) ); pvo.LastChild.InnerText = this.InputBox150.Text;
       pvo.AppendChild ( xmlDoc.CreateElement ( this.InputBox154.Name ) ); pvo.LastChild.InnerText = this.InputBox154.Text;
       pvo.AppendChild ( xmlDoc.CreateElement ( this.InputBox152.Name ) ); pvo.LastChild.InnerText = this.InputBox152.Text;
       pvo.AppendChild ( xmlDoc.CreateElement ( this.InputBox151.Name ) ); pvo.LastChild.InnerText = this.InputBox151.Text;
       pvo.AppendChild ( xmlDoc.CreateElement ( this.InputBox153.Name ) ); pvo.LastChild.InnerText = this.InputBox153.Text;
       if ( this.OptionCheck26.Checked )
       {
         pvo.AppendChild ( xmlDoc.CreateElement ( "EdDoEpsilon" ) ); pvo.LastChild.InnerText = "true";
       }
       xmlDoc.FirstChild.AppendChild ( pvo );
       return xx + xmlDoc.OuterXml;
     }

     /// <summary>
     /// Writes two text boxes, and takes the optional EdDoEpsilon flag from OptionCheck42.
     /// </summary>
     internal string BuildFourthPanelXml () //Text pro PŘÍPRAVU řezání
     {
       string xx = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
       var xmlDoc = new XmlDocument ();
       xmlDoc.LoadXml ( "<tpv_sada></tpv_sada>" ); //Hlavní uzel
       XmlElement pvo = xmlDoc.CreateElement ( "pvo" );
       pvo.AppendChild ( xmlDoc.CreateElement ( this.InputBox232.Name ) ); pvo.LastChild.InnerText = this.InputBox232.Text;
       pvo.AppendChild ( xmlDoc.CreateElement ( this.InputBox233.Name ) ); pvo.LastChild.InnerText = this.InputBox233.Text;
       if ( this.OptionCheck42.Checked )
       {
         pvo.AppendChild ( xmlDoc.CreateElement ( "EdDoEpsilon" ) ); pvo.LastChild.InnerText = "true";
       }
       xmlDoc.FirstChild.AppendChild ( pvo );
       return xx + xmlDoc.OuterXml;
     }

     /// <summary>
     /// Writes two text boxes, and takes the optional EdDoEpsilon flag from OptionCheck27.
     /// </summary>
     internal string BuildFifthPanelXml () //Text pro OBR - 
     {
       string xx = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
       var xmlDoc = new XmlDocument ();
       xmlDoc.LoadXml ( "<tpv_sada></tpv_sada>" ); //Hlavní uzel
       XmlElement pvo = xmlDoc.CreateElement ( "pvo" );
       pvo.AppendChild ( xmlDoc.CreateElement ( this.InputBox159.Name ) ); pvo.LastChild.InnerText = this.InputBox159.Text;
       pvo.AppendChild ( xmlDoc.CreateElement ( this.InputBox160.Name ) ); pvo.LastChild.InnerText = this.InputBox160.Text;
       if ( this.OptionCheck27.Checked )
       {
         pvo.AppendChild ( xmlDoc.CreateElement ( "EdDoEpsilon" ) ); pvo.LastChild.InnerText = "true";
       }
       xmlDoc.FirstChild.AppendChild ( pvo );
       return xx + xmlDoc.OuterXml;
     }

     /// <summary>
     /// OptionCheck39 is always written under its own name as "True" or "False". OptionCheck38 only
     /// adds or omits the EdDoEpsilon element.
     /// </summary>
     internal string BuildSixthPanelXml () //Text pro OBR - nárustkováí plocha
     {
       string xx = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
       var xmlDoc = new XmlDocument ();
       xmlDoc.LoadXml ( "<tpv_sada></tpv_sada>" ); //Hlavní uzel
       XmlElement pvo = xmlDoc.CreateElement ( "pvo" );
       pvo.AppendChild ( xmlDoc.CreateElement ( this.InputBox228.Name ) ); pvo.LastChild.InnerText = this.InputBox228.Text; //Ubiraná plocha
       pvo.AppendChild ( xmlDoc.CreateElement ( this.OptionCheck39.Name ) ); pvo.LastChild.InnerText = this.OptionCheck39.Checked.ToString (); //Boční broušení
       if ( this.OptionCheck38.Checked )
       {
         pvo.AppendChild ( xmlDoc.CreateElement ( "EdDoEpsilon" ) ); pvo.LastChild.InnerText = "true";
       }
       xmlDoc.FirstChild.AppendChild ( pvo );
       return xx + xmlDoc.OuterXml;
     }

     /// <summary>
     /// Writes two text boxes plus OptionCheck40, which is always present as "True" or "False". The
     /// optional EdDoEpsilon flag comes from OptionCheck41.
     /// </summary>
     internal string BuildSeventhPanelXml () //Text pro OBR - mezibroušení setrvačníku
     {
       string xx = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
       var xmlDoc = new XmlDocument ();
       xmlDoc.LoadXml ( "<tpv_sada></tpv_sada>" ); //Hlavní uzel
       XmlElement pvo = xmlDoc.CreateElement ( "pvo" );
       pvo.AppendChild ( xmlDoc.CreateElement ( this.InputBox229.Name ) ); pvo.LastChild.InnerText = this.InputBox229.Text; //Ubiraná plocha
       pvo.AppendChild ( xmlDoc.CreateElement ( this.InputBox230.Name ) ); pvo.LastChild.InnerText = this.InputBox230.Text; //Natustkováná plocha
       pvo.AppendChild ( xmlDoc.CreateElement ( this.OptionCheck40.Name ) ); pvo.LastChild.InnerText = this.OptionCheck40.Checked.ToString (); //Boční broušení
       if ( this.OptionCheck41.Checked )
       {
         pvo.AppendChild ( xmlDoc.CreateElement ( "EdDoEpsilon" ) ); pvo.LastChild.InnerText = "true";
       }
       xmlDoc.FirstChild.AppendChild ( pvo );
       return xx + xmlDoc.OuterXml;
     }

     /// <summary>
     /// Writes two text boxes, and takes the optional EdDoEpsilon flag from OptionCheck28.
     /// </summary>
     internal string BuildEighthPanelXml () //Text pro OBR - finálního broušení
     {
       string xx = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
       var xmlDoc = new XmlDocument ();
       xmlDoc.LoadXml ( "<tpv_sada></tpv_sada>" ); //Hlavní uzel
       XmlElement pvo = xmlDoc.CreateElement ( "pvo" );
       pvo.AppendChild ( xmlDoc.CreateElement ( this.InputBox161.Name ) ); pvo.LastChild.InnerText = this.InputBox161.Text;
       pvo.AppendChild ( xmlDoc.CreateElement ( this.InputBox162.Name ) ); pvo.LastChild.InnerText = this.InputBox162.Text;
       if ( this.OptionCheck28.Checked )
       {
         pvo.AppendChild ( xmlDoc.CreateElement ( "EdDoEpsilon" ) ); pvo.LastChild.InnerText = "true";
       }
       xmlDoc.FirstChild.AppendChild ( pvo );
       return xx + xmlDoc.OuterXml;
     }

     /// <summary>
     /// Writes twelve values in a fixed order: ten text boxes, then two numeric boxes written
     /// through Value.ToString. The optional EdDoEpsilon flag comes from OptionCheck29.
     /// </summary>
     internal string BuildNinthPanelXml () //Text pro ZVU - finálního broušení
     {
       string xx = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
       var xmlDoc = new XmlDocument ();
       xmlDoc.LoadXml ( "<tpv_sada></tpv_sada>" ); //Hlavní uzel
       XmlElement pvo = xmlDoc.CreateElement ( "pvo" );
       pvo.AppendChild ( xmlDoc.CreateElement ( this.InputBox163.Name ) ); pvo.LastChild.InnerText = this.InputBox163.Text; //1.prubeh
       pvo.AppendChild ( xmlDoc.CreateElement ( this.InputBox164.Name ) ); pvo.LastChild.InnerText = this.InputBox164.Text; //2.prubeh
       pvo.AppendChild ( xmlDoc.CreateElement ( this.InputBox169.Name ) ); pvo.LastChild.InnerText = this.InputBox169.Text; //3.prubeh
       pvo.AppendChild ( xmlDoc.CreateElement ( this.InputBox170.Name ) ); pvo.LastChild.InnerText = this.InputBox170.Text; //4.prubeh
       pvo.AppendChild ( xmlDoc.CreateElement ( this.InputBox168.Name ) ); pvo.LastChild.InnerText = this.InputBox168.Text; //1.třísk
       pvo.AppendChild ( xmlDoc.CreateElement ( this.InputBox166.Name ) ); pvo.LastChild.InnerText = this.InputBox166.Text; //2.třísk
       pvo.AppendChild ( xmlDoc.CreateElement ( this.InputBox165.Name ) ); pvo.LastChild.InnerText = this.InputBox165.Text; //3.třísk
       pvo.AppendChild ( xmlDoc.CreateElement ( this.InputBox167.Name ) ); pvo.LastChild.InnerText = this.InputBox167.Text; //4.třísk
       pvo.AppendChild ( xmlDoc.CreateElement ( this.InputBox172.Name ) ); pvo.LastChild.InnerText = this.InputBox172.Text; //úběr 123 960
       pvo.AppendChild ( xmlDoc.CreateElement ( this.InputBox171.Name ) ); pvo.LastChild.InnerText = this.InputBox171.Text; //úběr 16 1000
       pvo.AppendChild ( xmlDoc.CreateElement ( this.NumberBox35.Name ) ); pvo.LastChild.InnerText = this.NumberBox35.Value.ToString (); //Rezerva 960
       pvo.AppendChild ( xmlDoc.CreateElement ( this.NumberBox34.Name ) ); pvo.LastChild.InnerText = this.NumberBox34.Value.ToString (); //Rezerva 1000          
       if ( this.OptionCheck29.Checked )
       {
         pvo.AppendChild ( xmlDoc.CreateElement ( "EdDoEpsilon" ) ); pvo.LastChild.InnerText = "true";
       }
       xmlDoc.FirstChild.AppendChild ( pvo );
       return xx + xmlDoc.OuterXml;
     }

     /// <summary>
     /// Uses the same twelve-value layout as BuildNinthPanelXml, with its own controls, and takes
     /// the EdDoEpsilon flag from OptionCheck30.
     /// </summary>
     internal string BuildTenthPanelXml () //Text pro ZVU - mezibroušení
     {
       string xx = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
       var xmlDoc = new XmlDocument ();
       xmlDoc.LoadXml ( "<tpv_sada></tpv_sada>" ); //Hlavní uzel
       XmlElement pvo = xmlDoc.CreateElement ( "pvo" );
       pvo.AppendChild ( xmlDoc.CreateElement ( this.InputBox175.Name ) ); pvo.LastChild.InnerText = this.InputBox175.Text; //1.prubeh
       pvo.AppendChild ( xmlDoc.CreateElement ( this.InputBox176.Name ) ); pvo.LastChild.InnerText = this.InputBox176.Text; //2.prubeh
       pvo.AppendChild ( xmlDoc.CreateElement ( this.InputBox177.Name ) ); pvo.LastChild.InnerText = this.InputBox177.Text; //3.prubeh
       pvo.AppendChild ( xmlDoc.CreateElement ( this.InputBox180.Name ) ); pvo.LastChild.InnerText = this.InputBox180.Text; //4.prubeh
       pvo.AppendChild ( xmlDoc.CreateElement ( this.InputBox182.Name ) ); pvo.LastChild.InnerText = this.InputBox182.Text; //1.třísk
       pvo.AppendChild ( xmlDoc.CreateElement ( this.InputBox179.Name ) ); pvo.LastChild.InnerText = this.InputBox179.Text; //2.třísk
       pvo.AppendChild ( xmlDoc.CreateElement ( this.InputBox178.Name ) ); pvo.LastChild.InnerText = this.InputBox178.Text; //3.třísk
       pvo.AppendChild ( xmlDoc.CreateElement ( this.InputBox181.Name ) ); pvo.LastChild.InnerText = this.InputBox181.Text; //4.třísk
       pvo.AppendChild ( xmlDoc.CreateElement ( this.InputBox174.Name ) ); pvo.LastChild.InnerText = this.InputBox174.Text; //úběr 123 960
       pvo.AppendChild ( xmlDoc.CreateElement ( this.InputBox173.Name ) ); pvo.LastChild.InnerText = this.InputBox173.Text; //úběr 16 1000
       pvo.AppendChild ( xmlDoc.CreateElement ( this.NumberBox37.Name ) ); pvo.LastChild.InnerText = this.NumberBox37.Value.ToString (); //Rezerva 960
       pvo.AppendChild ( xmlDoc.CreateElement ( this.NumberBox36.Name ) ); pvo.LastChild.InnerText = this.NumberBox36.Value.ToString (); //Rezerva 1000
       if ( this.OptionCheck30.Checked )
       {
         pvo.AppendChild ( xmlDoc.CreateElement ( "EdDoEpsilon" ) ); pvo.LastChild.InnerText = "true";
       }
       xmlDoc.FirstChild.AppendChild ( pvo );
       return xx + xmlDoc.OuterXml;
     }

     /// <summary>
     /// Writes six text boxes and two numeric values, and takes the optional EdDoEpsilon flag from
     /// OptionCheck31.
     /// </summary>
     internal string BuildEleventhPanelXml () //Text pro ZVU - VZORKU
     {
       string xx = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
       var xmlDoc = new XmlDocument ();
       xmlDoc.LoadXml ( "<tpv_sada></tpv_sada>" ); //Hlavní uzel
       XmlElement pvo = xmlDoc.CreateElement ( "pvo" );
       pvo.AppendChild ( xmlDoc.CreateElement ( this.InputBox185.Name ) ); pvo.LastChild.InnerText = this.InputBox185.Text; //1.prubeh
       pvo.AppendChild ( xmlDoc.CreateElement ( this.InputBox186.Name ) ); pvo.LastChild.InnerText = this.InputBox186.Text; //2.prubeh
       pvo.AppendChild ( xmlDoc.CreateElement ( this.InputBox190.Name ) ); pvo.LastChild.InnerText = this.InputBox190.Text; //1-dražení třísk
       pvo.AppendChild ( xmlDoc.CreateElement ( this.InputBox188.Name ) ); pvo.LastChild.InnerText = this.InputBox188.Text; //1 úběr 123 960
       pvo.AppendChild ( xmlDoc.CreateElement ( this.InputBox187.Name ) ); pvo.LastChild.InnerText = this.InputBox187.Text; //2 úběr 123 960
       pvo.AppendChild ( xmlDoc.CreateElement ( this.InputBox189.Name ) ); pvo.LastChild.InnerText = this.InputBox189.Text; //3-úběr 16 1000
       pvo.AppendChild ( xmlDoc.CreateElement ( this.NumberBox39.Name ) ); pvo.LastChild.InnerText = this.NumberBox39.Value.ToString (); //Rezerva 960
       pvo.AppendChild ( xmlDoc.CreateElement ( this.NumberBox38.Name ) ); pvo.LastChild.InnerText = this.NumberBox38.Value.ToString (); //Rezerva 1000
       if ( this.OptionCheck31.Checked )
       {
         pvo.AppendChild ( xmlDoc.CreateElement ( "EdDoEpsilon" ) ); pvo.LastChild.InnerText = "true";
       }
       xmlDoc.FirstChild.AppendChild ( pvo );
       return xx + xmlDoc.OuterXml;
     }
     #endregion

   }
 
