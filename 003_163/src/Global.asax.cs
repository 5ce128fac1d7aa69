using System;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;

namespace _16_3
{
	/// <summary>
	/// Summary description for Global.
	/// </summary>
	public class Global : System.Web.HttpApplication
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components=null; 
		/// <summary>
		/// Creates the components container before any event runs.
		/// </summary>
		public Global()
		{
			InitializeComponent();
		}	
		
		/// <summary>
		/// ASP.NET binds these handlers by their method names, so renaming one unhooks it; empty
		/// bodies mean no work per application, session or request.
		/// </summary>
		protected void Application_Start(Object sender, EventArgs e)
		{
			
		}
 
		protected void Session_Start(Object sender, EventArgs e)
		{
	
		}

		protected void Application_BeginRequest(Object sender ,EventArgs e)
		{
		}
 
		protected void Application_EndRequest(Object sender,EventArgs e)
		{
		}

		protected void Application_AuthenticateRequest(Object sender , EventArgs e)
		{
		}

		protected void Application_Error(Object sender,EventArgs e)
		{
		}

		protected void Session_End(Object sender,EventArgs e)
		{
 
		}
 
		protected void Application_End(Object sender,EventArgs e)
		{
		}
		
		/// <summary> 
		///A required method for Designer support - do not use the code editor to modify
		///the contents of this method. 
		///</summary>
		private void InitializeComponent()
		{    
			this.components = new System.ComponentModel.Container();
		}
	}
}
