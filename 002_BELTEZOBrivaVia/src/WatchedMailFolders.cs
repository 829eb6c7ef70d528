/*
 * Lists the watched-folder definitions stored as registry subkeys under
 * WatchMailFolders.RegistryPath, one row per subkey, and lets the user rename or remove one.
 * Selecting a row copies its name into the text box. Rename passes the row's subkey name and the
 * typed name to WatchMailFolders.RenameMailWatchFolder. Remove deletes the subkey tree after a
 * Yes/No prompt. After either change the list is rebuilt from the registry, so rows show what is
 * stored. Removing touches only the registry: FileMail rereads the subkey for each mail, so a
 * removed folder files nothing even while its ItemAdd handler stays attached.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;

/*   ------------------------------------------------
		Form	: WatchedMailFolders.cs
		Purpose	: Redigera bevakade e-postmappar.
     ------------------------------------------------*/
namespace BELTEZO.BrivaVia
{
	/// <summary>
	/// Lists the watched mail folders stored by WatchMailFolders. A folder can be renamed, or
	/// removed from the watch; the Outlook folder itself and its mails are kept.
	/// </summary>
	public class WatchedMailFolders : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ListView lstFolders;
		private System.Windows.Forms.ColumnHeader colName;
		private System.Windows.Forms.ColumnHeader colDescription;
		private System.Windows.Forms.ColumnHeader colUrl;
		private System.Windows.Forms.ColumnHeader colUser;
		private System.Windows.Forms.TextBox txtName;
		private System.Windows.Forms.Button btChange;
		private System.Windows.Forms.Button btRemove;
		private System.Windows.Forms.Button Closebutton;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public WatchedMailFolders()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// The list is filled once here, from the registry as it stands when the form is made.
			FillFolderList();
		}

		/// <summary>
		/// One row per stored folder; the row's Tag holds the name of its subkey.
		/// </summary>
		private void FillFolderList()
		{
			// Clearing first makes each call a full rebuild; with no root key the list stays
			// empty.
			lstFolders.Items.Clear();
			RegistryKey rkey = Registry.CurrentUser.OpenSubKey(WatchMailFolders.RegistryPath);
			if (rkey == null)
				return;
			foreach (string keyname in rkey.GetSubKeyNames())
			{
				RegistryKey fkey = rkey.OpenSubKey(keyname);
				ListViewItem item = new ListViewItem(fkey.GetValue("Name", "").ToString());
				// Line breaks in the description become spaces so it fits on one row.
				item.SubItems.Add(fkey.GetValue("Description", "").ToString().Replace("\n", " "));
				item.SubItems.Add(fkey.GetValue("Url", "").ToString());
				item.SubItems.Add(fkey.GetValue("User", "").ToString());
				// The subkey name (a GUID) identifies the definition for rename and remove,
				// because the shown folder name need not be unique.
				item.Tag = keyname;
				lstFolders.Items.Add(item);
				fkey.Close();
			}
			rkey.Close();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lstFolders = new System.Windows.Forms.ListView();
			this.colName = new System.Windows.Forms.ColumnHeader();
			this.colDescription = new System.Windows.Forms.ColumnHeader();
			this.colUrl = new System.Windows.Forms.ColumnHeader();
			this.colUser = new System.Windows.Forms.ColumnHeader();
			this.txtName = new System.Windows.Forms.TextBox();
			this.btChange = new System.Windows.Forms.Button();
			this.btRemove = new System.Windows.Forms.Button();
			this.Closebutton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lstFolders
			// 
			this.lstFolders.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colName,
            this.colDescription,
            this.colUrl,
            this.colUser});
			this.lstFolders.FullRowSelect = true;
			this.lstFolders.HideSelection = false;
			this.lstFolders.Location = new System.Drawing.Point(8, 8);
			this.lstFolders.MultiSelect = false;
			this.lstFolders.Name = "lstFolders";
			this.lstFolders.Size = new System.Drawing.Size(560, 220);
			this.lstFolders.TabIndex = 0;
			this.lstFolders.View = System.Windows.Forms.View.Details;
			this.lstFolders.SelectedIndexChanged += new System.EventHandler(this.lstFolders_SelectedIndexChanged);
			// 
			// colName
			// 
			this.colName.Text = "Mapp";
			this.colName.Width = 140;
			// 
			// colDescription
			// 
			this.colDescription.Text = "Ärende";
			this.colDescription.Width = 220;
			// 
			// colUrl
			// 
			this.colUrl.Text = "Sökväg";
			this.colUrl.Width = 120;
			// 
			// colUser
			// 
			this.colUser.Text = "Användare";
			this.colUser.Width = 76;
			// 
			// txtName
			// 
			this.txtName.Location = new System.Drawing.Point(8, 238);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(256, 20);
			this.txtName.TabIndex = 1;
			// 
			// btChange
			// 
			this.btChange.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btChange.Location = new System.Drawing.Point(272, 236);
			this.btChange.Name = "btChange";
			this.btChange.Size = new System.Drawing.Size(96, 24);
			this.btChange.TabIndex = 2;
			this.btChange.Text = "Byt namn";
			this.btChange.Click += new System.EventHandler(this.btChange_Click);
			// 
			// btRemove
			// 
			this.btRemove.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btRemove.Location = new System.Drawing.Point(372, 236);
			this.btRemove.Name = "btRemove";
			this.btRemove.Size = new System.Drawing.Size(96, 24);
			this.btRemove.TabIndex = 3;
			this.btRemove.Text = "Ta bort";
			this.btRemove.Click += new System.EventHandler(this.btRemove_Click);
			// 
			// Closebutton
			// 
			this.Closebutton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Closebutton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Closebutton.Location = new System.Drawing.Point(472, 236);
			this.Closebutton.Name = "Closebutton";
			this.Closebutton.Size = new System.Drawing.Size(96, 24);
			this.Closebutton.TabIndex = 4;
			this.Closebutton.Text = "Stäng";
			// 
			// WatchedMailFolders
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.Closebutton;
			this.ClientSize = new System.Drawing.Size(576, 270);
			this.Controls.Add(this.Closebutton);
			this.Controls.Add(this.btRemove);
			this.Controls.Add(this.btChange);
			this.Controls.Add(this.txtName);
			this.Controls.Add(this.lstFolders);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "WatchedMailFolders";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Bevakade e-postmappar";
			this.ResumeLayout(false);

		}
		#endregion

		#region Event handlers
		private void lstFolders_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// With MultiSelect off, deselecting gives a count of 0, and the box keeps the last
			// name.
			if (lstFolders.SelectedItems.Count == 1)
				txtName.Text = lstFolders.SelectedItems[0].Text;
		}

		/// <summary>
		/// Gives the selected folder the name in the box, in Outlook and in its definition.
		/// </summary>
		private void btChange_Click(object sender, System.EventArgs e)
		{
			if (lstFolders.SelectedItems.Count != 1)
			{
				MessageBox.Show("Du måste välja en mapp i listan");
				return;
			}
			try
			{
				// A missing definition returns quietly, and an Outlook failure is shown as a
				// message; either way the list is then rebuilt.
				WatchMailFolders.RenameMailWatchFolder(lstFolders.SelectedItems[0].Tag.ToString(), txtName.Text);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
			FillFolderList();
		}

		private void btRemove_Click(object sender, System.EventArgs e)
		{
			if (lstFolders.SelectedItems.Count != 1)
			{
				MessageBox.Show("Du måste välja en mapp i listan");
				return;
			}
			ListViewItem item = lstFolders.SelectedItems[0];
			if (DialogResult.Yes == MessageBox.Show("Vill du sluta bevaka mappen " + item.Text + "?", "Ta bort", MessageBoxButtons.YesNo))
			{
				RegistryKey rkey = Registry.CurrentUser.OpenSubKey(WatchMailFolders.RegistryPath, true);
				if (rkey != null)
				{
					try
					{
						// Only the stored definition is deleted, and the Outlook folder and its
						// mails stay. A failed delete is ignored, and the refreshed list shows
						// what remains.
						rkey.DeleteSubKeyTree(item.Tag.ToString());
					}
					catch{}
					rkey.Close();
				}
				FillFolderList();
			}
		}
		#endregion Event handlers
	}
}
