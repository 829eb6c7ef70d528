using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BELTEZO.BrivaVia;
using Enterprise.Tests.Common;
using Xunit;
using Word = Microsoft.Office.Interop.Word;

namespace Enterprise.Tests.Addin.MailMerge
{
	// A10 from the W3D3 menu of the stand-in Word, against the server stand-in: SelectRepresentatives
	// writes the data file, Connect opens a mail merge document on it.
	[Collection("Addin")]
	public class MailMergeTests : IClassFixture<ServerFixture>
	{
		private readonly ServerFixture server;

		public MailMergeTests(ServerFixture server)
		{
			this.server = server;
		}

		// Logs in, lets choose set the dialog and press its buttons; returns Word.
		private Word.Application Run(AddinHost host, Action<SelectRepresentatives> choose)
		{
			host.Point(server.Url, "W3D3-1", "anna");
			string file = Path.Combine(host.Work, "brev.doc");
			File.WriteAllText(file, "Brev.\n");
			host.Start("Word", file);
			// The stored user has no password yet, so the first server call brings up the login
			// form.
			host.Next<W3D3LoginForm>(f => { AddinHost.Set(f, "txtPassword", "anna123"); AddinHost.Press(f, "OKbutton"); });
			host.Next<SelectRepresentatives>(choose);
			host.Click("Skapa etiketter...");
			return (Word.Application)host.Application;
		}

		private static void Check(Form f, params string[] names)
		{
			foreach (string name in names)
				AddinHost.Find<CheckBox>(f, name).Checked = true;
		}

		private static void Source(Form f, string radio, string dno)
		{
			AddinHost.Find<RadioButton>(f, radio).Checked = true;
			AddinHost.Set(f, "txtDno", dno);
		}

		// The merge document's data file, its lines split at tabs.
		private static string[][] Data(Word.Document merge)
		{
			// Split keeps empty fields, so a person without phone, fax or mobile still has eight
			// fields, shown as "||||" once joined.
			return File.ReadAllLines(merge.MailMerge.DataSource.Name).Select(l => l.Split('\t')).ToArray();
		}

		[Fact]
		public void A10_Labels_FromTheRepresentativesOfABoardOnADate()
		{
			using (AddinHost host = new AddinHost())
			{
				Word.Application word = Run(host, f =>
				{
					DateTimePicker date = AddinHost.Find<DateTimePicker>(f, "datePicker");
					date.Value = new DateTime(2024, 6, 1);
					Source(f, "rbSender", "");
					AddinHost.Find<RadioButton>(f, "rbRep").Checked = true;
					// Index 1 picks the board; the list of representatives depends on both the
					// board and the date.
					AddinHost.Find<ComboBox>(f, "cbBoard").SelectedIndex = 1;
					// Before the board's term it has no representatives.
					date.Value = new DateTime(2022, 6, 1);
					AddinHost.Press(f, "btSearch");
					Assert.Null(AddinHost.Find<DataGrid>(f, "dataGridReps").DataSource);
					// The date is set back inside the term before OK, and OK builds the data file
					// from that date.
					date.Value = new DateTime(2024, 6, 1);
					Check(f, "chkPhone", "chkFax", "chkMobil", "chkRole");
					AddinHost.Press(f, "btOK");
				});
				// The letter that Word was started on, plus the new merge document, which is the
				// active one.
				Assert.Equal(2, word.Documents.Count);
				Word.Document merge = word.ActiveDocument;
				Assert.Equal(Word.WdMailMergeMainDocType.wdMailingLabels, merge.MailMerge.MainDocumentType);
				Assert.Equal(4, merge.MailMerge.WizardState);
				string[][] data = Data(merge);
				Assert.Equal(new[] { "Förnamn", "Adress", "Postnummer", "Ort", "Telefon", "Fax", "Mobil", "Uppdrag" }, merge.MailMerge.DataSource.FieldNames.Cast<string>());
				// data[0] is the header line. The address keeps a trailing space, as in "Torget 1
				// ".
				Assert.Equal("Maria Månsson|Torget 1 |111 00|Hamnstad|010-200 10 00|010-200 10 09|070-200 10 01|Ordförande", string.Join("|", data[1]));
				Assert.Equal("Nils Nilsson|Ängsvägen 2 |111 40|Hamnstad||||Ledamot", string.Join("|", data[2]));
				Assert.Equal(3, data.Length);
				// One MERGEFIELD for each of the eight columns, each on its own line, as the Fax
				// and Mobil fields in the text below show.
				Assert.Equal(8, merge.Fields.Count);
				Assert.Contains("{ MERGEFIELD Fax }\r{ MERGEFIELD Mobil }\r", merge.Content.Text);
			}
		}

		[Fact]
		public void A10_Letters_ToTheSendersAndRecipientsOfACase()
		{
			using (AddinHost host = new AddinHost())
			{
				Word.Application word = Run(host, f => { Source(f, "rbSender", "KS 2024/1"); AddinHost.Find<RadioButton>(f, "rbLetters").Checked = true; AddinHost.Press(f, "btOK"); });
				Word.Document merge = word.ActiveDocument;
				Assert.Equal(Word.WdMailMergeMainDocType.wdFormLetters, merge.MailMerge.MainDocumentType);
				// No boxes are ticked here, so only the four base columns are written, and KS
				// 2024/1 has one person.
				Assert.Equal(new[] { "Förnamn\tAdress\tPostnummer\tOrt", "Karin Karlsson\tHamngatan 3 \t111 22\tHamnstad" }, File.ReadAllLines(merge.MailMerge.DataSource.Name));
			}
		}

		[Fact]
		public void A10_Envelopes_ToTheCounterpartsOfTheCasesOnAnAgenda()
		{
			using (AddinHost host = new AddinHost())
			{
				Word.Application word = Run(host, f => { Source(f, "rbCounterPart", "KS 2024/3"); AddinHost.Find<RadioButton>(f, "rbEnvelopes").Checked = true; AddinHost.Press(f, "btOK"); });
				Word.Document merge = word.ActiveDocument;
				Assert.Equal(Word.WdMailMergeMainDocType.wdEnvelopes, merge.MailMerge.MainDocumentType);
				// Skip(1) drops the header line; the two counterparts of KS 2024/3 follow in that
				// order.
				Assert.Equal(new[] { "Karin Karlsson", "Lars Lind" }, Data(merge).Skip(1).Select(r => r[0]));
				Assert.Equal("Skolvägen 8 Lgh 1102", Data(merge)[2][1]);
			}
		}

		[Fact]
		public void A10_ACaseNumberNotFound_KeepsTheDialogOpenAndWritesNothing()
		{
			using (AddinHost host = new AddinHost())
			{
				Word.Application word = Run(host, f =>
				{
					// A case without persons after one with them: the list is emptied.
					Source(f, "rbSender", "KS 2024/1");
					AddinHost.Press(f, "btSearch");
					// KS 2024/3 has counterparts but no senders or recipients, so this search
					// clears the list that the previous one filled.
					Source(f, "rbSender", "KS 2024/3");
					AddinHost.Press(f, "btSearch");
					Assert.Null(AddinHost.Find<DataGrid>(f, "dataGridReps").DataSource);
					Source(f, "rbSender", "KS 2099/9");
					// For a case number that does not exist, OK writes no data file, leaves the
					// list empty and keeps the dialog open; Cancel then closes it.
					AddinHost.Press(f, "btOK");
					Assert.Null(AddinHost.Find<DataGrid>(f, "dataGridReps").DataSource);
					Assert.Equal("", ((SelectRepresentatives)f).GetDataSourceFile());
					Assert.True(f.Visible);
					AddinHost.Press(f, "btCancel");
				});
				// Only the original letter is open, so no merge document was made.
				Assert.Equal(1, word.Documents.Count);
			}
		}
	}
}
