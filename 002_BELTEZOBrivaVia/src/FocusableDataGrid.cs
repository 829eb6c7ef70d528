using System;
using System.Windows.Forms;

namespace BELTEZO.BrivaVia
{
	/// <summary>
	/// The dialogs' lists. While one has no rows (no data source, or a search without hits), Mono's
	/// DataGrid throws when it starts or ends the current cell's edit as the focus enters or leaves
	/// it; after a search without hits it still gives row 0 as current to the dialogs' click
	/// handlers. A list without rows then takes and loses the focus without the edit, and a click
	/// on it does nothing.
	/// </summary>
	public class FocusableDataGrid : DataGrid
	{
		protected override void OnEnter(EventArgs e)
		{
			if (HasRows())
				base.OnEnter(e);
		}

		protected override void OnLeave(EventArgs e)
		{
			if (HasRows())
				base.OnLeave(e);
		}

		protected override void OnClick(EventArgs e)
		{
			if (HasRows())
				base.OnClick(e);
		}

		private bool HasRows()
		{
			return Environment.OSVersion.Platform != PlatformID.Unix || (ListManager != null && ListManager.Count > 0);
		}
	}
}
