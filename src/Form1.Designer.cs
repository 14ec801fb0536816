using System.Drawing;
using System.Windows.Forms;

namespace Help_Me2
{
	partial class Form1
	{
		//Required by the Windows Form Designer
		private void InitializeComponent()
		{
			this.Label1 = new Label();
			this.txtname = new TextBox();
			this.Label2 = new Label();
			this.txtCell = new TextBox();
			this.Label3 = new Label();
			this.txtWork = new TextBox();
			this.Label4 = new Label();
			this.txtHome = new TextBox();
			this.Label5 = new Label();
			this.txtFax = new TextBox();
			this.Label6 = new Label();
			this.txtOther = new TextBox();
			this.Label7 = new Label();
			this.txtemail = new TextBox();
			this.Label9 = new Label();
			this.txtSearchDel = new TextBox();
			this.btnAdd = new Button();
			this.btnsearch = new Button();
			this.btndelete = new Button();
			this.btnClear = new Button();
			this.btnexit = new Button();
			this.lstoutput = new ListBox();
			this.SuspendLayout();
			//
			// Label1
			//
			this.Label1.AutoSize = true;
			this.Label1.Location = new Point(12, 15);
			this.Label1.Name = "Label1";
			this.Label1.Size = new Size(100, 13);
			this.Label1.TabIndex = 0;
			this.Label1.Text = "Name:";
			//
			// txtname
			//
			this.txtname.Location = new Point(120, 12);
			this.txtname.Name = "txtname";
			this.txtname.Size = new Size(180, 20);
			this.txtname.TabIndex = 1;
			//
			// Label2
			//
			this.Label2.AutoSize = true;
			this.Label2.Location = new Point(12, 43);
			this.Label2.Name = "Label2";
			this.Label2.Size = new Size(100, 13);
			this.Label2.TabIndex = 2;
			this.Label2.Text = "Cell:";
			//
			// txtCell
			//
			this.txtCell.Location = new Point(120, 40);
			this.txtCell.Name = "txtCell";
			this.txtCell.Size = new Size(180, 20);
			this.txtCell.TabIndex = 3;
			//
			// Label3
			//
			this.Label3.AutoSize = true;
			this.Label3.Location = new Point(12, 71);
			this.Label3.Name = "Label3";
			this.Label3.Size = new Size(100, 13);
			this.Label3.TabIndex = 4;
			this.Label3.Text = "Work:";
			//
			// txtWork
			//
			this.txtWork.Location = new Point(120, 68);
			this.txtWork.Name = "txtWork";
			this.txtWork.Size = new Size(180, 20);
			this.txtWork.TabIndex = 5;
			//
			// Label4
			//
			this.Label4.AutoSize = true;
			this.Label4.Location = new Point(12, 99);
			this.Label4.Name = "Label4";
			this.Label4.Size = new Size(100, 13);
			this.Label4.TabIndex = 6;
			this.Label4.Text = "Home:";
			//
			// txtHome
			//
			this.txtHome.Location = new Point(120, 96);
			this.txtHome.Name = "txtHome";
			this.txtHome.Size = new Size(180, 20);
			this.txtHome.TabIndex = 7;
			//
			// Label5
			//
			this.Label5.AutoSize = true;
			this.Label5.Location = new Point(12, 127);
			this.Label5.Name = "Label5";
			this.Label5.Size = new Size(100, 13);
			this.Label5.TabIndex = 8;
			this.Label5.Text = "Fax:";
			//
			// txtFax
			//
			this.txtFax.Location = new Point(120, 124);
			this.txtFax.Name = "txtFax";
			this.txtFax.Size = new Size(180, 20);
			this.txtFax.TabIndex = 9;
			//
			// Label6
			//
			this.Label6.AutoSize = true;
			this.Label6.Location = new Point(12, 155);
			this.Label6.Name = "Label6";
			this.Label6.Size = new Size(100, 13);
			this.Label6.TabIndex = 10;
			this.Label6.Text = "Other:";
			//
			// txtOther
			//
			this.txtOther.Location = new Point(120, 152);
			this.txtOther.Name = "txtOther";
			this.txtOther.Size = new Size(180, 20);
			this.txtOther.TabIndex = 11;
			//
			// Label7
			//
			this.Label7.AutoSize = true;
			this.Label7.Location = new Point(12, 183);
			this.Label7.Name = "Label7";
			this.Label7.Size = new Size(100, 13);
			this.Label7.TabIndex = 12;
			this.Label7.Text = "E-Mail:";
			//
			// txtemail
			//
			this.txtemail.Location = new Point(120, 180);
			this.txtemail.Name = "txtemail";
			this.txtemail.Size = new Size(180, 20);
			this.txtemail.TabIndex = 13;
			//
			// Label9
			//
			this.Label9.AutoSize = true;
			this.Label9.Location = new Point(12, 213);
			this.Label9.Name = "Label9";
			this.Label9.Size = new Size(140, 13);
			this.Label9.TabIndex = 14;
			this.Label9.Text = "Name to search or delete:";
			//
			// txtSearchDel
			//
			this.txtSearchDel.Location = new Point(170, 210);
			this.txtSearchDel.Name = "txtSearchDel";
			this.txtSearchDel.Size = new Size(130, 20);
			this.txtSearchDel.TabIndex = 15;
			//
			// btnAdd
			//
			this.btnAdd.Location = new Point(12, 246);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new Size(55, 23);
			this.btnAdd.TabIndex = 16;
			this.btnAdd.Text = "Add";
			//
			// btnsearch
			//
			this.btnsearch.Location = new Point(72, 246);
			this.btnsearch.Name = "btnsearch";
			this.btnsearch.Size = new Size(55, 23);
			this.btnsearch.TabIndex = 17;
			this.btnsearch.Text = "Search";
			//
			// btndelete
			//
			this.btndelete.Location = new Point(132, 246);
			this.btndelete.Name = "btndelete";
			this.btndelete.Size = new Size(55, 23);
			this.btndelete.TabIndex = 18;
			this.btndelete.Text = "Delete";
			//
			// btnClear
			//
			this.btnClear.Location = new Point(192, 246);
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new Size(55, 23);
			this.btnClear.TabIndex = 19;
			this.btnClear.Text = "Clear";
			//
			// btnexit
			//
			this.btnexit.Location = new Point(252, 246);
			this.btnexit.Name = "btnexit";
			this.btnexit.Size = new Size(55, 23);
			this.btnexit.TabIndex = 20;
			this.btnexit.Text = "Exit";
			//
			// lstoutput
			//
			this.lstoutput.Location = new Point(320, 12);
			this.lstoutput.Name = "lstoutput";
			this.lstoutput.Size = new Size(260, 264);
			this.lstoutput.TabIndex = 21;
			//
			// Form1
			//
			this.ClientSize = new Size(592, 288);
			this.Controls.Add(this.lstoutput);
			this.Controls.Add(this.btnexit);
			this.Controls.Add(this.btnClear);
			this.Controls.Add(this.btndelete);
			this.Controls.Add(this.btnsearch);
			this.Controls.Add(this.btnAdd);
			this.Controls.Add(this.txtSearchDel);
			this.Controls.Add(this.Label9);
			this.Controls.Add(this.txtemail);
			this.Controls.Add(this.Label7);
			this.Controls.Add(this.txtOther);
			this.Controls.Add(this.Label6);
			this.Controls.Add(this.txtFax);
			this.Controls.Add(this.Label5);
			this.Controls.Add(this.txtHome);
			this.Controls.Add(this.Label4);
			this.Controls.Add(this.txtWork);
			this.Controls.Add(this.Label3);
			this.Controls.Add(this.txtCell);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.txtname);
			this.Controls.Add(this.Label1);
			this.Name = "Form1";
			this.Text = "Address Book";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
