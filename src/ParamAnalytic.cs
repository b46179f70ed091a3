/*
 * Wraps a small XML document whose root holds one child element per named parameter, read and
 * written as text. The parameterless constructor starts from an empty param root; the other parses
 * the given string and throws XmlException on malformed input.
 */
using System.Xml;

namespace ParamParse
{
	/// <summary>
	/// 读写参数串：&lt;param&gt;&lt;ItemText&gt;itemtext1&lt;/ItemText&gt;&lt;/param&gt;
	/// </summary>
	public class ParamAnalytic
	{
		private XmlDocument ParamXml=new XmlDocument();

		public ParamAnalytic()
		{
			ParamXml.LoadXml("<param></param>");
		}

		public ParamAnalytic(string ParamXMLStr)
		{
			ParamXml.LoadXml(ParamXMLStr);
		}

		/// <summary>
		/// 取参数值，参数不存在时返回空串
		/// </summary>
		public string GetParamText(string ParamName)
		{
			// The indexer gives the first child element with that name, so of duplicate names only
			// the first is read or overwritten.
			XmlElement param=ParamXml.DocumentElement[ParamName];
			return param==null ? "" : param.InnerText;
		}

		public void WriteParamText(string ParamName,string ParamText)
		{
			XmlElement param=ParamXml.DocumentElement[ParamName];
			if(param==null)
			{
				param=ParamXml.CreateElement(ParamName);
				ParamXml.DocumentElement.AppendChild(param);
			}
			// Setting InnerText escapes characters such as < and &, and GetParamText reads them
			// back unescaped.
			param.InnerText=ParamText;
		}

		public string GetParamXMLStr()
		{
			return ParamXml.DocumentElement.OuterXml;
		}
	}
}
