using System;
using System.Windows.Forms;

namespace BELTEZO.BrivaVia
{
	/// <summary>
	/// The dialogs' lists. Mono's DataGrid starts and ends an edit through its list manager when
	/// the focus enters or leaves it, and throws while it has no data source; a list without data
	/// takes and loses the focus without them.
	/// </summary>
	public class FocusableDataGrid : DataGrid
	{
		protected override void OnEnter(EventArgs e)
		{
			if (DataSource != null || Environment.OSVersion.Platform != PlatformID.Unix)
				base.OnEnter(e);
		}

		protected override void OnLeave(EventArgs e)
		{
			if (DataSource != null || Environment.OSVersion.Platform != PlatformID.Unix)
				base.OnLeave(e);
		}
	}
}
