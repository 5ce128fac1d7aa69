/*
 * Reads every row of the Student table on each page load and renders it as a bordered table with a
 * header row, turning the Sex column into Man or Woman. Label2 is then set from the first name of
 * the last row read. OnInit wires Page_Load and the radio list handler. Choosing the third radio
 * option makes Panel1 visible.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

namespace _16_3
{
	/// <summary>
	/// Summary description for WebForm1.
	/// </summary>
	public class WebForm1 : System.Web.UI.Page
	{
		
        public System.Web.UI.WebControls.Label Label1; 
        public System.Web.UI.WebControls.Label Label2; 
        public System.Web.UI.WebControls.Table tb; 
        public System.Web.UI.WebControls.RadioButtonList RadioButtonList1; 
        public System.Web.UI.WebControls.Panel Panel1; 
        public System.Web.UI.WebControls.Label Label3; 
        public System.Web.UI.WebControls.TextBox TextBox1;          
        		
		private void Page_Load(object sender, System.EventArgs e)
		{		
			String myConnection = "workstation id=WEBHOST;packet size=4096;"
				+ "Integrated Security=SSPI;Initial Catalog=Student;" 
				+ "persist security info=false";
			String selectString ;
			selectString = "Select * from Student";
			SqlConnection con =new SqlConnection(myConnection);
			con.Open();
			SqlCommand myCommand = new SqlCommand(selectString,con);
			SqlDataReader dr;
			TableRow tr; 
			TableCell tc; 	
		    // Fname keeps the value from the last row read. If the table is empty it stays empty
		    // and Label2 reads " likes the site:".
		    String Fname="";
			dr=myCommand.ExecuteReader();
			// The header row of five bordered cells is added to tb before any data row so it
			// renders first.
			tr=new TableRow();
			tc=new TableCell();
			tc.Text="stNo";
			tc.BorderWidth=Unit.Pixel(2);
			tr.Controls.Add(tc);

			tc=new TableCell();
			tc.Text="Fname";
			tc.BorderWidth=Unit.Pixel(2);
			tr.Controls.Add(tc);

			tc=new TableCell();
			tc.Text="Lname";
			tc.BorderWidth=Unit.Pixel(2);
			tr.Controls.Add(tc);

			tc=new TableCell();
			tc.Text="Sex";
			tc.BorderWidth=Unit.Pixel(2);
			tr.Controls.Add(tc);

			tc=new TableCell();
			tc.Text="Age";
			tc.BorderWidth=Unit.Pixel(2);
			tr.Controls.Add(tc);

			tb.Controls.Add(tr);


				// Builds one row per record, with columns in the same order as the header.
				while(dr.Read())
			     {
					Fname=dr["Fname"].ToString();  
					tr=new TableRow();
					tc=new TableCell();
					tc.Text=dr["stNo"].ToString();
					tc.BorderWidth=Unit.Pixel(2);
					tr.Controls.Add(tc);

					tc=new TableCell();
					tc.Text=dr["Fname"].ToString();
					tc.BorderWidth=Unit.Pixel(2);
					tr.Controls.Add(tc);

					tc=new TableCell();
					tc.Text=dr["Lname"].ToString();
					tc.BorderWidth=Unit.Pixel(2);
					tr.Controls.Add(tc);

					tc=new TableCell();
					string mySex=dr["Sex"].ToString();
					// Sex is compared as text, so a bit column gives "True" or "False". Anything
					// else, including a null, which ToString turns into an empty string, falls to
					// Woman.
					if (mySex=="True")
						tc.Text="Man";
					else
						tc.Text="Woman";
					tc.BorderWidth=Unit.Pixel(2);
					tr.Controls.Add(tc);

					tc=new TableCell();
					tc.Text=dr["Age"].ToString();
					tc.BorderWidth=Unit.Pixel(2);
					tr.Controls.Add(tc);

					tb.Controls.Add(tr);
		   		}

				Label2.Text=Fname+" likes the site:";			
				dr.Close();
				con.Close();
            
		}

		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.RadioButtonList1.SelectedIndexChanged += new System.EventHandler(this.RadioButtonList1_SelectedIndexChanged);
			this.Load += new System.EventHandler(this.Page_Load);

		}
		#endregion

		private void RadioButtonList1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// SelectedIndex is zero-based, so 2 is the third item. Nothing here hides the panel
			// again when another item is picked.
			if (RadioButtonList1.SelectedIndex==2)
				Panel1.Visible=true;
		}
	}
}
