<%@ WebHandler Language="C#" Class="Inventory" %>
// Stand-in for the central inventory web service: stores each document that DSVMWareInventory
// posts with /WEBSERVICE=url in App_Data.
using System;
using System.Web;

public class Inventory : IHttpHandler
{
    public bool IsReusable
    {
        get { return true; }
    }

    public void ProcessRequest(HttpContext context)
    {
        context.Request.SaveAs(context.Server.MapPath("~/App_Data/" + DateTime.Now.Ticks + ".xml"), false);
    }
}
