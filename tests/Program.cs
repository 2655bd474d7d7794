using System;
using System.IO;
using System.Threading;
using System.Xml;
using Microsoft.Win32;

namespace FenmeTec
{
	/// <summary>
	/// The library's tests, run by mono; prints "N passed, N failed" and exits non-zero on a failure.
	/// </summary>
	class Program
	{
		static int passed, failed;

		static void check(String name, bool ok)
		{
			if(ok)
				passed++;
			else
			{
				failed++;
				Console.WriteLine("FAILED: "+name);
			}
		}

		/// <summary>
		/// Sets the language (null removes it), loads in a new AppDomain, gives getLanguage(1) and 40 tips.
		/// </summary>
		static String[] load(String lg)
		{
			RegistryKey k=Registry.CurrentUser.CreateSubKey("Software\\Solledex\\FenmeTec");
			if(lg==null)
				k.DeleteValue("language",false);
			else
				k.SetValue("language",lg);
			k.Close();
			AppDomain d=AppDomain.CreateDomain("load");
			d.DoCallBack(loaded);
			String[] r=(String[])d.GetData("r");
			AppDomain.Unload(d);
			return r;
		}

		static void loaded()
		{
			idioma.loadLanguage();
			String[] r=new String[41];
			for(int i=0;i<r.Length;i++)
			{
				// getTip seeds its Random from the clock.
				Thread.Sleep(2);
				r[i]=i==0 ? idioma.getLanguage(1) : idioma.getTip();
			}
			AppDomain.CurrentDomain.SetData("r",r);
		}

		static int Main()
		{
			StringWriter s=new StringWriter();
			XmlWriter w=XmlWriter.Create(s,new XmlWriterSettings{OmitXmlDeclaration=true});
			w.WriteStartElement("node");
			new infonode("a","<b>&",true,false).writexml(w);
			w.WriteEndElement();
			w.Close();
			check("writexml",s.ToString()=="<node><label>a</label><text>&lt;b&gt;&amp;</text><html>true</html><menu>false</menu></node>");

			String[] r=load(null);
			check("english text",r[0]=="File");
			String[] tips={"Press F1.","Save often.","Mark menus."};
			bool known=true;
			for(int i=1;i<r.Length;i++)
				known&=Array.IndexOf(tips,r[i])>=0;
			check("english tips",known);
			check("spanish text",load("spanish")[0]=="Archivo");

			String f=Path.Combine(AppDomain.CurrentDomain.BaseDirectory,"languages.xml");
			File.Move(f,f+".away");
			try
			{
				check("no languages.xml",load(null)[0]==null);
			}
			finally
			{
				File.Move(f+".away",f);
			}
			Console.WriteLine(passed+" passed, "+failed+" failed");
			return failed>0 ? 1 : 0;
		}
	}
}
