/*
 * Holds a label, text and two flags, and writes them as XML elements.
 */
using System;
using System.Xml;

namespace FenmeTec
{
	public class infonode
	{
		public String label;
		public String text;
		public bool html;
		public bool menu;
		public infonode(String l,String t,bool h,bool m)
		{
			label=l;
			text=t;
			html=h;
			menu=m;
		}

		/// <summary>
		/// Adds no wrapping element, so the caller opens and closes one around these four.
		/// </summary>
		public void writexml(XmlWriter w)
		{
			w.WriteElementString("label",label);
			w.WriteElementString("text",text);
			w.WriteElementString("html",XmlConvert.ToString(html));
			w.WriteElementString("menu",XmlConvert.ToString(menu));
		}
	}
}
