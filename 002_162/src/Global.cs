using System;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;

namespace _16_2
{
	/// <summary>
	/// Application class. ASP.NET binds the Application_ and Session_ handlers below by their
	/// names, so renaming one detaches it.
	/// </summary>
	public class Global : System.Web.HttpApplication
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public Global()
		{
			// Creates the components container before any event handler runs.
			InitializeComponent();
		}

		public void Application_Start(Object sender, EventArgs e)
		{

		}
 
		public void Session_Start(Object sender, EventArgs e)
		{

		}

		public void Application_BeginRequest(Object sender, EventArgs e)
		{

		}

		public void Application_EndRequest(Object sender, EventArgs e)
		{

		}

		public void Application_AuthenticateRequest(Object sender, EventArgs e)
		{

		}

		public void Application_Error(Object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Raised only for in-process session state.
		/// </summary>
		public void Session_End(Object sender, EventArgs e)
		{

		}

		public void Application_End(Object sender, EventArgs e)
		{

		}
			
		#region Web Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
		#endregion
	}
}
