using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using ClassDefine;
using ToolBox = XtraToolBox.XtraToolBox;

namespace Example
{
	/// <summary>
	/// A host's part, and no more: shows the toolbox in a Form, prints GetEventParameter() on each
	/// ItemClick, and runs each line of standard input: "XMLDataControl FILE", "Initialize", or
	/// "Method Parameter" for Invoke.
	/// </summary>
	static class Program
	{
		[STAThread]
		static void Main(string[] args)
		{
			Form form=new Form();
			ToolBox toolBox=new ToolBox();
			toolBox.SetContainer(form);
			toolBox.ItemClick+=delegate { Console.WriteLine(toolBox.GetEventParameter()); };
			if(args.Length>0)
			{
				toolBox.SetPropertyValue("XmlPath",args[0]);
				Console.WriteLine(toolBox.Initialize(""));
			}
			Thread reader=new Thread(()=>
			{
				string line;
				while((line=Console.ReadLine())!=null)
				{
					string result=(string)form.Invoke(new Func<string>(()=>Run(toolBox,line)));
					Console.WriteLine(result);
				}
			});
			reader.IsBackground=true;
			form.Load+=delegate { reader.Start(); };
			Application.Run(form);
		}

		static string Run(ToolBox toolBox,string line)
		{
			string[] words=line.Split(new char[] {' '},2);
			string parameter=words.Length>1 ? words[1] : "";
			switch(words[0])
			{
				case "XMLDataControl":
					return toolBox.SetPropertyValue("XMLDataControl",new FileDataControl(parameter));
				case "Initialize":
					return toolBox.Initialize("");
				default:
					return toolBox.Invoke(words[0],parameter);
			}
		}

		class FileDataControl : IFlowXMLDataControl
		{
			private string _path;

			public FileDataControl(string path)
			{
				_path=path;
			}

			public string GetToolBoxItems()
			{
				return File.ReadAllText(_path);
			}
		}
	}
}
