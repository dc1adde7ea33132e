using System;
using System.Web;

namespace MelsarenModule
{
	public class Switchboard : IHttpModule
	{
		public void Init(HttpApplication objApplication)
		{
			objApplication.BeginRequest+=new EventHandler(Application_BeginRequest);
		}


		public void Application_BeginRequest(object obj, EventArgs e)
		{
			HttpApplication objApp = (HttpApplication) obj;
			String strPath = objApp.Request.Path.ToLower();

			// determine if this is article
			if (strPath.IndexOf("/articles/")>-1)
			{
				string newUrl, file, extension;
				System.Text.StringBuilder path = new System.Text.StringBuilder();
				String type="";

				if (strPath.IndexOf("/mobile/")>-1)
					type = ".mobile";
				if (strPath.IndexOf("/print/")>-1)
					type = ".print";
				if (strPath.IndexOf("/rss/")>-1)
					type = ".rss";

				file = System.IO.Path.GetFileNameWithoutExtension(strPath);
				extension = System.IO.Path.GetExtension(strPath);

				path.Append(System.Configuration.ConfigurationSettings.AppSettings["templatePath"]);
				path.Append("MyTemplate");
				path.Append(type);
				path.Append(extension);
				path.Append(".aspx?id=");
				path.Append(file);

				newUrl = path.ToString();

				objApp.Context.RewritePath(newUrl);
			}
		}

		public void Dispose()
		{
		}
	}
}
