/*
 * Drives Form1 through its controls the way a user would, then checks the list box, the text boxes
 * and the contents of addressbook.txt. Add and Press fill boxes and click with PerformClick.
 * PressAndDismiss closes the modal message box a click opens, so the test thread can continue.
 * Record builds the text expected for one entry. Dispose must run after each test so the next one
 * starts with no file.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Help_Me2.Tests
{
	// Each test runs the form in its own empty working directory, where addressbook.txt lives.
	public class Form1Tests : IDisposable
	{
		/// <summary>
		/// GetRandomFileName gives each test instance a fresh folder, so no file left by another
		/// test is ever read.
		/// </summary>
		private readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		private readonly Form1 form;

		public Form1Tests()
		{
			Directory.CreateDirectory(dir);
			// The tests read addressbook.txt by relative path, so the working directory must point
			// here before any button is pressed.
			Environment.CurrentDirectory = dir;
			form = new Form1();
			form.Show();
		}

		public void Dispose()
		{
			form.Dispose();
			// The working directory is moved out first because Windows will not delete a folder
			// that is a process's current directory.
			Environment.CurrentDirectory = Path.GetTempPath();
			Directory.Delete(dir, true);
		}

		private void Add(string name, string cell)
		{
			form.txtname.Text = name;
			form.txtCell.Text = cell;
			// The other numbers are always 2 to 5, so Record can rebuild the expected text from
			// name and cell alone.
			form.txtWork.Text = "2";
			form.txtHome.Text = "3";
			form.txtFax.Text = "4";
			form.txtOther.Text = "5";
			form.txtemail.Text = name + "@example.com";
			form.btnAdd.PerformClick();
		}

		private void Press(Button button, string name)
		{
			form.txtSearchDel.Text = name;
			button.PerformClick();
		}

		// Presses the button, closes the message box it opens and returns the box's title.
		private string PressAndDismiss(Button button, string name)
		{
			string title = null;
			// A WinForms timer ticks on the UI message loop, which the modal box keeps running, so
			// the handler fires while PerformClick is still blocked.
			Timer timer = new Timer();
			timer.Interval = 50;
			timer.Tick += (sender, e) =>
			{
				// The first open form that is not the form under test is taken to be the message
				// box. If no box opens, title stays null, while a box with an empty caption gives
				// "".
				foreach (Form box in Application.OpenForms)
				{
					if (box != form)
					{
						title = box.Text;
						box.Close();
						break;
					}
				}
			};
			timer.Start();
			Press(button, name);
			// Disposing stops the timer, so a late tick cannot close some later window.
			timer.Dispose();
			return title;
		}

		private static string Record(string name, string cell)
		{
			return cell + "\n2\n3\n4\n5\n" + name + "@example.com\n" + name + "\n";
		}

		[Fact]
		public void Start_ShowsEveryControlCaptioned()
		{
			Label[] labels = { form.Label1, form.Label2, form.Label3, form.Label4, form.Label5, form.Label6, form.Label7, form.Label9 };
			Button[] buttons = { form.btnAdd, form.btnsearch, form.btndelete, form.btnClear, form.btnexit };
			Control[] boxes = { form.txtname, form.txtCell, form.txtWork, form.txtHome, form.txtFax, form.txtOther, form.txtemail, form.txtSearchDel, form.lstoutput };
			Assert.Equal(new[] { "Name:", "Cell:", "Work:", "Home:", "Fax:", "Other:", "E-Mail:", "Name to search or delete:" }, Array.ConvertAll(labels, c => c.Text));
			Assert.Equal(new[] { "Add", "Search", "Delete", "Clear", "Exit" }, Array.ConvertAll(buttons, c => c.Text));
			Assert.All(boxes, c => Assert.True(c.Visible && c.Parent == form));
		}

		[Fact]
		public void Add_WritesSevenLinesInOrderAndEmptiesTheBoxes()
		{
			Add("Ann", "1");
			Assert.Equal(Record("Ann", "1"), File.ReadAllText("addressbook.txt").Replace("\r", ""));
			Assert.Equal("", form.txtname.Text + form.txtCell.Text + form.txtWork.Text + form.txtHome.Text + form.txtFax.Text + form.txtOther.Text + form.txtemail.Text);
		}

		[Fact]
		public void Add_WithoutName_ShowsMessageAndWritesNothing()
		{
			form.txtCell.Text = "1";
			Assert.Equal("Required Information Incomplete", PressAndDismiss(form.btnAdd, ""));
			Assert.False(File.Exists("addressbook.txt"));
			Assert.Equal("1", form.txtCell.Text);
		}

		[Fact]
		public void Search_ListsTheMatchingRecordWithNumbersAsTyped()
		{
			Add("Ann", "555-0100");
			Add("Bob", "0712345678");
			Press(form.btnsearch, "Bob");
			Assert.Equal(new object[] { "Name: Bob", "Cell number: 0712345678", "Work number: 2", "Home number: 3", "Fax number: 4", "Other number: 5", "E-Mail: Bob@example.com" }, form.lstoutput.Items.Cast<object>());
			Assert.Equal("", form.txtSearchDel.Text);
		}

		[Fact]
		public void Clear_EmptiesTheSearchResults()
		{
			Add("Ann", "1");
			Press(form.btnsearch, "Ann");
			Assert.NotEmpty(form.lstoutput.Items);
			form.btnClear.PerformClick();
			Assert.Empty(form.lstoutput.Items);
		}

		[Fact]
		public void Delete_RemovesEveryRecordOfThatNameAndKeepsTheOthersAsTyped()
		{
			Add("Ann", "1");
			Add("Bob", "0712 345 678");
			// A second Ann with an empty cell checks that delete removes every record with that
			// name, not only the first.
			Add("Ann", "");
			Press(form.btndelete, "Ann");
			Assert.Equal(Record("Bob", "0712 345 678"), File.ReadAllText("addressbook.txt").Replace("\r", ""));
			Assert.Equal("", form.txtSearchDel.Text);
		}

		[Fact]
		public void SearchAndDelete_RefuseEmptyNameMissingFileAndUnknownName()
		{
			Assert.Equal("Information Incomplete", PressAndDismiss(form.btnsearch, ""));
			Assert.Equal("Information Incomplete", PressAndDismiss(form.btndelete, ""));
			Assert.Equal("File Not Found", PressAndDismiss(form.btnsearch, "Ann"));
			Assert.Equal("File Not Found", PressAndDismiss(form.btndelete, "Ann"));
			Assert.False(File.Exists("addressbook.txt"));
			Add("Ann", "1");
			// An unknown name opens a box with an empty caption. Delete then leaves the name in
			// the search box and the file unchanged.
			Assert.Equal("", PressAndDismiss(form.btnsearch, "Bob"));
			Assert.Empty(form.lstoutput.Items);
			Assert.Equal("", PressAndDismiss(form.btndelete, "Bob"));
			Assert.Equal("Bob", form.txtSearchDel.Text);
			Assert.Equal(Record("Ann", "1"), File.ReadAllText("addressbook.txt").Replace("\r", ""));
		}

		[Fact]
		public void Exit_ClosesTheWindow()
		{
			form.btnexit.PerformClick();
			Assert.True(form.IsDisposed);
		}
	}
}
