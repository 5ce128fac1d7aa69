/*
 * Shows the Student table in a grid and lets the user sort, filter and search it from one text
 * box. Page_Load queries the table again on every request, before any click handler runs, so a
 * sort or filter lasts only for that response. A sort that Button1 accepts is copied to the hidden
 * TextBox2, and Button4 applies it again before searching.
 */
namespace _16_4
{
	using System;
	using System.Drawing;
	using System.Data;
	using System.Data.OleDb;
	using System.Data.SqlClient;
	using System.Web;
	using System.Web.SessionState;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;

	public class WebForm1 : System.Web.UI.Page
	{

		public System.Web.UI.WebControls.TextBox TextBox1;
		public System.Web.UI.WebControls.Label Label1;
		public System.Web.UI.WebControls.Button Button4;
		public System.Web.UI.WebControls.Button Button3;
		public System.Web.UI.WebControls.Button Button2;
		public System.Web.UI.WebControls.Button Button1;
		public System.Web.UI.WebControls.TextBox TextBox2;
		public System.Web.UI.WebControls.DataGrid DataGrid1;

		public String strSql;
		public SqlConnection con;
		public SqlDataAdapter da;
		public String strCon;
		public DataView dw;
		public DataSet ds;

		/// <summary>
		/// Buttons 2 to 4 stay hidden until TextBox2 holds an accepted sort; Button1 shows them
		/// again after this method has run.
		/// </summary>
		private void Page_Load(Object sender, EventArgs e)
		{
			TextBox2.Visible = false;
			strCon = "workstation id=WORKSTATION;packet size=4096;Integrated Security=SSPI;Initial Catalog=Student;persist security info=false";
			strSql = "Select * from Student";
			if (TextBox2.Text == "")
			{
				Button2.Visible = false;
				Button3.Visible = false;
				Button4.Visible = false;
			}
			con = new SqlConnection(strCon);
			con.Open();
			da = new SqlDataAdapter(strSql, con);
			// The constructor runs before Page_Load and builds ds, so Fill always has a DataSet to
			// load into.
			da.Fill(ds, "Student");
			dw = ds.Tables["Student"].DefaultView;
			DataGrid1.DataSource = dw;
			DataGrid1.DataBind();
			con.Close();
		}

		override protected void OnInit(EventArgs e)
		{
			InitializeComponent();
			base.OnInit(e);
		}


		private void InitializeComponent()
		{
			Button4.Click += new System.EventHandler(Button4_Click);
			Button3.Click += new System.EventHandler(Button3_Click);
			Button2.Click += new System.EventHandler(Button2_Click);
			Button1.Click += new System.EventHandler(Button1_Click);
			this.Load += new System.EventHandler(Page_Load);

		}

		private void Button1_Click(Object sender, EventArgs e)
		{
			try
			{
				dw.Sort = TextBox1.Text.Trim();
			}
			catch (IndexOutOfRangeException ex)
			{
				// A sort expression that names no column is shown in place of the box's text.
				TextBox1.Text = ex.Message;
				return;
			}
			// This line is reached only for an accepted sort, so TextBox2 never keeps a rejected
			// one.
			TextBox2.Text = TextBox1.Text.Trim();
			DataGrid1.DataSource = dw;
			DataGrid1.DataBind();
			Button2.Visible = true;
			Button3.Visible = true;
			Button4.Visible = true;

		}

		private void Button2_Click(Object sender, EventArgs e)
		{
			try
			{
				dw.RowFilter = TextBox1.Text;
			}
			catch (InvalidExpressionException ex)
			{
				// A filter that doesn't parse or evaluate is shown in place of the box's text.
				TextBox1.Text = ex.Message;
			}
			DataGrid1.DataSource = dw;
			DataGrid1.DataBind();
		}

		private void Button3_Click(Object sender, EventArgs e)
		{
			// No sort or filter is set on this request, so the rows show in the order the query
			// returned them.
			DataGrid1.DataSource = dw;
			DataGrid1.DataBind();

		}

		private void Button4_Click(Object sender, EventArgs e)
		{
			dw.Sort = TextBox2.Text;
			DataGrid1.DataSource = dw;
			DataGrid1.DataBind();
			int i;
			try
			{
				// Find searches the sort key. For example, with TextBox2 holding Name, the text
				// Ann gives the index of a row whose Name is Ann, or -1 if no row matches.
				i = dw.Find(TextBox1.Text.Trim());
			}
			catch (FormatException)
			{
				// A value that the sorted column's type can't hold matches no row.
				i = -1;
			}
			catch (ArgumentException ex)
			{
				// Find takes one value, so a sort on more than one column can't be searched.
				TextBox1.Text = ex.Message;
				return;
			}
			if (i != -1)
			{
				TextBox1.ForeColor = Color.Blue;
				TextBox1.Text = " Found";
			}
			else
			{
				TextBox1.ForeColor = Color.Blue;
				TextBox1.Text = "Not Found";
			}

		}

		public WebForm1()
		{
			dw = new DataView();
			ds = new DataSet();
		}
	} //WebForm1
} // namespace _16_4
