/*
 * Keeps an address book in a text file in the working directory and lets the user add, look up and
 * remove people through a Windows form. Adding appends one seven-line record per person to
 * addressbook.txt. Searching reads records in order until a name matches and lists that record's
 * fields in the list box. Deleting copies every record whose name differs into temp.txt, then
 * swaps that file in for the original. Search and delete both take the name from the same text
 * box, and check that it is not empty and that the file exists before opening it.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Help_Me2
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Each control lives in a private field reached through the property named in its
		/// attribute; the property setters below keep Click handlers attached to whichever control
		/// is currently stored.
		/// </summary>
		[AccessedThroughProperty("txtCell")]
		private TextBox _txtCell;
		[AccessedThroughProperty("txtHome")]
		private TextBox _txtHome;
		[AccessedThroughProperty("txtname")]
		private TextBox _txtname;
		[AccessedThroughProperty("lstoutput")]
		private ListBox _lstoutput;
		[AccessedThroughProperty("txtSearchDel")]
		private TextBox _txtSearchDel;
		[AccessedThroughProperty("btnsearch")]
		private Button _btnsearch;
		[AccessedThroughProperty("Label9")]
		private Label _Label9;
		[AccessedThroughProperty("txtemail")]
		private TextBox _txtemail;
		[AccessedThroughProperty("btnAdd")]
		private Button _btnAdd;
		[AccessedThroughProperty("btnClear")]
		private Button _btnClear;
		[AccessedThroughProperty("btnexit")]
		private Button _btnexit;
		[AccessedThroughProperty("Label1")]
		private Label _Label1;
		[AccessedThroughProperty("btndelete")]
		private Button _btndelete;
		[AccessedThroughProperty("Label2")]
		private Label _Label2;
		[AccessedThroughProperty("txtFax")]
		private TextBox _txtFax;
		[AccessedThroughProperty("Label3")]
		private Label _Label3;
		[AccessedThroughProperty("Label4")]
		private Label _Label4;
		[AccessedThroughProperty("Label5")]
		private Label _Label5;
		[AccessedThroughProperty("Label6")]
		private Label _Label6;
		[AccessedThroughProperty("Label7")]
		private Label _Label7;
		[AccessedThroughProperty("txtOther")]
		private TextBox _txtOther;
		[AccessedThroughProperty("txtWork")]
		private TextBox _txtWork;
		/// <summary>
		/// Released in Dispose when it is not null.
		/// </summary>
		private IContainer components;
		internal virtual Label Label2
		{
			get
			{
				return _Label2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Label2 != null)
				{
				}
				_Label2 = value;
				if (_Label2 != null)
				{
				}
			}
		}
		internal virtual Label Label3
		{
			get
			{
				return _Label3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Label3 != null)
				{
				}
				_Label3 = value;
				if (_Label3 != null)
				{
				}
			}
		}
		internal virtual Label Label4
		{
			get
			{
				return _Label4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Label4 != null)
				{
				}
				_Label4 = value;
				if (_Label4 != null)
				{
				}
			}
		}
		/// <summary>
		/// Windows Forms needs a single-threaded apartment on the UI thread. Application.Run shows
		/// the form and processes messages until the form closes.
		/// </summary>
		[STAThread]
		public static void Main()
		{
			Application.Run(new Form1());
		}
		internal virtual Button btndelete
		{
			get
			{
				return _btndelete;
			}
			// Synchronized locks the form instance, so two assignments cannot interleave the
			// unhook, store and hook steps.
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// The handler is removed from the old button before the new one is stored, so a
				// replaced button no longer runs btndelete_Click. btnexit, btnClear, btnAdd and
				// btnsearch use the same pattern.
				if (_btndelete != null)
				{
					_btndelete.Click -= new EventHandler(btndelete_Click);
				}
				_btndelete = value;
				if (_btndelete != null)
				{
					_btndelete.Click += new EventHandler(btndelete_Click);
				}
			}
		}
		internal virtual Label Label1
		{
			get
			{
				return _Label1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Label1 != null)
				{
				}
				_Label1 = value;
				if (_Label1 != null)
				{
				}
			}
		}
		internal virtual Label Label5
		{
			get
			{
				return _Label5;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Label5 != null)
				{
				}
				_Label5 = value;
				if (_Label5 != null)
				{
				}
			}
		}
		internal virtual Button btnexit
		{
			get
			{
				return _btnexit;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_btnexit != null)
				{
					_btnexit.Click -= new EventHandler(btnexit_Click);
				}
				_btnexit = value;
				if (_btnexit != null)
				{
					_btnexit.Click += new EventHandler(btnexit_Click);
				}
			}
		}
		internal virtual Button btnClear
		{
			get
			{
				return _btnClear;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_btnClear != null)
				{
					_btnClear.Click -= new EventHandler(btnClear_Click);
				}
				_btnClear = value;
				if (_btnClear != null)
				{
					_btnClear.Click += new EventHandler(btnClear_Click);
				}
			}
		}
		internal virtual Button btnAdd
		{
			get
			{
				return _btnAdd;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_btnAdd != null)
				{
					_btnAdd.Click -= new EventHandler(btnAdd_Click);
				}
				_btnAdd = value;
				if (_btnAdd != null)
				{
					_btnAdd.Click += new EventHandler(btnAdd_Click);
				}
			}
		}
		internal virtual Label Label6
		{
			get
			{
				return _Label6;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Label6 != null)
				{
				}
				_Label6 = value;
				if (_Label6 != null)
				{
				}
			}
		}
		internal virtual TextBox txtemail
		{
			get
			{
				return _txtemail;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_txtemail != null)
				{
				}
				_txtemail = value;
				if (_txtemail != null)
				{
				}
			}
		}
		internal virtual Label Label9
		{
			get
			{
				return _Label9;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Label9 != null)
				{
				}
				_Label9 = value;
				if (_Label9 != null)
				{
				}
			}
		}
		internal virtual Button btnsearch
		{
			get
			{
				return _btnsearch;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_btnsearch != null)
				{
					_btnsearch.Click -= new EventHandler(btnsearch_Click);
				}
				_btnsearch = value;
				if (_btnsearch != null)
				{
					_btnsearch.Click += new EventHandler(btnsearch_Click);
				}
			}
		}
		internal virtual Label Label7
		{
			get
			{
				return _Label7;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Label7 != null)
				{
				}
				_Label7 = value;
				if (_Label7 != null)
				{
				}
			}
		}
		internal virtual TextBox txtSearchDel
		{
			get
			{
				return _txtSearchDel;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_txtSearchDel != null)
				{
				}
				_txtSearchDel = value;
				if (_txtSearchDel != null)
				{
				}
			}
		}
		internal virtual ListBox lstoutput
		{
			get
			{
				return _lstoutput;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_lstoutput != null)
				{
				}
				_lstoutput = value;
				if (_lstoutput != null)
				{
				}
			}
		}
		internal virtual TextBox txtname
		{
			get
			{
				return _txtname;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_txtname != null)
				{
				}
				_txtname = value;
				if (_txtname != null)
				{
				}
			}
		}
		internal virtual TextBox txtOther
		{
			get
			{
				return _txtOther;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_txtOther != null)
				{
				}
				_txtOther = value;
				if (_txtOther != null)
				{
				}
			}
		}
		internal virtual TextBox txtCell
		{
			get
			{
				return _txtCell;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_txtCell != null)
				{
				}
				_txtCell = value;
				if (_txtCell != null)
				{
				}
			}
		}
		internal virtual TextBox txtWork
		{
			get
			{
				return _txtWork;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_txtWork != null)
				{
				}
				_txtWork = value;
				if (_txtWork != null)
				{
				}
			}
		}
		internal virtual TextBox txtHome
		{
			get
			{
				return _txtHome;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_txtHome != null)
				{
				}
				_txtHome = value;
				if (_txtHome != null)
				{
				}
			}
		}
		internal virtual TextBox txtFax
		{
			get
			{
				return _txtFax;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_txtFax != null)
				{
				}
				_txtFax = value;
				if (_txtFax != null)
				{
				}
			}
		}
		public Form1()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}
		//Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			// disposing is false when Dispose is reached from finalization; the contained
			// components are only disposed on an explicit Dispose.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			string strreason;
			// Only the name is required. The phone fields are written as typed.
			if (Operators.CompareString(txtname.Text, "", false) != 0)
			{
				// AppendText creates addressbook.txt if it is missing and writes at its end, so
				// earlier records stay intact.
				StreamWriter objwrite = File.AppendText("addressbook.txt");
				//write to file
				objwrite.WriteLine(txtCell.Text);
				// The order cell, work, home, fax, other, e-mail, name must match the seven
				// ReadLine calls in searchFile and deletefile. Changing it here shifts the fields
				// of every record those methods read.
				objwrite.WriteLine(txtWork.Text);
				objwrite.WriteLine(txtHome.Text);
				objwrite.WriteLine(txtFax.Text);
				objwrite.WriteLine(txtOther.Text);
				objwrite.WriteLine(txtemail.Text);
				objwrite.WriteLine(txtname.Text);

				//close file
				objwrite.Close();

				// The inputs are cleared only after the record is written and the file is closed,
				// ready for the next entry.
				txtname.Clear();
				txtCell.Clear();
				txtWork.Clear();
				txtHome.Clear();
				txtFax.Clear();
				txtOther.Clear();
				txtemail.Clear();
			}
			else
			{
				strreason = "You must enter in the name of the person.";
				Interaction.MsgBox(strreason, MsgBoxStyle.OkOnly, "Required Information Incomplete");
			}
		}
		private void btnsearch_Click(object sender, EventArgs e)
		{
			// CompareString with false compares ordinally and case-sensitively, so only a truly
			// empty box is rejected; a name of spaces passes.
			if (Operators.CompareString(txtSearchDel.Text, "", false) != 0)
			{
				if (File.Exists("addressbook.txt"))
				{
					this.searchFile();
				}
				else
				{
					string msg;

					msg = "The file has been deleted or moved.";
					Interaction.MsgBox(msg, MsgBoxStyle.OkOnly, "File Not Found");
				}
			}
			else
			{
				Interaction.MsgBox("You must enter in a name.", MsgBoxStyle.OkOnly, "Information Incomplete");
			}
			// Focus returns to the search box in every branch, so the user can type the next name
			// straight away.
			this.txtSearchDel.Focus();
		}
		private void btndelete_Click(object sender, EventArgs e)
		{
			if (Operators.CompareString(txtSearchDel.Text, "", false) != 0)
			{
				if (File.Exists("addressbook.txt"))
				{
					// The delete path uses the same guards as search: a non-empty name and an
					// existing file.
					this.deletefile();
				}
				else
				{
					string msg;

					msg = "The file has been deleted or moved.";
					Interaction.MsgBox(msg, MsgBoxStyle.OkOnly, "File Not Found");
				}
			}
			else
			{
				Interaction.MsgBox("You must enter in a name.", MsgBoxStyle.OkOnly, "Information Incomplete");
			}
			this.txtSearchDel.Focus();
		}
		public void searchFile()
		{
			string strCell = null;
			string strEmail = null;
			string strFax = null;
			string strWork = null;
			string strname = null;
			string strHome = null;
			string strOther = null;

			StreamReader objReader;
			objReader = File.OpenText("addressbook.txt");

			// The loop stops at the first record whose name equals the search text, or at end of
			// file. The & operator evaluates both sides on every pass. Before the first pass
			// strname is null, which CompareString treats as empty, so it differs from the
			// non-empty search text and reading starts. Example: with records for Ann then Bob and
			// a search for Bob, pass one reads Ann, pass two reads Bob and the loop ends.
			while ((Operators.CompareString(strname, txtSearchDel.Text, false) != 0) & objReader.Peek() != -1)
			{
				// Each record is seven lines: cell, work, home, fax, other, e-mail, name. The
				// numbers are kept as typed.
				strCell = objReader.ReadLine();
				strWork = objReader.ReadLine();
				strHome = objReader.ReadLine();
				strFax = objReader.ReadLine();
				strOther = objReader.ReadLine();
				strEmail = objReader.ReadLine();
				strname = objReader.ReadLine();
			}

			// The last record read is tested again because the loop can also end at end of file.
			// With an empty file nothing is read, strname stays null, and the person is reported
			// missing. Only the first matching record is ever shown.
			if (Operators.CompareString(strname, txtSearchDel.Text, false) == 0)
			{
				// Results are added below any earlier output; btnClear empties the list.
				lstoutput.Items.Add("Name: " + strname);
				lstoutput.Items.Add("Cell number: " + strCell);
				lstoutput.Items.Add("Work number: " + strWork);
				lstoutput.Items.Add("Home number: " + strHome);
				lstoutput.Items.Add("Fax number: " + strFax);
				lstoutput.Items.Add("Other number: " + strOther);
				lstoutput.Items.Add("E-Mail: " + strEmail);

				txtSearchDel.Clear();
			}
			else
			{
				Interaction.MsgBox("Person is not in file.", MsgBoxStyle.OkOnly, "");
				txtSearchDel.Clear();
			}

			// The reader is closed after the list box and message updates, once per search.
			objReader.Close();
		}
		public void deletefile()
		{
			string cell;
			string email;
			string fax;
			bool found = false;
			string work;
			string nam;
			string home;
			string other;
			StreamReader objread;
			StreamWriter objwrite;

			// Each record whose name differs from the search text is copied to temp.txt. Matching
			// records are dropped, so every record with that name is removed, not just the first.
			objread = File.OpenText("addressbook.txt");
			objwrite = File.CreateText("temp.txt");

			// Peek returns -1 at end of file. Each pass reads a whole seven-line record.
			while (objread.Peek() != -1)
			{
				cell = objread.ReadLine();
				work = objread.ReadLine();
				home = objread.ReadLine();
				fax = objread.ReadLine();
				other = objread.ReadLine();
				email = objread.ReadLine();
				nam = objread.ReadLine();

				if (Operators.CompareString(nam, txtSearchDel.Text, false) != 0)
				{
					objwrite.WriteLine(cell);
					objwrite.WriteLine(work);
					objwrite.WriteLine(home);
					objwrite.WriteLine(fax);
					objwrite.WriteLine(other);
					objwrite.WriteLine(email);
					objwrite.WriteLine(nam);
				}
				else
				{
					found = true;
				}
			}

			// Both streams must be closed before the files are deleted and moved, because open
			// handles would block those calls.
			objread.Close();
			objwrite.Close();

			// addressbook.txt is deleted first because File.Move does not overwrite an existing
			// target. The file is rewritten this way even when no record matched.
			File.Delete("addressbook.txt");
			File.Move("temp.txt", "addressbook.txt");

			// found is set once any record matched. Only then is the search box cleared, so a
			// misspelled name stays for correction.
			if (found == false)
			{
				Interaction.MsgBox("The name was not found.", MsgBoxStyle.OkOnly, "");
			}
			else
			{
				txtSearchDel.Clear();
			}
		}
		/// <summary>
		/// Only the displayed results are removed; the address book file is untouched.
		/// </summary>
		private void btnClear_Click(object sender, EventArgs e)
		{
			lstoutput.Items.Clear();
		}
		private void btnexit_Click(object sender, EventArgs e)
		{
			// Closing the form Main passed to Application.Run ends the message loop, so the
			// program exits.
			this.Close();
		}
	}
}
