/*
 * Drives XtraToolBox the way a host does. Each test writes item XML to a temporary file and loads
 * it through XmlPath and then Initialize, or hands the XML in through a data control. It then
 * checks the results of Invoke, the saved file, and the NavBarControl found as the toolbox's first
 * child. Clicks are simulated by calling the protected mouse handlers through reflection, and the
 * tests run one at a time.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using ClassDefine;
using DevExpress.XtraNavBar;
using ParamParse;
using Xunit;

// Mono's WinForms must not meet controls from several threads at once.
[assembly: CollectionBehavior(DisableTestParallelization=true)]

namespace XtraToolBox.Tests
{
	public class ToolBoxTests
	{
		/// <summary>
		/// Six items whose groups alternate A, B, A, B. This shows that each group is made once and
		/// keeps its items in file order.
		/// </summary>
		static readonly string AlternatingGroups=Items(Item("a1","A"),Item("b1","B"),Item("a2","A"),Item("b2","B"),Item("a3","A"),Item("b3","B"));

		static string Item(string text,string group,string image="")
		{
			// Tests compare OuterXml strings exactly, so the attribute order here must match what
			// the toolbox writes. For example, Item("b1","B","b1.ico") gives Type="B.dll,b1"
			// Text="b1" SmallImage="b1.ico" Group="B".
			return "<Item Type=\""+group+".dll,"+text+"\" Text=\""+text+"\" SmallImage=\""+image+"\" Group=\""+group+"\" />";
		}

		static string Items(params string[] items)
		{
			return "<ToolBoxItems>"+string.Concat(items)+"</ToolBoxItems>";
		}

		static string WriteFile(string xml)
		{
			string path=Path.GetTempFileName();
			File.WriteAllText(path,xml);
			return path;
		}

		/// <summary>
		/// Loads the items as a host does: XmlPath, then Initialize.
		/// </summary>
		static XtraToolBox Load(string xml,out string path)
		{
			path=WriteFile(xml);
			XtraToolBox toolBox=new XtraToolBox();
			toolBox.SetPropertyValue("XmlPath",path);
			Assert.Equal("true",toolBox.Initialize(""));
			return toolBox;
		}

		static NavBarControl NavBar(XtraToolBox toolBox)
		{
			// Relies on the navigation bar being the toolbox's first child control.
			return (NavBarControl)toolBox.Controls[0];
		}

		static string[] Captions(NavBarGroup group)
		{
			return group.ItemLinks.Select(link=>link.Caption).ToArray();
		}

		static void Mouse(Control control,string handler,int x,int y)
		{
			// OnMouseClick and OnMouseDown are protected, so they are reached by reflection with a
			// single left click at control-relative coordinates. No window message is involved.
			typeof(Control).GetMethod(handler,BindingFlags.Instance|BindingFlags.NonPublic)
				.Invoke(control,new object[] { new MouseEventArgs(MouseButtons.Left,1,x,y,0) });
		}

		/// <summary>
		/// Gives the toolbox a fixed XML string as the host's data.
		/// </summary>
		class HostItems : IFlowXMLDataControl
		{
			public string Xml;

			public string GetToolBoxItems()
			{
				return Xml;
			}
		}

		[Fact]
		public void LoadsEachGroupOnceWithItsItemsFromALocalFile()
		{
			NavBarControl navBar=NavBar(Load(AlternatingGroups,out _));

			Assert.Equal(new[] { "A","B" },navBar.Groups.Select(group=>group.Caption));
			Assert.Equal(new[] { "a1","a2","a3" },Captions(navBar.Groups[0]));
			Assert.Equal(new[] { "b1","b2","b3" },Captions(navBar.Groups[1]));
			// An item's Name carries its Type attribute.
			Assert.Equal("B.dll,b2",navBar.Items.Last(item=>item.Caption=="b2").Name);
			// After loading, only the first group is expanded.
			Assert.True(navBar.Groups[0].Expanded);
			Assert.False(navBar.Groups[1].Expanded);
		}

		[Fact]
		public void InitializeTakesTheHostsDataControlBeforeTheFileAndFailsWithNeither()
		{
			XtraToolBox toolBox=new XtraToolBox();
			// With neither a file path nor a data control, Initialize answers "Failed!". An
			// unknown property name answers "Error!".
			Assert.Equal("Failed!",toolBox.Initialize(""));
			Assert.Equal("Error!",toolBox.SetPropertyValue("Colour","red"));

			toolBox.SetPropertyValue("XmlPath",WriteFile(Items(Item("local","L"))));
			toolBox.SetPropertyValue("XMLDataControl",new HostItems { Xml=Items(Item("hosted","H")) });
			// Both sources are set here. The result shows only group H, so the host's data control
			// is read and the file is ignored.
			Assert.Equal("true",toolBox.Initialize(""));

			Assert.Equal("H",NavBar(toolBox).Groups.Single().Caption);
			Assert.Equal(new[] { "hosted" },Captions(NavBar(toolBox).Groups[0]));
		}

		[Fact]
		public void AddComponentTypeSavesTheItemAndShowsItInItsGroup()
		{
			XtraToolBox toolBox=Load(Items(Item("a1","A")),out string path);
			string parameter="<param><ItemText>b1</ItemText><ImagePath>b1.ico</ImagePath><ItemType>B.dll,b1</ItemType><ItemGroup>B</ItemGroup></param>";

			Assert.Equal("Complete",toolBox.Invoke("AddComponentType",parameter));

			XmlDocument saved=new XmlDocument();
			saved.Load(path);
			// The new item is appended last in the file. ItemType becomes Type and ImagePath
			// becomes SmallImage.
			Assert.Equal(Item("b1","B","b1.ico"),saved.DocumentElement.LastChild.OuterXml);
			Assert.Equal(new[] { "b1" },Captions(NavBar(toolBox).Groups.Single(group=>group.Caption=="B")));

			// Items handed in by the host, with no file to save to, are still added and shown.
			XtraToolBox hosted=new XtraToolBox();
			hosted.SetPropertyValue("XMLDataControl",new HostItems { Xml=Items(Item("a1","A")) });
			hosted.Initialize("");
			Assert.Equal("Complete",hosted.Invoke("AddComponentType",parameter));
			Assert.Equal(new[] { "b1" },Captions(NavBar(hosted).Groups.Single(group=>group.Caption=="B")));
		}

		[Fact]
		public void DelSpecifyComponentRemovesTheItemWithThatText()
		{
			XtraToolBox toolBox=Load(Items(Item("a1","A"),Item("b1","B")),out string path);

			Assert.Equal("Complete",toolBox.Invoke("DelSpecifyComponent","<param><ItemText>a1</ItemText></param>"));

			// Reparsing drops insignificant whitespace, so indentation in the saved file does not
			// affect the comparison.
			Assert.Equal(Items(Item("b1","B")),new XmlDocument { InnerXml=File.ReadAllText(path) }.OuterXml);
			Assert.Equal("B",NavBar(toolBox).Groups.Single().Caption);
		}

		[Fact]
		public void GetSpecifyComponentReturnsTheItemsXmlOrEmpty()
		{
			XtraToolBox toolBox=Load(AlternatingGroups,out _);

			// A known text returns that item's own XML; an unknown text returns an empty string.
			Assert.Equal(Item("b2","B"),toolBox.Invoke("GetSpecifyComponent","<param><ItemText>b2</ItemText></param>"));
			Assert.Equal("",toolBox.Invoke("GetSpecifyComponent","<param><ItemText>c1</ItemText></param>"));
		}

		[Fact]
		public void GetComponentListReturnsAllItems()
		{
			XtraToolBox toolBox=Load(Items(Item("a1","A"),Item("b1","B")),out _);

			Assert.Equal(Items(Item("a1","A"),Item("b1","B")),toolBox.Invoke("GetComponentList",""));
		}

		[Fact]
		public void ClearAllComponentEmptiesTheFileAndTheNavBar()
		{
			XtraToolBox toolBox=Load(AlternatingGroups,out string path);

			Assert.Equal("Complete",toolBox.Invoke("ClearAllComponent",""));

			Assert.Equal("<ToolBoxItems></ToolBoxItems>",new XmlDocument { InnerXml=File.ReadAllText(path) }.OuterXml);
			// Clearing removes the groups as well as the items.
			Assert.Empty(NavBar(toolBox).Groups);
		}

		[Fact]
		public void ClickingAnItemRaisesItemClickWithItsTypeAndText()
		{
			XtraToolBox toolBox=Load(AlternatingGroups,out _);
			int clicks=0;
			toolBox.ItemClick+=delegate { clicks++; };

			// Group A's caption row is 24 pixels high, and a2's row is the second one under it.
			Mouse(NavBar(toolBox),"OnMouseClick",10,50);

			// Without images each item row is 20 pixels high. Caption A covers 0–24, a1 covers
			// 24–44 and a2 covers 44–64, so y=50 hits only a2.
			Assert.Equal(1,clicks);
			// The type is the item's Type attribute, then a comma, then its Text: "A.dll,a2" plus
			// ",a2".
			Assert.Equal("<param><type>A.dll,a2,a2</type></param>",toolBox.GetEventParameter());
			Assert.Equal("a2",NavBar(toolBox).SelectedLink.Caption);
		}

		[Fact]
		public void ClickingAGroupCaptionOpensAndClosesIt()
		{
			NavBarControl navBar=NavBar(Load(AlternatingGroups,out _));

			// Group B's caption follows group A's caption and its three item rows.
			Mouse(navBar,"OnMouseDown",10,90);
			// Caption A covers 0–24 and its three rows reach 84, so caption B covers 84–108 and
			// y=90 hits it. A second press collapses the group again.
			Assert.True(navBar.Groups[1].Expanded);
			Mouse(navBar,"OnMouseDown",10,90);
			Assert.False(navBar.Groups[1].Expanded);
		}

		[Fact]
		public void InvokeAnswersErrorForAnUnknownMethodAndTheMessageOfAFailure()
		{
			XtraToolBox toolBox=Load(AlternatingGroups,out _);

			// An unknown method name answers "Error".
			Assert.Equal("Error",toolBox.Invoke("Paint",""));
			// Malformed parameter XML is not thrown to the caller: Invoke answers with the
			// XmlException's message.
			Assert.Equal(Assert.Throws<XmlException>(()=>new ParamAnalytic("a1")).Message,toolBox.Invoke("DelSpecifyComponent","a1"));
		}

		[Fact]
		public void ItemIconsAreScaledToTheImageSize()
		{
			string icon=Path.GetTempFileName();
			using(Bitmap bitmap=new Bitmap(64,64))
				bitmap.Save(icon,System.Drawing.Imaging.ImageFormat.Png);
			XtraToolBox toolBox=new XtraToolBox();
			// The sizes are set before loading. A 64×64 icon becomes 32×16, which shows that width
			// and height are scaled separately.
			toolBox.ImageWidth=32;
			toolBox.ImageHeight=16;

			// Loads straight from the path, without XmlPath or Initialize.
			toolBox.LoadComponentFormLocal(WriteFile(Items(Item("a1","A",icon))));

			Assert.Equal(new Size(32,16),NavBar(toolBox).Items.Last().SmallImage.Size);
		}

		[Fact]
		public void ParamTextComesBackAsWrittenAndAnAbsentNameGivesEmpty()
		{
			ParamAnalytic written=new ParamAnalytic();
			// The value holds <, & and >, which must survive being escaped when written and
			// unescaped when read.
			written.WriteParamText("type","A.dll,A<&>B");

			ParamAnalytic read=new ParamAnalytic(written.GetParamXMLStr());
			Assert.Equal("A.dll,A<&>B",read.GetParamText("type"));
			Assert.Equal("",read.GetParamText("ItemGroup"));
		}
	}
}
