/*
 * Mirrors an Office application's command bars as WinForms menus and toolbars, and below them
 * shows the application's state: a text listing of open documents, or for Outlook a folder tree
 * and a mail list. The constructor picks the view by the application's type, builds the bars once,
 * then calls ShowState. ShowState runs again after every button click and every mail move, so the
 * view follows what the add-in changed. In Outlook a folder choice sets the explorer's folder and
 * list selections are copied into the explorer's selection, while showingMails stops the copying
 * as the list is refilled.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Microsoft.Office.Core;
using Excel = Microsoft.Office.Interop.Excel;
using Outlook = Microsoft.Office.Interop.Outlook;
using PowerPoint = Microsoft.Office.Interop.PowerPoint;
using Visio = Microsoft.Office.Interop.Visio;
using Word = Microsoft.Office.Interop.Word;

namespace OfficeHost
{
	/// <summary>
	/// The host's window: the menu bar and the visible toolbars as the add-in built them, and below
	/// them the open documents, or Outlook's folders and mails. Clicking a button raises its Click.
	/// In Outlook the selected mails are the explorer's selection, and a mail's context menu moves
	/// it to another folder.
	/// </summary>
	public class HostForm : Form
	{
		private MenuStrip menuBar;
		private ToolStripContainer toolStripContainer;
		private TextBox txtDocuments;
		private SplitContainer splitOutlook;
		private TreeView treeFolders;
		private ListView listMails;
		private ColumnHeader colSubject;
		private ColumnHeader colSender;
		private ColumnHeader colReceived;
		private ContextMenuStrip mailMenu;
		private ToolStripMenuItem mnuMoveTo;

		private readonly object application;
		private readonly CommandBars commandBars;
		/// <summary>
		/// True only while ShowMails refills the list, so the selection events that refilling
		/// raises are not copied back to the explorer.
		/// </summary>
		private bool showingMails;

		public HostForm(string product, object application, CommandBars commandBars)
		{
			this.application = application;
			this.commandBars = commandBars;
			InitializeComponent();
			this.Text = "W3D3 i " + product;
			bool outlook = application is Outlook.Application;
			splitOutlook.Visible = outlook;
			txtDocuments.Visible = !outlook;
			BuildBars();
			ShowState();
		}

		private void InitializeComponent()
		{
			this.menuBar = new MenuStrip();
			this.toolStripContainer = new ToolStripContainer();
			this.txtDocuments = new TextBox();
			this.splitOutlook = new SplitContainer();
			this.treeFolders = new TreeView();
			this.listMails = new ListView();
			this.colSubject = new ColumnHeader();
			this.colSender = new ColumnHeader();
			this.colReceived = new ColumnHeader();
			this.mailMenu = new ContextMenuStrip();
			this.mnuMoveTo = new ToolStripMenuItem();
			this.toolStripContainer.ContentPanel.SuspendLayout();
			this.toolStripContainer.SuspendLayout();
			this.splitOutlook.Panel1.SuspendLayout();
			this.splitOutlook.Panel2.SuspendLayout();
			this.splitOutlook.SuspendLayout();
			this.SuspendLayout();
			//
			// menuBar
			//
			this.menuBar.Name = "menuBar";
			this.menuBar.Dock = DockStyle.Top;
			//
			// toolStripContainer
			//
			this.toolStripContainer.ContentPanel.Controls.Add(this.splitOutlook);
			this.toolStripContainer.ContentPanel.Controls.Add(this.txtDocuments);
			this.toolStripContainer.Dock = DockStyle.Fill;
			this.toolStripContainer.Name = "toolStripContainer";
			//
			// txtDocuments
			//
			this.txtDocuments.Dock = DockStyle.Fill;
			this.txtDocuments.Multiline = true;
			this.txtDocuments.ReadOnly = true;
			this.txtDocuments.ScrollBars = ScrollBars.Both;
			this.txtDocuments.Name = "txtDocuments";
			//
			// splitOutlook
			//
			this.splitOutlook.Dock = DockStyle.Fill;
			this.splitOutlook.Name = "splitOutlook";
			this.splitOutlook.Panel1.Controls.Add(this.treeFolders);
			this.splitOutlook.Panel2.Controls.Add(this.listMails);
			this.splitOutlook.SplitterDistance = 200;
			//
			// treeFolders
			//
			this.treeFolders.Dock = DockStyle.Fill;
			this.treeFolders.HideSelection = false;
			this.treeFolders.Name = "treeFolders";
			this.treeFolders.AfterSelect += new TreeViewEventHandler(this.treeFolders_AfterSelect);
			//
			// listMails
			//
			this.listMails.Columns.AddRange(new ColumnHeader[] { this.colSubject, this.colSender, this.colReceived });
			this.listMails.ContextMenuStrip = this.mailMenu;
			this.listMails.Dock = DockStyle.Fill;
			this.listMails.FullRowSelect = true;
			this.listMails.HideSelection = false;
			this.listMails.Name = "listMails";
			this.listMails.View = View.Details;
			this.listMails.SelectedIndexChanged += new EventHandler(this.listMails_SelectedIndexChanged);
			//
			// columns
			//
			this.colSubject.Text = "Ämne";
			this.colSubject.Width = 260;
			this.colSender.Text = "Från";
			this.colSender.Width = 160;
			this.colReceived.Text = "Mottaget";
			this.colReceived.Width = 130;
			//
			// mailMenu
			//
			this.mailMenu.Items.AddRange(new ToolStripItem[] { this.mnuMoveTo });
			this.mailMenu.Name = "mailMenu";
			this.mailMenu.Opening += new System.ComponentModel.CancelEventHandler(this.mailMenu_Opening);
			this.mnuMoveTo.Name = "mnuMoveTo";
			this.mnuMoveTo.Text = "Flytta till";
			//
			// HostForm
			//
			this.ClientSize = new Size(760, 480);
			this.Controls.Add(this.toolStripContainer);
			this.Controls.Add(this.menuBar);
			this.MainMenuStrip = this.menuBar;
			this.Name = "HostForm";
			this.splitOutlook.Panel1.ResumeLayout(false);
			this.splitOutlook.Panel2.ResumeLayout(false);
			this.splitOutlook.ResumeLayout(false);
			this.toolStripContainer.ContentPanel.ResumeLayout(false);
			this.toolStripContainer.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>The menu bar's controls become menus; each other visible bar a toolbar.</summary>
		private void BuildBars()
		{
			foreach (CommandBar bar in commandBars)
			{
				if (!bar.Visible)
					continue;
				if (bar == commandBars.ActiveMenuBar)
				{
					AddControls(menuBar.Items, bar.Controls, true);
					continue;
				}
				ToolStrip toolStrip = new ToolStrip();
				toolStrip.Name = bar.Name;
				AddControls(toolStrip.Items, bar.Controls, false);
				// A bar whose controls are all hidden or of unhandled kinds is not added, so no
				// empty strips appear.
				if (toolStrip.Items.Count > 0)
					toolStripContainer.TopToolStripPanel.Controls.Add(toolStrip);
			}
		}

		private void AddControls(ToolStripItemCollection items, CommandBarControls controls, bool asMenu)
		{
			foreach (CommandBarControl control in controls)
			{
				if (!control.Visible)
					continue;
				CommandBarPopup popup = control as CommandBarPopup;
				if (popup != null)
				{
					ToolStripMenuItem menu = new ToolStripMenuItem(popup.Caption);
					// Popups become menu items whose children are added as drop-down items,
					// whether the bar is a menu or a toolbar.
					AddControls(menu.DropDownItems, popup.Controls, true);
					items.Add(menu);
					continue;
				}
				CommandBarButton button = control as CommandBarButton;
				// Controls that are neither popups nor buttons are skipped.
				if (button == null)
					continue;
				ToolStripItem item;
				if (asMenu)
					item = new ToolStripMenuItem(button.Caption);
				else
					item = new ToolStripButton(button.Caption);
				item.ToolTipText = button.TooltipText;
				// button is declared inside the loop body, so each handler executes its own
				// button. ShowState then refreshes the view, because the command may have changed
				// the documents.
				item.Click += delegate
				{
					button.Execute();
					ShowState();
				};
				items.Add(item);
			}
		}

		/// <summary>Shows the documents as they are now, or Outlook's folders and mails.</summary>
		private void ShowState()
		{
			Outlook.Application outlook = application as Outlook.Application;
			if (outlook != null)
			{
				ShowFolders(outlook);
				return;
			}
			StringBuilder text = new StringBuilder();
			// An application of any type not handled below leaves the text empty.
			if (application is Word.Application)
			{
				foreach (Word.Document document in ((Word.Application)application).Documents)
				{
					text.AppendLine(Describe(document.FullName, document.ReadOnly));
					Word.MailMerge mailMerge = document.MailMerge;
					// Only merge main documents show the merge type and the wizard step.
					if (mailMerge.MainDocumentType != Word.WdMailMergeMainDocType.wdNotAMergeDocument)
						text.AppendLine("    koppling: " + mailMerge.MainDocumentType + ", guidens steg " + mailMerge.WizardState);
					if (mailMerge.DataSource != null)
					{
						text.Append("    datakälla: " + mailMerge.DataSource.Name + ", fält:");
						foreach (string field in mailMerge.DataSource.FieldNames)
							text.Append(" " + field);
						text.AppendLine();
					}
					// CR and LF become ¶ marks so each document's text stays on one indented line.
					if (document.Content.Text != "")
						text.AppendLine("    text: " + document.Content.Text.Replace("\r", " ¶ ").Replace("\n", " ¶ "));
				}
			}
			else if (application is Excel.Application)
			{
				foreach (Excel.Workbook workbook in ((Excel.Application)application).Workbooks)
					text.AppendLine(Describe(workbook.FullName, workbook.ReadOnly));
			}
			else if (application is PowerPoint.Application)
			{
				// PowerPoint reports read-only as an MsoTriState and Visio as a number; both are
				// turned into a bool for Describe.
				foreach (PowerPoint.Presentation presentation in ((PowerPoint.Application)application).Presentations)
					text.AppendLine(Describe(presentation.FullName, presentation.ReadOnly != MsoTriState.msoFalse));
			}
			else if (application is Visio.Application)
			{
				foreach (Visio.Document document in ((Visio.Application)application).Documents)
					text.AppendLine(Describe(document.FullName, document.ReadOnly != 0));
			}
			txtDocuments.Text = text.ToString();
		}

		private static string Describe(string fullName, bool readOnly)
		{
			return fullName + (readOnly ? " (skrivskyddad)" : "");
		}

		private void ShowFolders(Outlook.Application outlook)
		{
			treeFolders.BeginUpdate();
			treeFolders.Nodes.Clear();
			foreach (Outlook.MAPIFolder folder in outlook.Session.Folders)
				AddFolder(treeFolders.Nodes, folder, outlook.ActiveExplorer().CurrentFolder);
			treeFolders.ExpandAll();
			treeFolders.EndUpdate();
			ShowMails(outlook.ActiveExplorer());
		}

		private void AddFolder(TreeNodeCollection nodes, Outlook.MAPIFolder folder, Outlook.MAPIFolder current)
		{
			// A folder that holds items shows their count, so a folder named Inbox with 3 items
			// reads "Inbox (3)". The Tag keeps the folder for the selection and move handlers.
			TreeNode node = nodes.Add(folder.Name + (folder.Items.Count > 0 ? " (" + folder.Items.Count + ")" : ""));
			node.Tag = folder;
			node.ToolTipText = folder.Description;
			// Setting SelectedNode raises AfterSelect, whose handler returns early when the node's
			// folder is the explorer's current one.
			if (folder == current)
				treeFolders.SelectedNode = node;
			foreach (Outlook.MAPIFolder child in folder.Folders)
				AddFolder(node.Nodes, child, current);
		}

		/// <summary>Lists the current folder's mails; the explorer's selection stays selected.</summary>
		private void ShowMails(Outlook.Explorer explorer)
		{
			showingMails = true;
			listMails.BeginUpdate();
			// Clearing the list raises SelectedIndexChanged; without showingMails set above, the
			// handler would clear the explorer's selection before it is read below.
			listMails.Items.Clear();
			foreach (Outlook.MailItem mail in explorer.CurrentFolder.Items)
			{
				ListViewItem item = new ListViewItem(new string[] { mail.Subject, mail.SenderName, mail.ReceivedTime.ToString("yyyy-MM-dd HH:mm") });
				item.Tag = mail;
				// Each mail is compared with every selected object, so listing n mails with s
				// selected takes n times s comparisons.
				foreach (object selected in explorer.Selection)
				{
					if (selected == mail)
						item.Selected = true;
				}
				listMails.Items.Add(item);
			}
			listMails.EndUpdate();
			showingMails = false;
		}

		private void treeFolders_AfterSelect(object sender, TreeViewEventArgs e)
		{
			Outlook.Explorer explorer = ((Outlook.Application)application).ActiveExplorer();
			Outlook.MAPIFolder folder = (Outlook.MAPIFolder)e.Node.Tag;
			if (folder == explorer.CurrentFolder)
				return;
			explorer.CurrentFolder = folder;
			// The old folder's mails are no longer listed, so the explorer's selection is dropped
			// before the list is refilled.
			explorer.ClearSelection();
			ShowMails(explorer);
		}

		private void listMails_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (showingMails)
				return;
			Outlook.Explorer explorer = ((Outlook.Application)application).ActiveExplorer();
			// The explorer's selection is replaced with exactly the list items selected now.
			explorer.ClearSelection();
			foreach (ListViewItem item in listMails.SelectedItems)
				explorer.AddToSelection(item.Tag);
		}

		/// <summary>Offers every folder but the current one; the chosen one gets the selected mails.</summary>
		private void mailMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Outlook.Application outlook = (Outlook.Application)application;
			mnuMoveTo.DropDownItems.Clear();
			// With no mail selected the menu does not open, though the folder items are still
			// rebuilt.
			e.Cancel = listMails.SelectedItems.Count == 0;
			foreach (TreeNode node in AllNodes(treeFolders.Nodes))
			{
				Outlook.MAPIFolder folder = (Outlook.MAPIFolder)node.Tag;
				// The current folder and any folder whose Parent is null are left out.
				if (folder == outlook.ActiveExplorer().CurrentFolder || folder.Parent == null)
					continue;
				ToolStripMenuItem item = new ToolStripMenuItem(folder.FolderPath);
				// folder is declared in the loop body, so each item moves the mails to its own
				// folder. ShowState afterwards reloads the counts and the mail list.
				item.Click += delegate
				{
					foreach (ListViewItem selected in listMails.SelectedItems)
						((Outlook.MailItem)selected.Tag).Move(folder);
					outlook.ActiveExplorer().ClearSelection();
					ShowState();
				};
				mnuMoveTo.DropDownItems.Add(item);
			}
		}

		private static System.Collections.Generic.IEnumerable<TreeNode> AllNodes(TreeNodeCollection nodes)
		{
			// Pre-order walk: each node is yielded before its descendants, so the move menu lists
			// folders in the tree's order.
			foreach (TreeNode node in nodes)
			{
				yield return node;
				foreach (TreeNode child in AllNodes(node.Nodes))
					yield return child;
			}
		}
	}
}
