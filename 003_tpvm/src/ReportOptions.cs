/// <summary>
/// Holds report settings, an enabled flag plus title, subtitle, footer and note texts, behind
/// Get/Set method pairs that read and write the fields directly with no checks; strings stay null
/// and the flag false until set.
/// </summary>
public sealed class ReportOptions
{
	private bool enabled;

	private string title;

	private string subtitle;

	private string footer;

	private string note;

	public ReportOptions()
	{
	}

	public bool GetEnabled()
	{
		return this.enabled;
	}

	public void SetEnabled(bool value)
	{
		this.enabled = value;
	}

	public string GetTitle()
	{
		return this.title;
	}

	public void SetTitle(string value)
	{
		this.title = value;
	}

	public string GetSubtitle()
	{
		return this.subtitle;
	}

	public void SetSubtitle(string value)
	{
		this.subtitle = value;
	}

	public string GetFooter()
	{
		return this.footer;
	}

	public void SetFooter(string value)
	{
		this.footer = value;
	}

	public string GetNote()
	{
		return this.note;
	}

	public void SetNote(string value)
	{
		this.note = value;
	}
}
