/*
 * Handles part of CalculationForm: serializing groups of setup controls into XML strings,
 * recomputing a chain of calculated text boxes, and reacting to dialog, combo and radio events.
 * Each Calculate…Section method clears its three output boxes, recomputes them from numeric text
 * inputs and spinner values, and then rebuilds a group total: sections one and two feed
 * InputBox49, three to five feed InputBox56, and six and seven feed InputBox68. While ReadyFlag is
 * set, the section calculations and parts of some handlers return early and leave the boxes
 * untouched. The dialog handlers open modal forms and, on OK, copy the chosen row or values back
 * into this form's controls. The visibility handlers toggle icons and option groups from radio
 * states or combo selections.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Xml;
using tpv;
using tpv_m;

    public sealed partial class CalculationForm : OperationForm
    {
        //---------------- dílce  --------------
        internal string BuildFirstSetupXml()
        {
            // Serializes the first group of setup controls into one XML string made of a resolved
            // prefix followed by a CP_rpr02 root holding a single zobrazeni element. Each child
            // element is named after a control's Name property and carries that control's current
            // text or value, so renaming a control in the designer renames its element in the
            // output. Children appear in the order they are appended here, not in numeric order of
            // the control names.
            string fin1 = StringResolver.ResolveString(-1194131200);

            System.Xml.XmlDocument xmldoc = new System.Xml.XmlDocument();
            string docStart = "";
            docStart = "<CP_rpr02 xmlns=\"4CP_rpr02\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"" + "> ";
            // The loaded text starts directly with the root element and has no XML declaration, so
            // the document's FirstChild used further down is this root.
            xmldoc.LoadXml(docStart + "</CP_rpr02>");

            // CreateElement without a namespace URI creates elements in the empty namespace. When
            // serialized under the root's default namespace, zobrazeni is written with xmlns=""
            // rather than inheriting the root's namespace.
            XmlElement element_zobrazeni = xmldoc.CreateElement("zobrazeni");

            element_zobrazeni.AppendChild(xmldoc.CreateElement(InputBox193.Name));
            element_zobrazeni.LastChild.InnerText = InputBox193.Text;

            element_zobrazeni.AppendChild(xmldoc.CreateElement(InputBox194.Name));
            element_zobrazeni.LastChild.InnerText = InputBox194.Text;

            element_zobrazeni.AppendChild(xmldoc.CreateElement(InputBox198.Name));
            element_zobrazeni.LastChild.InnerText = InputBox198.Text;

            element_zobrazeni.AppendChild(xmldoc.CreateElement(InputBox196.Name));
            element_zobrazeni.LastChild.InnerText = InputBox196.Text;

            element_zobrazeni.AppendChild(xmldoc.CreateElement(InputBox195.Name));
            element_zobrazeni.LastChild.InnerText = InputBox195.Text;

            element_zobrazeni.AppendChild(xmldoc.CreateElement(InputBox197.Name));
            element_zobrazeni.LastChild.InnerText = InputBox197.Text;

            element_zobrazeni.AppendChild(xmldoc.CreateElement(InputBox192.Name));
            element_zobrazeni.LastChild.InnerText = InputBox192.Text;

            element_zobrazeni.AppendChild(xmldoc.CreateElement(InputBox191.Name));
            element_zobrazeni.LastChild.InnerText = InputBox191.Text;

            // Spinner values go through their own ToString, not the Text property. Their text
            // therefore follows that type's default formatting for the current culture.
            element_zobrazeni.AppendChild(xmldoc.CreateElement(NumberBox41.Name));
            element_zobrazeni.LastChild.InnerText = NumberBox41.Value.ToString();

            element_zobrazeni.AppendChild(xmldoc.CreateElement(NumberBox40.Name));
            element_zobrazeni.LastChild.InnerText = NumberBox40.Value.ToString();

            // An extra child is added only when the checkbox is ticked, and both its element name
            // and its text come from resolved strings. Consumers must therefore treat the absence
            // of this element as the unticked state.
            if (OptionCheck33.Checked)
            {
                element_zobrazeni.AppendChild(xmldoc.CreateElement(StringResolver.ResolveString(-1194085292)));
                element_zobrazeni.LastChild.InnerText = StringResolver.ResolveString(-1194242707);
            }
            xmldoc.FirstChild.AppendChild(element_zobrazeni);

            // The resolved prefix is joined to OuterXml as plain text, so the result is not itself
            // a single well-formed XML document unless the prefix is empty or markup.
            return fin1 + xmldoc.OuterXml;
        }

        /// <summary>
        /// Has the same shape as BuildFirstSetupXml but reads the Fourth… boxes and the two up-down
        /// controls, and OptionCheck32 decides whether the extra flag element is appended.
        /// </summary>
        internal string BuildSecondSetupXml()
        {
            string fin1 = StringResolver.ResolveString(-1194131200);

            XmlDocument xmldoc = new XmlDocument();
            string docStart = "";
            docStart = "<CP_rpr02 xmlns=\"4CP_rpr02\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"" + "> ";
            xmldoc.LoadXml(docStart + "</CP_rpr02>");

            XmlElement element_zobrazeni = xmldoc.CreateElement("zobrazeni");

            element_zobrazeni.AppendChild(xmldoc.CreateElement(FourthValueBox.Name));
            element_zobrazeni.LastChild.InnerText = FourthValueBox.Text;

            element_zobrazeni.AppendChild(xmldoc.CreateElement(FourthSecondValueBox.Name));
            element_zobrazeni.LastChild.InnerText = FourthSecondValueBox.Text;

            element_zobrazeni.AppendChild(xmldoc.CreateElement(FourthNoteBox.Name));
            element_zobrazeni.LastChild.InnerText = FourthNoteBox.Text;

            element_zobrazeni.AppendChild(xmldoc.CreateElement(FourthCodeBox.Name));
            element_zobrazeni.LastChild.InnerText = FourthCodeBox.Text;

            element_zobrazeni.AppendChild(xmldoc.CreateElement(FourthIdBox.Name));
            element_zobrazeni.LastChild.InnerText = FourthIdBox.Text;

            element_zobrazeni.AppendChild(xmldoc.CreateElement(FourthLabelBox.Name));
            element_zobrazeni.LastChild.InnerText = FourthLabelBox.Text;

            element_zobrazeni.AppendChild(xmldoc.CreateElement(FourthExtraBox.Name));
            element_zobrazeni.LastChild.InnerText = FourthExtraBox.Text;

            element_zobrazeni.AppendChild(xmldoc.CreateElement(FourthDetailBox.Name));
            element_zobrazeni.LastChild.InnerText = FourthDetailBox.Text;

            element_zobrazeni.AppendChild(xmldoc.CreateElement(FourthWidthBox.Name));
            element_zobrazeni.LastChild.InnerText = FourthWidthBox.Text;

            element_zobrazeni.AppendChild(xmldoc.CreateElement(FourthSecondWidthBox.Name));
            element_zobrazeni.LastChild.InnerText = FourthSecondWidthBox.Text;

            element_zobrazeni.AppendChild(xmldoc.CreateElement(FourthRowsUpDown.Name));
            element_zobrazeni.LastChild.InnerText = FourthRowsUpDown.Value.ToString();

            element_zobrazeni.AppendChild(xmldoc.CreateElement(FourthSlotsUpDown.Name));
            element_zobrazeni.LastChild.InnerText = FourthSlotsUpDown.Value.ToString();

            if (OptionCheck32.Checked)
            {
                element_zobrazeni.AppendChild(xmldoc.CreateElement(StringResolver.ResolveString(-1194085292)));
                element_zobrazeni.LastChild.InnerText = StringResolver.ResolveString(-1194242707);
            }
            xmldoc.FirstChild.AppendChild(element_zobrazeni);

            return fin1 + xmldoc.OuterXml;
        }

        /// <summary>
        /// Has the same shape as the other two builders, including the zobrazeni element name. It
        /// adds two radio buttons whose Checked state is written through bool.ToString, so their
        /// element text is "True" or "False".
        /// </summary>
        internal string BuildThirdSetupXml()
        {
            string fin1 = StringResolver.ResolveString(-1194131200);

            XmlDocument xmldoc = new XmlDocument();
            string docStart = "";
            docStart = "<CP_rpr02 xmlns=\"4CP_rpr02\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"" + "> ";
            xmldoc.LoadXml(docStart + "</CP_rpr02>");

            XmlElement element_obecne = xmldoc.CreateElement("zobrazeni");

            element_obecne.AppendChild(xmldoc.CreateElement(InputBox221.Name));
            element_obecne.LastChild.InnerText = InputBox221.Text;

            element_obecne.AppendChild(xmldoc.CreateElement(InputBox222.Name));
            element_obecne.LastChild.InnerText = InputBox222.Text;

            element_obecne.AppendChild(xmldoc.CreateElement(InputBox227.Name));
            element_obecne.LastChild.InnerText = InputBox227.Text;

            element_obecne.AppendChild(xmldoc.CreateElement(InputBox226.Name));
            element_obecne.LastChild.InnerText = InputBox226.Text;

            element_obecne.AppendChild(xmldoc.CreateElement(InputBox224.Name));
            element_obecne.LastChild.InnerText = InputBox224.Text;

            element_obecne.AppendChild(xmldoc.CreateElement(InputBox223.Name));
            element_obecne.LastChild.InnerText = InputBox223.Text;

            element_obecne.AppendChild(xmldoc.CreateElement(InputBox225.Name));
            element_obecne.LastChild.InnerText = InputBox225.Text;

            element_obecne.AppendChild(xmldoc.CreateElement(InputBox220.Name));
            element_obecne.LastChild.InnerText = InputBox220.Text;

            element_obecne.AppendChild(xmldoc.CreateElement(InputBox219.Name));
            element_obecne.LastChild.InnerText = InputBox219.Text;

            element_obecne.AppendChild(xmldoc.CreateElement(NumberBox49.Name));
            element_obecne.LastChild.InnerText = NumberBox49.Value.ToString();

            element_obecne.AppendChild(xmldoc.CreateElement(NumberBox48.Name));
            element_obecne.LastChild.InnerText = NumberBox48.Value.ToString();

            element_obecne.AppendChild(xmldoc.CreateElement(OptionRadio14.Name));
            element_obecne.LastChild.InnerText = OptionRadio14.Checked.ToString();

            element_obecne.AppendChild(xmldoc.CreateElement(OptionRadio13.Name));
            element_obecne.LastChild.InnerText = OptionRadio13.Checked.ToString();

            if (OptionCheck34.Checked)
            {
                element_obecne.AppendChild(xmldoc.CreateElement(StringResolver.ResolveString(-1194085292)));
                element_obecne.LastChild.InnerText = StringResolver.ResolveString(-1194242707);
            }
            xmldoc.FirstChild.AppendChild(element_obecne);

            return fin1 + xmldoc.OuterXml;
        }
        //------------------- dílce ---------------------


        private void CalculateFirstSection()
        {
            // Returning here leaves the outputs and the combined total exactly as they were. No
            // recalculation happens until a later event fires with ReadyFlag cleared.
            if (this.ReadyFlag) { return; }
            // The outputs are cleared before the input checks. Any non-numeric input therefore
            // leaves blank results instead of stale numbers from an earlier calculation.
            InputBox98.Text = string.Empty;
            InputBox38.Text = string.Empty;
            InputBox92.Text = string.Empty;
            // The first output needs InputBox43, InputBox41 and InputBox40. Later outputs each
            // need one more numeric box, so results fill in progressively as the inputs become
            // valid.
            if (ValueHelpers.IsDouble(InputBox43.Text) && ValueHelpers.IsDouble(InputBox41.Text) && ValueHelpers.IsDouble(InputBox40.Text))
            {
                // Formatting with N3 and parsing back rounds the spinner value to three decimals,
                // for example 1.23456 becomes "1.235" and then 1.235. Parse accepts the group
                // separators that N3 may insert for large values.
                double D = System.Double.Parse(NumberBox17.Value.ToString("N3"));
                double DelkaSA = System.Double.Parse(InputBox40.Text);
                // Worked example: InputBox41 = 0.5 and InputBox43 = 2 give 0.5*1000/(2*π) =
                // 79.577. A zero in InputBox43 yields infinity or NaN under double arithmetic
                // rather than an exception, and that text is what gets shown.
                double ObvodSA = System.Double.Parse(InputBox41.Text) * 1000 / (System.Double.Parse(InputBox43.Text) * Math.PI);
                InputBox98.Text = ObvodSA.ToString("N3");

                if (ValueHelpers.IsDouble(InputBox44.Text))
                {
                    // Continuing the example, InputBox44 = 2 gives 79.577*2 = 159.15, shown with
                    // two decimals.
                    double PocetSA_Na_Metr = ObvodSA * System.Double.Parse(InputBox44.Text);
                    InputBox38.Text = PocetSA_Na_Metr.ToString("N2");
                    if (ValueHelpers.IsDouble(InputBox42.Text))
                    {
                        // The expression equals (InputBox42+3) divided by the per-metre count
                        // above, times NumberBox19. With InputBox42 = 7 and NumberBox19 = 1 this
                        // gives 10/159.15 = 0.06283. Multiplying by D = 1 and DelkaSA = 100 then
                        // yields 6.28.
                        double Telo = (System.Double.Parse(InputBox42.Text) + 3) * Math.PI * System.Double.Parse(NumberBox19.Value.ToString("N3")) * System.Double.Parse(InputBox43.Text) / (1000.0 * System.Double.Parse(InputBox41.Text) * System.Double.Parse(InputBox44.Text));
                        Telo = Telo * D;
                        Telo = Telo * DelkaSA;

                        InputBox92.Text = Telo.ToString("N2");
                    }

                }
            }

            // Runs even when nothing was computed, so blank section results count as zero in the
            // total.
            UpdateCombinedTotal();
        }

        /// <summary>
        /// Mirrors CalculateFirstSection with its own input boxes and NumberBox18. It shares
        /// InputBox40 and NumberBox17 with the first section, so a change to either of those
        /// affects both sections' results.
        /// </summary>
        private void CalculateSecondSection()
        {
            if (this.ReadyFlag) { return; }
            InputBox99.Text = string.Empty;
            InputBox39.Text = string.Empty;
            InputBox93.Text = string.Empty;
            if (ValueHelpers.IsDouble(InputBox47.Text) && ValueHelpers.IsDouble(InputBox46.Text) && ValueHelpers.IsDouble(InputBox40.Text))
            {
                double D = System.Double.Parse(NumberBox17.Value.ToString("N3"));
                double DelkaSA = System.Double.Parse(InputBox40.Text);
                double ObvodSA = System.Double.Parse(InputBox46.Text) * 1000 / (System.Double.Parse(InputBox47.Text) * Math.PI);
                InputBox99.Text = ObvodSA.ToString("N3");

                if (ValueHelpers.IsDouble(InputBox45.Text))
                {
                    double PocetSA_Na_Metr = ObvodSA * System.Double.Parse(InputBox45.Text);
                    InputBox39.Text = PocetSA_Na_Metr.ToString("N2");
                    if (ValueHelpers.IsDouble(InputBox48.Text))
                    {
                        double Telo = (System.Double.Parse(InputBox48.Text) + 3) * Math.PI * System.Double.Parse(NumberBox18.Value.ToString("N3")) * System.Double.Parse(InputBox47.Text) / (1000.0 * System.Double.Parse(InputBox46.Text) * System.Double.Parse(InputBox45.Text));
                        Telo = Telo * D;
                        Telo = Telo * DelkaSA;

                        InputBox93.Text = Telo.ToString("N2");
                    }

                }
            }
            UpdateCombinedTotal();
        }
 
        /// <summary>
        /// Sums the two section results from their displayed text, which was already rounded to two
        /// decimals. For example, 6.28 and 3.14 give "9.42", and an empty or non-numeric box counts
        /// as 0.
        /// </summary>
        private void UpdateCombinedTotal()
        {
            double a = 0;
            double b = 0;

            if (ValueHelpers.IsDouble(InputBox92.Text)) { a = System.Double.Parse(InputBox92.Text); }
            if (ValueHelpers.IsDouble(InputBox93.Text)) { b = System.Double.Parse(InputBox93.Text); }

            InputBox49.Text = (a + b).ToString("N2");
        }

        /// <summary>
        /// This handler and OnFirstUnitChanged recompute only the first section; the section itself
        /// then refreshes the shared total.
        /// </summary>
        private void OnFirstValueChanged(object sender, EventArgs e)
        {
            CalculateFirstSection();
        }

        private void OnFirstUnitChanged(object sender, EventArgs e)
        {
            CalculateFirstSection();
        }

        /// <summary>
        /// Recomputes both sections. Each one ends by rebuilding the total, so the total is written
        /// twice, and the second write sees both fresh results. The same holds for
        /// OnMixedInputBChanged.
        /// </summary>
        private void OnMixedInputAChanged(object sender, EventArgs e)
        {
            CalculateFirstSection();
            CalculateSecondSection();
        }

        private void OnMixedInputBChanged(object sender, EventArgs e)
        {
            CalculateFirstSection();
            CalculateSecondSection();
        }

        /// <summary>
        /// This and the next two handlers recompute only the second section.
        /// </summary>
        private void OnSecondInputAChanged(object sender, EventArgs e)
        {
            CalculateSecondSection();
        }

        private void OnSecondInputBChanged(object sender, EventArgs e)
        {
            CalculateSecondSection();
        }

        private void OnSecondInputCChanged(object sender, EventArgs e)
        {
            CalculateSecondSection();
        }

        /// <summary>
        /// Differs from the first two sections in two ways: there is no +3 added to the numerator,
        /// and the length factor is replaced by the coefficient in InputBox58. That coefficient and
        /// NumberBox20 are shared with the fourth and fifth sections.
        /// </summary>
        private void CalculateThirdSection()
        {
            // Like the other section methods, it skips all clearing and recalculation while
            // ReadyFlag is set.
            if (this.ReadyFlag) { return; }
            InputBox101.Text = string.Empty;
            InputBox60.Text = string.Empty;
            InputBox95.Text = string.Empty;
            if (ValueHelpers.IsDouble(InputBox59.Text) && ValueHelpers.IsDouble(InputBox55.Text) && ValueHelpers.IsDouble(InputBox58.Text))
            {
                double D = System.Double.Parse(NumberBox20.Value.ToString("N3"));
                double Koef = System.Double.Parse(InputBox58.Text);
                // Worked example: InputBox55 = 1 and InputBox59 = 4 give 1000/(4π) = 79.577.
                double ObvodSA = System.Double.Parse(InputBox55.Text) * 1000 / (System.Double.Parse(InputBox59.Text) * Math.PI);
                InputBox101.Text = ObvodSA.ToString("N3");

                if (ValueHelpers.IsDouble(InputBox61.Text))
                {
                    // With InputBox61 = 3, the per-metre count is 79.577*3 = 238.73.
                    double PocetSA_Na_Metr = ObvodSA * System.Double.Parse(InputBox61.Text);
                    InputBox60.Text = PocetSA_Na_Metr.ToString("N2");
                    if (ValueHelpers.IsDouble(InputBox57.Text))
                    {
                        // This expression equals InputBox57 divided by the per-metre count. For
                        // example, 50/238.73 = 0.2094, which is then scaled by D and Koef.
                        double Telo = System.Double.Parse(InputBox57.Text) * Math.PI * System.Double.Parse(InputBox59.Text) / (1000.0 * System.Double.Parse(InputBox55.Text) * System.Double.Parse(InputBox61.Text));
                        Telo = Telo * D;
                        Telo = Telo * Koef;

                        InputBox95.Text = Telo.ToString("N2");
                    }
                }
            }
            // Rebuilds the three-way total even when this section produced no values.
            UpdateTotalOfSections();
        }

        /// <summary>
        /// Same formula as CalculateThirdSection, applied to its own boxes: InputBox53 and
        /// InputBox51 for the circumference, InputBox50 for the count, and InputBox54 for the
        /// numerator.
        /// </summary>
        private void CalculateFourthSection()
        {
            if (this.ReadyFlag) { return; }
            InputBox100.Text = string.Empty;
            InputBox52.Text = string.Empty;
            InputBox94.Text = string.Empty;
            // The coefficient box InputBox58 is required here as well. An invalid coefficient
            // therefore blanks the third, fourth and fifth sections alike once each one is
            // recalculated.
            if (ValueHelpers.IsDouble(InputBox53.Text) && ValueHelpers.IsDouble(InputBox51.Text) && ValueHelpers.IsDouble(InputBox58.Text))
            {
                double D = System.Double.Parse(NumberBox20.Value.ToString("N3"));
                double Koef = System.Double.Parse(InputBox58.Text);
                double ObvodSA = System.Double.Parse(InputBox51.Text) * 1000 / (System.Double.Parse(InputBox53.Text) * Math.PI);
                InputBox100.Text = ObvodSA.ToString("N3");

                if (ValueHelpers.IsDouble(InputBox50.Text))
                {
                    double PocetSA_Na_Metr = ObvodSA * System.Double.Parse(InputBox50.Text);
                    InputBox52.Text = PocetSA_Na_Metr.ToString("N2");
                    if (ValueHelpers.IsDouble(InputBox54.Text))
                    {
                        double Telo = System.Double.Parse(InputBox54.Text) * Math.PI * System.Double.Parse(InputBox53.Text) / (1000.0 * System.Double.Parse(InputBox51.Text) * System.Double.Parse(InputBox50.Text));
                        Telo = Telo * D;
                        Telo = Telo * Koef;

                        InputBox94.Text = Telo.ToString("N2");
                    }
                }
            }
            UpdateTotalOfSections();
        }

        /// <summary>
        /// Same formula again on the InputBox12x boxes. Among the handlers in this file it is
        /// triggered only by OnRecalcClicked.
        /// </summary>
        private void CalculateFifthSection()
        {
            if (this.ReadyFlag) { return; }
            InputBox124.Text = string.Empty;
            InputBox125.Text = string.Empty;
            InputBox127.Text = string.Empty;
            if (ValueHelpers.IsDouble(InputBox126.Text) && ValueHelpers.IsDouble(InputBox123.Text) && ValueHelpers.IsDouble(InputBox58.Text))
            {
                double D = System.Double.Parse(NumberBox20.Value.ToString("N3"));
                double Koef = System.Double.Parse(InputBox58.Text);
                double ObvodSA = System.Double.Parse(InputBox123.Text) * 1000 / (System.Double.Parse(InputBox126.Text) * Math.PI);
                InputBox124.Text = ObvodSA.ToString("N3");

                if (ValueHelpers.IsDouble(InputBox122.Text))
                {
                    double PocetSA_Na_Metr = ObvodSA * System.Double.Parse(InputBox122.Text);
                    InputBox125.Text = PocetSA_Na_Metr.ToString("N2");
                    if (ValueHelpers.IsDouble(InputBox128.Text))
                    {
                        double Telo = System.Double.Parse(InputBox128.Text) * Math.PI * System.Double.Parse(InputBox126.Text) / (1000.0 * System.Double.Parse(InputBox123.Text) * System.Double.Parse(InputBox122.Text));
                        Telo = Telo * D;
                        Telo = Telo * Koef;

                        InputBox127.Text = Telo.ToString("N2");
                    }
                }
            }
            UpdateTotalOfSections();
        }

        /// <summary>
        /// Adds the third, fourth and fifth section results from their two-decimal text. Any box
        /// that is not numeric contributes 0, so with only the fourth filled, for example 2.50, the
        /// total reads "2.50".
        /// </summary>
        private void UpdateTotalOfSections()
        {
            double a = 0;
            double b = 0;
            double c = 0;

            if (ValueHelpers.IsDouble(InputBox95.Text)) { a = System.Double.Parse(InputBox95.Text); }
            if (ValueHelpers.IsDouble(InputBox94.Text)) { b = System.Double.Parse(InputBox94.Text); }
            if (ValueHelpers.IsDouble(InputBox127.Text)) { c = System.Double.Parse(InputBox127.Text); }

            InputBox56.Text = (a + b + c).ToString("N2");
        }

        /// <summary>
        /// This handler and OnThirdInputBChanged recalculate only the third section.
        /// </summary>
        private void OnThirdInputAChanged(object sender, EventArgs e)
        {
            CalculateThirdSection();
        }

        private void OnThirdInputBChanged(object sender, EventArgs e)
        {
            CalculateThirdSection();
        }

        /// <summary>
        /// Recalculates only the fourth section. The fifth changes only through the recalculate
        /// button.
        /// </summary>
        private void OnFourthInputChanged(object sender, EventArgs e)
        {
            CalculateFourthSection();
        }

        /// <summary>
        /// Builds on the same circumference step but adds extra spinner factors. NumberBox24 scales
        /// the per-metre count, and NumberBox25 and NumberBox51 scale the final value together with
        /// D and the InputBox70 coefficient.
        /// </summary>
        private void CalculateSixthSection()
        {
            if (this.ReadyFlag) { return; }
            InputBox103.Text = string.Empty;
            InputBox72.Text = string.Empty;
            InputBox97.Text = string.Empty;
            if (ValueHelpers.IsDouble(InputBox71.Text) && ValueHelpers.IsDouble(InputBox67.Text) && ValueHelpers.IsDouble(InputBox70.Text))
            {
                double D = System.Double.Parse(NumberBox21.Value.ToString("N3"));
                double Koef = System.Double.Parse(InputBox70.Text);
                double ObvodSA = System.Double.Parse(InputBox67.Text) * 1000 / (System.Double.Parse(InputBox71.Text) * Math.PI);
                // D2 and D3 are read and rounded to three decimals up front, but they are used
                // only when the innermost branch runs.
                double D2 = System.Double.Parse(NumberBox25.Value.ToString("N3"));
                double D3 = System.Double.Parse(NumberBox51.Value.ToString("N3"));
                InputBox103.Text = ObvodSA.ToString("N3");

                if (ValueHelpers.IsDouble(InputBox73.Text))
                {
                    // Worked example: a circumference of 79.577, InputBox73 = 2 and NumberBox24 =
                    // 1.5 give 79.577*2*1.5 = 238.73.
                    double PocetSA_Na_Metr = ObvodSA * System.Double.Parse(InputBox73.Text) * System.Double.Parse(NumberBox24.Value.ToString("N3"));
                    InputBox72.Text = PocetSA_Na_Metr.ToString("N2");
                    if (ValueHelpers.IsDouble(InputBox69.Text))
                    {
                        // Divides InputBox69 by the same per-metre count shown above, for example
                        // 100/238.73 = 0.4189. The result is then multiplied by D, D2, D3 and Koef
                        // in turn.
                        double Telo = System.Double.Parse(InputBox69.Text) / (ObvodSA * System.Double.Parse(InputBox73.Text) * System.Double.Parse(NumberBox24.Value.ToString("N3")));
                        Telo = Telo * D;
                        Telo = Telo * D2;
                        Telo = Telo * D3;
                        Telo = Telo * Koef;

                        InputBox97.Text = Telo.ToString("N2");
                    }
                }
            }
            // Refreshes the two-section total even when some outputs were left blank.
            UpdateSeventhSectionTotal();
        }

        /// <summary>
        /// Mirrors CalculateSixthSection using NumberBox22 for the count and NumberBox23 and
        /// NumberBox50 as the extra factors. It shares NumberBox21 and the InputBox70 coefficient
        /// with the sixth section.
        /// </summary>
        private void CalculateSeventhSection()
        {
            if (this.ReadyFlag) { return; }
            InputBox102.Text = string.Empty;
            InputBox64.Text = string.Empty;
            InputBox96.Text = string.Empty;
            if (ValueHelpers.IsDouble(InputBox65.Text) && ValueHelpers.IsDouble(InputBox63.Text) && ValueHelpers.IsDouble(InputBox70.Text))
            {
                double D = System.Double.Parse(NumberBox21.Value.ToString("N3"));
                double Koef = System.Double.Parse(InputBox70.Text);
                double ObvodSA = System.Double.Parse(InputBox63.Text) * 1000 / (System.Double.Parse(InputBox65.Text) * Math.PI);
                double D2 = System.Double.Parse(NumberBox23.Value.ToString("N3"));
                double D3 = System.Double.Parse(NumberBox50.Value.ToString("N3"));
                InputBox102.Text = ObvodSA.ToString("N3");

                if (ValueHelpers.IsDouble(InputBox62.Text))
                {
                    double PocetSA_Na_Metr = ObvodSA * System.Double.Parse(InputBox62.Text) * System.Double.Parse(NumberBox22.Value.ToString("N3"));
                    InputBox64.Text = PocetSA_Na_Metr.ToString("N2");
                    if (ValueHelpers.IsDouble(InputBox66.Text))
                    {
                        double Telo = System.Double.Parse(InputBox66.Text) / (ObvodSA * System.Double.Parse(InputBox62.Text) * System.Double.Parse(NumberBox22.Value.ToString("N3")));
                        Telo = Telo * D;
                        Telo = Telo * D2;
                        Telo = Telo * D3;
                        Telo = Telo * Koef;

                        InputBox96.Text = Telo.ToString("N2");
                    }
                }
            }
            UpdateSeventhSectionTotal();
        }

        /// <summary>
        /// Sums the sixth and seventh section results from their rounded text into InputBox68,
        /// treating blank or non-numeric values as zero.
        /// </summary>
        private void UpdateSeventhSectionTotal()
        {
            double a = 0;
            double b = 0;

            if (ValueHelpers.IsDouble(InputBox97.Text)) { a = System.Double.Parse(InputBox97.Text); }
            if (ValueHelpers.IsDouble(InputBox96.Text)) { b = System.Double.Parse(InputBox96.Text); }

            InputBox68.Text = (a + b).ToString("N2");
        }

        /// <summary>
        /// This and the next two handlers recalculate only the sixth section.
        /// </summary>
        private void OnSixthInputAChanged(object sender, EventArgs e)
        {
            CalculateSixthSection();
        }

        private void OnSixthInputBChanged(object sender, EventArgs e)
        {
            CalculateSixthSection();
        }

        private void OnSixthInputCChanged(object sender, EventArgs e)
        {
            CalculateSixthSection();
        }

        /// <summary>
        /// This and the following three handlers recalculate only the seventh section.
        /// </summary>
        private void OnSeventhInputAChanged(object sender, EventArgs e)
        {
            CalculateSeventhSection();
        }

        private void OnSeventhInputBChanged(object sender, EventArgs e)
        {
            CalculateSeventhSection();
        }

        private void OnSeventhInputCChanged(object sender, EventArgs e)
        {
            CalculateSeventhSection();
        }

        private void OnSeventhInputDChanged(object sender, EventArgs e)
        {
            CalculateSeventhSection();
        }

        /// <summary>
        /// Opens ItemListForm4 modally, seeded with the current type and the value of
        /// QuaternaryLookupCombo converted through ValueHelpers.IsInteger2 with -1 and true.
        /// </summary>
        private void OpenSelectionDialogForCombo(object sender, EventArgs e)
        {
            ItemListForm4 dialog = new ItemListForm4(CurrentTypeId, ValueHelpers.IsInteger2(ValueHelpers.NullSafeToString(QuaternaryLookupCombo.SelectedValue), -1, true), OptionRadio7.Checked);
            dialog.ShowInTaskbar = false;
            new tpv.Localization(dialog, helpToolTip);
            DialogResult result = dialog.ShowDialog();
            // Checked before the dialog result. If data was edited in the dialog, the lookup
            // combos are reloaded even when the user cancels.
            if (dialog.dataChanged)
            {
                LoadLookupCombos(StringResolver.ResolveString(-1194132253));
            }
            if (result == DialogResult.OK)
            {
                int row = ValueHelpers.SelectedRow(dialog.dataGrid);
                // A row index of -1 means no row is selected, and in that case nothing on the form
                // changes.
                if (row != -1)
                {
                    string value = dialog.dataGrid[StringResolver.ResolveString(-1194303130), row].FormattedValue.ToString();
                    // QuaternaryLookupCombo is set before SelectionBox44 is searched.
                    // SelectionBox44 is then matched by the exact display text of the chosen row,
                    // and its selection stays as it was when no item matches.
                    QuaternaryLookupCombo.SelectedValue = dialog.sourceComboBox.SelectedValue;
                    int index = SelectionBox44.FindStringExact(value);
                    if (index != -1)
                    {
                        SelectionBox44.SelectedIndex = index;
                    }
                }
            }
        }

        /// <summary>
        /// Seeds the addons dialog with a tolerance and an addon, copies the results back on OK,
        /// and leaves every field unchanged on any other result.
        /// </summary>
        private void OpenAddonsDialogA(object sender, EventArgs e)
        {
            double tolerance = 0;
            double addon = 0;
            // The tolerance falls back from numeric text to ToleranceBox5.Cislo, where -1 acts as
            // "no value" and leaves 0. For example, text "abc" with Cislo 0.02 passes 0.02, while
            // Cislo -1 passes 0.
            if (ValueHelpers.IsDouble(ToleranceBox5.Text))
            {
                tolerance = System.Double.Parse(ToleranceBox5.Text);
            }
            else if (ToleranceBox5.Cislo != -1d)
            {
                tolerance = ToleranceBox5.Cislo;
            }
            if (ValueHelpers.IsDouble(InputBox112.Text))
            {
                addon = System.Double.Parse(InputBox112.Text);
            }
            frm_Brouseni_Pridavky dialog = new frm_Brouseni_Pridavky(true, CurrentTypeId, tolerance, addon);
            dialog.StartPosition = FormStartPosition.CenterParent;
            new tpv.Localization(dialog, helpToolTip);
            DialogResult result = dialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                // The result box is copied back unconditionally. The tolerance and addon are
                // copied only when the dialog's text is numeric, so non-numeric values there do
                // not overwrite this form's boxes.
                InputBox113.Text = dialog.FirstResultBox.Text;
                if (ValueHelpers.IsDouble(dialog.FirstToleranceBox.Text))
                {
                    ToleranceBox5.Text = dialog.FirstToleranceBox.Text;
                }
                if (ValueHelpers.IsDouble(dialog.FirstAddonBox.Text))
                {
                    InputBox112.Text = dialog.FirstAddonBox.Text;
                }
            }
        }

        /// <summary>
        /// Same flow as OpenAddonsDialogA but with the dialog's Second… boxes. There is no Cislo
        /// fallback here, so a non-numeric InputBox117 sends a tolerance of 0.
        /// </summary>
        private void OpenAddonsDialogB(object sender, EventArgs e)
        {
            double tolerance = 0;
            double addon = 0;
            if (ValueHelpers.IsDouble(InputBox117.Text))
            {
                tolerance = System.Double.Parse(InputBox117.Text);
            }
            if (ValueHelpers.IsDouble(InputBox115.Text))
            {
                addon = System.Double.Parse(InputBox115.Text);
            }
            frm_Brouseni_Pridavky dialog = new frm_Brouseni_Pridavky(true, CurrentTypeId, tolerance, addon);
            dialog.StartPosition = FormStartPosition.CenterParent;
            new tpv.Localization(dialog, helpToolTip);
            DialogResult result = dialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                InputBox116.Text = dialog.SecondResultBox.Text;
                if (ValueHelpers.IsDouble(dialog.SecondToleranceBox.Text))
                {
                    InputBox117.Text = dialog.SecondToleranceBox.Text;
                }
                if (ValueHelpers.IsDouble(dialog.SecondAddonBox.Text))
                {
                    InputBox115.Text = dialog.SecondAddonBox.Text;
                }
            }
        }

        /// <summary>
        /// On OK with a selected row, sets SelectionBox53.SelectedValue to the formatted text of
        /// one column of that row. On cancel or with no row selected, nothing changes.
        /// </summary>
        private void OpenGridPickDialog(object sender, EventArgs e)
        {
            RecordListForm dialog = new RecordListForm(CurrentTypeId);
            dialog.ShowInTaskbar = false;
            new tpv.Localization(dialog, helpToolTip);
            DialogResult result = dialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                int row = ValueHelpers.SelectedRow(dialog.RecordGrid);
                if (row != -1)
                {
                    SelectionBox53.SelectedValue = dialog.RecordGrid[StringResolver.ResolveString(-1194230051), row].FormattedValue.ToString();
                }
            }
        }

        private void OnComboSelectionChanged(object sender, EventArgs e)
        {
            // These two calls run before the try block and before the ReadyFlag check, so they
            // happen on every selection change. Because the cast is outside the try, the handler
            // must be attached only to TpvControls.MyComboBox controls.
            RefreshDependentCombos((TpvControls.MyComboBox)sender);
            LoadLogo(iconBox32, sender);
            try
            {
                if (this.ReadyFlag) { return; }
                // OptionGroup15 is shown only when the mirrored combo's value equals the resolved
                // string. A null value becomes an empty string first, so it hides the group.
                OptionGroup15.Visible = ValueHelpers.NullSafeToString(ItemMirrorCombo.SelectedValue) == StringResolver.ResolveString(-1194251842);
                if (ValueHelpers.NullSafeToString(ItemMirrorCombo.SelectedValue) == string.Empty)
                {
                    SelectionBox24.Enabled = ValueHelpers.NullSafeToString(ItemMirrorCombo.SelectedValue) != StringResolver.ResolveString(-1194251842);
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the visibility logic are logged and swallowed, so the form stays
                // usable after a failure here.
                new tpv.ErrToLog(StringResolver.ResolveString(-1193975127), ex, false, StringResolver.ResolveString(-1194234587));
            }
        }

        /// <summary>
        /// Keeps exactly one of the two icons visible according to OptionRadio12.
        /// </summary>
        private void OnCheckChangedToggleVisibility(object sender, EventArgs e)
        {
            iconBox2.Visible = OptionRadio12.Checked;
            iconBox24.Visible = !OptionRadio12.Checked;
        }

        /// <summary>
        /// This is the only path in this file that recalculates the fifth section.
        /// </summary>
        private void OnRecalcClicked(object sender, EventArgs e)
        {
            CalculateFifthSection();
        }

        private void OnSaveAsTemplateClicked(object sender, EventArgs e)
        {
            TemplateStore.SaveAsTemplate(true);
        }

        private void OnLoadTemplatesClicked(object sender, EventArgs e)
        {
            TemplateStore.NactiSablonyClick();
        }

        private void OnPlaceholderClick2(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Works like OpenSelectionDialogForCombo but for tools: the combo lists are reloaded
        /// whenever the dialog reports changes, even on cancel. On OK with a selected row, the
        /// category combo and SelectionBox59 are set from that row.
        /// </summary>
        private void OpenPickerDialog(object sender, EventArgs e)
        {
            ToolSelectionForm dialog = new ToolSelectionForm(CurrentTypeId, ValueHelpers.IsInteger2(ValueHelpers.NullSafeToString(CategoryMirrorCombo.SelectedValue), -1, true), 1);
            dialog.ShowInTaskbar = false;
            new tpv.Localization(dialog, helpToolTip);
            DialogResult result = dialog.ShowDialog();
            if (dialog.IsChanged)
            {
                LoadSelectionCombos(StringResolver.ResolveString(-1194155112));
            }
            if (result == DialogResult.OK)
            {
                int row = ValueHelpers.SelectedRow(dialog.ItemsGrid);
                if (row != -1)
                {
                    CategoryMirrorCombo.SelectedValue = dialog.SourceComboBox.SelectedValue;
                    // Uses the cell's raw Value rather than its formatted text, with
                    // NullSafeToString turning a null cell into an empty string.
                    SelectionBox59.SelectedValue = ValueHelpers.NullSafeToString(dialog.ItemsGrid[StringResolver.ResolveString(-1194230051), row].Value);
                }
            }
        }

        /// <summary>
        /// Shows iconBox17 when OptionRadio8 is checked and iconBox18 otherwise, so exactly one of
        /// the pair is visible.
        /// </summary>
        private void OnToggleVisibilityChanged(object sender, EventArgs e)
        {
            iconBox17.Visible = OptionRadio8.Checked;
            iconBox18.Visible = !OptionRadio8.Checked;
        }

        /// <summary>
        /// This and the six similar handlers below only choose the kind passed to the dialog,
        /// either 1 or 2, and the combo box that receives the result.
        /// </summary>
        private void OpenFirstProcessingDialog(object sender, EventArgs e)
        {
            OpenProcessingDialog(1, SelectionBox4);
        }

        /// <summary>
        /// Opens frmObrobitelnost for the given kind and, on OK only, writes the dialog's selected
        /// value into the target combo.
        /// </summary>
        private void OpenProcessingDialog(int kind, ComboBox target)
        {
            frmObrobitelnost dialog = new frmObrobitelnost(kind, true);
            dialog.StartPosition = FormStartPosition.CenterParent;
            new tpv.Localization(dialog, helpToolTip);
            DialogResult result = dialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                target.SelectedValue = dialog.GetSelectedValue();
            }
        }

        private void OpenSecondProcessingDialog(object sender, EventArgs e)
        {
            OpenProcessingDialog(1, PipeTypeCombo);
        }

        private void OpenThirdProcessingDialog(object sender, EventArgs e)
        {
            OpenProcessingDialog(2, SelectionBox13);
        }

        private void OpenFourthProcessingDialog(object sender, EventArgs e)
        {
            OpenProcessingDialog(1, SelectionBox15);
        }

        private void OpenFifthProcessingDialog(object sender, EventArgs e)
        {
            OpenProcessingDialog(2, SelectionBox20);
        }

        private void OpenSixthProcessingDialog(object sender, EventArgs e)
        {
            OpenProcessingDialog(2, SelectionBox28);
        }

        private void OpenSeventhProcessingDialog(object sender, EventArgs e)
        {
            OpenProcessingDialog(2, SelectionBox55);
        }

        /// <summary>
        /// Indices come in pairs: 0–1, 2–3 and 4–5 each select one pair of caption strings. Any
        /// other index, such as -1 when nothing is selected, leaves the captions unchanged.
        /// </summary>
        private void OnTypeSelectionChanged(object sender, EventArgs e)
        {
            int index = PairComboA.SelectedIndex;
            if (index == 0 || index == 1)
            {
                captionLabel230.Text = StringResolver.ResolveString(-1194219901);
                captionLabel231.Text = StringResolver.ResolveString(-1193975505);
            }
            else if (index == 2 || index == 3)
            {
                captionLabel230.Text = StringResolver.ResolveString(-1193975341);
                captionLabel231.Text = StringResolver.ResolveString(-1193975326);
            }
            else if (index == 4 || index == 5)
            {
                captionLabel230.Text = StringResolver.ResolveString(-1193975377);
                captionLabel231.Text = StringResolver.ResolveString(-1193975692);
            }

            // The image choice is independent of the captions. Indices 0, 3 and 5 show bitmap 036,
            // and every other index, including -1, shows bitmap 034. For example, index 4 gets the
            // third caption pair with bitmap 034.
            if (index == 0 || index == 3 || index == 5)
            {
                iconBox25.Image = ImageResources.LoadBitmap036();
            }
            else
            {
                iconBox25.Image = ImageResources.LoadBitmap034();
            }
        }

        /// <summary>
        /// Refreshes the dependent combos and the logo for the combo that raised the event. The
        /// sender must be a TpvControls.MyComboBox or the cast throws.
        /// </summary>
        private void OnComboBoxChanged(object sender, EventArgs e)
        {
            RefreshDependentCombos((TpvControls.MyComboBox)sender);
            LoadLogo(iconBox26, sender);
        }

        /// <summary>
        /// A null SelectedValue skips the update entirely, so OptionGroup7 keeps its previous
        /// visibility instead of being hidden.
        /// </summary>
        private void OnSelectionChangedVisibility(object sender, EventArgs e)
        {
            try
            {
                if (SecondaryLookupCombo.SelectedValue != null)
                {
                    OptionGroup7.Visible = ValueHelpers.NullSafeToString(SecondaryLookupCombo.SelectedValue) == StringResolver.ResolveString(-1194251842);
                }
            }
            catch (Exception ex)
            {
                new tpv.ErrToLog(StringResolver.ResolveString(-1193975608), ex, false, StringResolver.ResolveString(-1194234587));
            }
        }

        /// <summary>
        /// Same rule as OnSelectionChangedVisibility, applied to QuaternaryLookupCombo and
        /// OptionGroup9.
        /// </summary>
        private void OnSecondSelectionChangedVisibility(object sender, EventArgs e)
        {
            try
            {
                if (QuaternaryLookupCombo.SelectedValue != null)
                {
                    OptionGroup9.Visible = ValueHelpers.NullSafeToString(QuaternaryLookupCombo.SelectedValue) == StringResolver.ResolveString(-1194251842);
                }
            }
            catch (Exception ex)
            {
                new tpv.ErrToLog(StringResolver.ResolveString(-1193975646), ex, false, StringResolver.ResolveString(-1194234587));
            }
        }

        /// <summary>
        /// Shows iconBox3 when OptionRadio6 is checked and iconBox35 otherwise.
        /// </summary>
        private void OnCheckedChangedToggle(object sender, EventArgs e)
        {
            iconBox3.Visible = OptionRadio6.Checked;
            iconBox35.Visible = !OptionRadio6.Checked;
        }

        private void OnSelectionChangedUpdateCheck(object sender, EventArgs e)
        {
            try
            {
                if (ClientVrtakFirst.SelectedValue != null)
                {
                    // The group's visibility is updated before the ReadyFlag check, so it follows
                    // the combo even while ReadyFlag is set.
                    OptionGroup10.Visible = ValueHelpers.NullSafeToString(ClientVrtakFirst.SelectedValue) == StringResolver.ResolveString(-1194251842);
                }
                if (this.ReadyFlag) { return; }
                // When the value matches, OptionCheck1 is forced on and then disabled. Any other
                // value only re-enables the checkbox and keeps whatever checked state it already
                // had.
                if (ValueHelpers.NullSafeToString(ClientVrtakFirst.SelectedValue) == StringResolver.ResolveString(-1194251842))
                {
                    OptionCheck1.Checked = ValueHelpers.NullSafeToString(ClientVrtakFirst.SelectedValue) == StringResolver.ResolveString(-1194251842);
                }
                OptionCheck1.Enabled = ValueHelpers.NullSafeToString(ClientVrtakFirst.SelectedValue) != StringResolver.ResolveString(-1194251842);
            }
            catch (Exception ex)
            {
                new tpv.ErrToLog(StringResolver.ResolveString(-1193973857), ex, false, StringResolver.ResolveString(-1194234587));
            }
        }
    }

