using System;
using System.Text;
using System.Web;
using System.IO;
using System.Configuration;

namespace ElveRex
{
    public class Switchboard : IHttpHandler
    {    
        public bool IsReusable {
          get {
              return true;
          }
        }

        public void ProcessRequest (HttpContext context) {
        	string requestPath = context.Request.Path.ToLower();
        	if(requestPath.IndexOf("/articles/")>-1){	

        		string newURL,storyID,extension;
        		StringBuilder sb = new StringBuilder();
        		string suffix = "";		
				if(requestPath.IndexOf("/mobile/")>-1)suffix = ".mobile";
				if(requestPath.IndexOf("/print/")>-1)suffix = ".print";
				if(requestPath.IndexOf("/rss/")>-1)suffix = ".rss";
        		storyID = Path.GetFileNameWithoutExtension(requestPath);
        		extension = Path.GetExtension(requestPath);

        		sb.Append(ConfigurationSettings.AppSettings["templatePath"]);
        		sb.Append("MyTemplate");
        		sb.Append(suffix);
        		sb.Append(extension);	
        		sb.Append(".aspx?id=");	
        		sb.Append(storyID);	
        		newURL = sb.ToString();
 
        		context.Server.Transfer(newURL,false);	
        	}
        }
    }
}
