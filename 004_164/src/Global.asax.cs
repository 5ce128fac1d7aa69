/*
 * Application class whose start, session, request, error and end handlers all do nothing; only its
 * constructor acts, building a component container through InitializeComponent.
 */
namespace _16_4
{
	using System;
	using System.Web;
	using System.Web.SessionState;
	public class Global : HttpApplication
	{
		private System.ComponentModel.IContainer components;
		public Global()
		{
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

		public void Session_End(Object sender, EventArgs e)
		{
		}

		public void Application_End(Object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Called once from the constructor; nothing shown here reads the container held in
		/// components.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
	} //Global
} // namespace _16_4
