/*
 * Closes all MDI child windows after a yes/no prompt, routes two button clicks to existing menu
 * handlers, starts an external link, and disposes the component container.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

	sealed public partial class MainForm:RibbonForm
	{
		IContainer components = null;

void ConfirmCloseAllChildren(object sender,EventArgs e)
{
// With no child windows open, no prompt is shown.
if(MdiChildren.Length==0){return;}
if(MessageBox.Show(tpv.Translate.LngM(ResourceStrings.LookupString(1733056950),ResourceStrings.LookupString(1733056930)),ResourceStrings.LookupString(1733090603),MessageBoxButtons.YesNo,MessageBoxIcon.Question)==DialogResult.No){return;}
foreach(Form f in MdiChildren){f.Close();}
}

/// <summary>
/// Passes null sender and args, so the target handler must not use them.
/// </summary>
void OnSupportWebButtonClick(object sender,EventArgs e){OnSupportWebClick(null,null);}
void OnRegistrationButtonClick(object sender,EventArgs e){OnRegistrationClick(null,null);}

void OpenExternalLink(object sender,EventArgs e)
{
System.Diagnostics.Process.Start(ResourceStrings.LookupString(1733076691));
}

protected override void Dispose(bool disposing)
{
if(disposing)
{
// Components stays null unless assigned elsewhere.
if(components!=null)
{
components.Dispose();
}
}
base.Dispose(disposing);
}
	}
