/*
 * Sets up a five-field entry form at runtime: each Page_Load labels the fields and attaches rules
 * to them, and a validation summary reports failures. OnInit subscribes Page_Load to the Load
 * event, so this setup runs on every request, postbacks included.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace _16_2
{
	public class WebForm1 : System.Web.UI.Page
	{
		public System.Web.UI.WebControls.Label Label1;
		public System.Web.UI.WebControls.Label Label2;
		public System.Web.UI.WebControls.Label Label3;
		public System.Web.UI.WebControls.Label Label4;
		public System.Web.UI.WebControls.Label Label5;
		public System.Web.UI.WebControls.TextBox TextBox1;
		public System.Web.UI.WebControls.TextBox TextBox2;
		public System.Web.UI.WebControls.TextBox TextBox3;
		public System.Web.UI.WebControls.TextBox TextBox4;
		public System.Web.UI.WebControls.TextBox TextBox5;
		public System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;
		public System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator2;
		public System.Web.UI.WebControls.RangeValidator RangeValidator1;
		public System.Web.UI.WebControls.CompareValidator CompareValidator1;
		public System.Web.UI.WebControls.Button Button1;
		public System.Web.UI.WebControls.ValidationSummary ValidationSummary1;
		public System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator1;
		
		private void Page_Load(object sender, System.EventArgs e)
		{
			Label1.Text = "First Name";
		
			Label2.Text = "Last Name";

			Label3.Text = "Number";
	
			Label4.Text = "Average";

			Label5.Text = "Email";

			RequiredFieldValidator1.ErrorMessage = "First Name Required";
			// ControlToValidate names the text box by its control ID, so it must match the ID used
			// in the markup.
			RequiredFieldValidator1.ControlToValidate = "TextBox1";

			RequiredFieldValidator2.ErrorMessage = "Last Name Required";
			RequiredFieldValidator2.ControlToValidate = "TextBox2";


			RangeValidator1.ErrorMessage = "Out Of Rang";
			RangeValidator1.ControlToValidate = "TextBox3";


			CompareValidator1.ErrorMessage = "Compare error";
			CompareValidator1.Operator = ValidationCompareOperator.GreaterThan;
			CompareValidator1.ValueToCompare = "0";
			// Validators other than RequiredFieldValidator pass an empty box, so a blank TextBox4
			// is not flagged by this check.
			CompareValidator1.ControlToValidate = "TextBox4";

			RegularExpressionValidator1.ErrorMessage = "Expression Error";
			RegularExpressionValidator1.ControlToValidate = "TextBox5";
			RegularExpressionValidator1.ValidationExpression = "\\S+@\\S+\\.\\S+";
	
			ValidationSummary1.HeaderText = "This is a problam";
			// Failures appear only as a pop-up alert, because the inline summary is turned off.
			ValidationSummary1.ShowMessageBox = true;
			ValidationSummary1.ShowSummary = false;
			
		}

		#region Web Form Designer generated code
		protected override void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// InitializeComponent runs before base.OnInit, so the Load handler is attached before
			// Load is raised.
			base.OnInit(e);
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			
			this.Load  += new System.EventHandler(this.Page_Load);
			
		}
		#endregion
	}
}
