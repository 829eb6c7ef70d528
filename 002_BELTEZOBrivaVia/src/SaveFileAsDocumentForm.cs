using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

/*   ------------------------------------------------
		Form	: SaveFileAsDocumentForm.cs
		Purpose	: Spara fil som handling i en serie.
     ------------------------------------------------*/
namespace BELTEZO.BrivaVia
{
	/// <summary>
	/// Picks the series (diary) of a document that is filed without a case. The caller reads
	/// the result through GetDiaryref and GetDiaryName after OK.
	/// </summary>
	public class SaveFileAsDocumentForm : System.Windows.Forms.Form
	{
		// Url, password, userid and systemID members.
		private string 			m_url				 = "";
		private string 			m_sysid				 = "";
		private string 			m_userid             = "";
		private string 			m_password           = "";

		private ListItem[] diaryList;
		private System.Windows.Forms.Button OKbutton;
		private System.Windows.Forms.Button Cancelbutton;
		private System.Windows.Forms.ComboBox cbSeries;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public SaveFileAsDocumentForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// The accept button is set here and not in the designer code.
			this.AcceptButton = OKbutton;
		}

		/// <summary>
		/// Fills the series list and preselects the user's default series. It returns false if
		/// the series query reports -1 or anything throws; the caller then asks for a login.
		/// </summary>
		public bool InitForm( string url, string sysid, string userid, string password )
		{
			m_url 		  		= url;
			m_sysid       		= sysid;
			m_userid      		= userid;
			m_password    		= password;

			try
			{
				using ( new StWaitCursor() )
				{
					wsDiaryList wsD = new wsDiaryList( m_url, m_sysid, m_userid, m_password );
					wsSettings wsS = new wsSettings( m_url, m_sysid, m_userid, m_password );
					int nRows = wsD.QueryForDiaryList();
					// -1 means the query failed, and the caller then asks for a login. 0 rows
					// leaves the list empty, yet the method still returns true.
					if ( nRows == -1 )
						return false;

					if ( nRows > 0 )
					{
						string[] cols = { "c_name", "c_rowid" };
						int col_ref = 0;
						// When the default series is not in the list, the first series is
						// preselected.
						int selText = 0;

						diaryList = new ListItem[ nRows ];

						int diaryref = wsS.GetDefaultDiary();
						// Fetches rows 1 to nRows, so the array has room for every fetched row.
						DataTable dt = wsD.FetchDiaryListDataSet( cols, 1, nRows );

						for ( int i = 0; i < dt.Rows.Count; i++ )
						{
							DataRow row = (DataRow) dt.Rows[i];
							col_ref = Convert.ToInt32( row["c_rowid"] );
							diaryList[i] = new ListItem();
							diaryList[i].SetItemRef( col_ref );
							diaryList[i].SetName( Utility.EncodeString( row["c_name"].ToString() ) );
							if ( col_ref == diaryref )
								selText = i;
						}

						// The list binds to ListItem objects, so the box shows their names through
						// ToString.
						cbSeries.DataSource = diaryList;
						cbSeries.SelectedIndex = selText;
					}
					// The title gets the URL even when no series was found.
					this.Text = this.Text + " - " + m_url;
				}
			}
			catch( Exception exp )
			{
				// Any failure, a service error included, shows its message and returns false, so
				// the caller treats it like a failed login.
				MessageBox.Show( exp.Message );
				return false;
			}

			return true;
		}

		public int GetDiaryref()
		{
			// SelectedIndex is -1 on an empty list. The 0 returned then makes OK refuse to close.
			if ( cbSeries.SelectedIndex >= 0 )
				return ((ListItem) cbSeries.Items[cbSeries.SelectedIndex]).GetItemRef();
			return 0;
		}

		public string GetDiaryName()
		{
			if ( cbSeries.SelectedIndex >= 0 )
				return cbSeries.Items[cbSeries.SelectedIndex].ToString();
			return "";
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
			this.cbSeries = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.OKbutton = new System.Windows.Forms.Button();
			this.Cancelbutton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(64, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "Serie:";
			// 
			// cbSeries
			// 
			this.cbSeries.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSeries.Location = new System.Drawing.Point(72, 8);
			this.cbSeries.Name = "cbSeries";
			this.cbSeries.Size = new System.Drawing.Size(264, 21);
			this.cbSeries.TabIndex = 1;
			// 
			// OKbutton
			// 
			this.OKbutton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.OKbutton.Location = new System.Drawing.Point(140, 44);
			this.OKbutton.Name = "OKbutton";
			this.OKbutton.Size = new System.Drawing.Size(96, 24);
			this.OKbutton.TabIndex = 2;
			this.OKbutton.Text = "OK";
			this.OKbutton.Click += new System.EventHandler(this.OKbutton_Click);
			// 
			// Cancelbutton
			// 
			this.Cancelbutton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Cancelbutton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Cancelbutton.Location = new System.Drawing.Point(240, 44);
			this.Cancelbutton.Name = "Cancelbutton";
			this.Cancelbutton.Size = new System.Drawing.Size(96, 24);
			this.Cancelbutton.TabIndex = 3;
			this.Cancelbutton.Text = "Avbryt";
			// 
			// SaveFileAsDocumentForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.Cancelbutton;
			this.ClientSize = new System.Drawing.Size(344, 78);
			this.Controls.Add(this.Cancelbutton);
			this.Controls.Add(this.OKbutton);
			this.Controls.Add(this.cbSeries);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SaveFileAsDocumentForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Spara som handling";
			this.ResumeLayout(false);

		}
		#endregion

		private void OKbutton_Click(object sender, System.EventArgs e)
		{
			// Only a real series ref above 0 closes the dialog with OK; otherwise it stays open.
			if ( this.GetDiaryref() > 0 )
			{
				DialogResult = DialogResult.OK;
				this.Close();
			}
			else
			{
				MessageBox.Show( "Du måste välja en serie i listan!" );
			}
		}
	}
}
