/*
 * Loads UI strings and tips for one language, named by a per-user registry value or english, from
 * languages.xml into static tables that getLanguage and getTip read; before loadLanguage runs,
 * lookups return null.
 */
using System;
using System.IO;
using System.Collections;
using System.Xml;
using Microsoft.Win32;

namespace FenmeTec
{
	public class idioma
	{
		private static Hashtable language=new Hashtable();
		private static Hashtable tips=new Hashtable();

		public idioma()
		{
 
		}

		public static void loadLanguage()
		{
			if(!File.Exists(System.Windows.Forms.Application.StartupPath + "\\languages.xml"))
				return;
			String lg="english";
			try
			{
				RegistryKey myKey = Registry.CurrentUser.OpenSubKey("Software\\Solledex\\FenmeTec");
				if (myKey!=null)
				{
					// Registry failures are swallowed, so the default language stays.
					lg=(String)myKey.GetValue("language","english");
				}
			}
			catch
			{}
			XmlDocument l=new XmlDocument();
			l.XmlResolver=null;
			l.Load(System.Windows.Forms.Application.StartupPath+"\\languages.xml");
			XmlNode n=l.SelectSingleNode("/tree/"+lg);
			XmlNodeReader reader=new XmlNodeReader(n);
			// Steps onto the language node, so that the loops take only its children.
			reader.Read();
			while(reader.Read())
			{
				if(reader.NodeType==XmlNodeType.Element)
				{
					// Hashtable.Add throws on a repeated element name, including on a second call
					// to loadLanguage.
					language.Add(reader.Name,reader.ReadString());
				}
			}
			reader.Close();

			n=l.SelectSingleNode("/tree/tips/"+lg);
			reader=new XmlNodeReader(n);
			reader.Read();
			while(reader.Read())
			{
				if(reader.NodeType==XmlNodeType.Element)
				{
					tips.Add(reader.Name,reader.ReadString());
				}
			}
			reader.Close();
		}

		public static string getTip()
		{
			Random rnd = new Random();
			// Next(Count) gives 0 to Count-1, so with 3 tips a is 1 to 3, matching keys t1 to t3.
			int a=rnd.Next(tips.Count)+1;
			return (String)tips["t"+a];
		}

		public static string getLanguage(int i)
		{
			return (String)language["l"+i];
		}
	}
}
