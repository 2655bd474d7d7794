using System;
using System.Xml;

namespace FenmeTec
{
	/// <summary>
	/// The library's example: loads the language, prints its texts and a tip, then writes one node as XML.
	/// </summary>
	class Program
	{
		static void Main()
		{
			idioma.loadLanguage();
			for(int i=1;i<=3;i++)
				Console.WriteLine(idioma.getLanguage(i));
			Console.WriteLine(idioma.getTip());
			XmlWriter w=XmlWriter.Create(Console.Out);
			w.WriteStartElement("node");
			new infonode("Start","<b>Welcome</b>",true,false).writexml(w);
			w.WriteEndElement();
			w.Close();
			Console.WriteLine();
		}
	}
}
