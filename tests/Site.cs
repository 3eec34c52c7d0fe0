/*
 * Hosts vcg in its own ASP.NET app domain and drives it like page requests, passing only strings
 * and enums across. Each Show builds a new context but reuses one session collection, so the
 * stored code survives for Callback and Validate. Both of those act on the control from the latest
 * Show.
 */
using System;using System.IO;using System.Web;using System.Web.Hosting;using System.Web.UI;using System.Web.SessionState;using evvonex;
/// 在进程内承载的ASP.NET应用(临时目录)里，像页面那样使用vcg：每次请求都经过OnLoad(CleanImage)与Render(Generate)。
public class Site:MarshalByRefObject
{
	public static Site Start(out string root)
	{
		root=Path.Combine(Path.GetTempPath(),"vcg"+Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(Path.Combine(root,"bin"));
		// The hosted domain loads assemblies from root/bin, so these assemblies are copied there.
		foreach(string f in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory,"*.dll"))File.Copy(f,Path.Combine(root,"bin",Path.GetFileName(f)));
		// The object lives in the new domain behind a proxy, hence MarshalByRefObject.
		return (Site)ApplicationHost.CreateApplicationHost(typeof(Site),"/",root);
	}
	SessionStateItemCollection items=new SessionStateItemCollection();
	vcg control;
	string[] State(){return new string[]{control.ImageUrl,control.图片物理路径,(string)HttpContext.Current.Session[control.SessionCode]};}
	/// 一次GET请求：返回图片虚拟路径、物理路径与会话中的验证码。
	public string[] Show(graphicType format)
	{
		HttpContext.Current=new HttpContext(new SimpleWorkerRequest("Default.aspx","",new StringWriter()));
		SessionStateUtility.AddHttpSessionStateToContext(HttpContext.Current,new HttpSessionStateContainer("id",items,new HttpStaticObjectsCollection(),20,true,HttpCookieMode.UseCookies,SessionStateMode.InProc,false));
		control=new vcg();control.图片格式=format;
		Page page=new Page();page.Controls.Add(control);
		page.ProcessRequest(HttpContext.Current);
		return State();
	}
	public string[] Callback(){control.RaiseCallbackEvent("");control.GetCallbackResult();return State();}
	/// Validate的结果："ok"或异常信息。
	public string Validate(string answer)
	{
		try{control.Validate(answer);return "ok";}
		catch(Exception e){return e.Message;}
	}
}
