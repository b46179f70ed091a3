/*
 * A WinForms user control that shows the <Item> elements of an in-memory XML document under a
 * <ToolBoxItems> root as DevExpress NavBar groups and items, and lets a host drive it by method
 * name through Invoke. The document is filled from a local file path or, in Initialize, from the
 * IFlowXMLDataControl, which takes priority. Items are read partly by attribute position, with 1
 * as Text, 2 as SmallImage and 3 as Group. That is the order AddComponentType writes, so loaded
 * files must keep it. Clicking an item stores a parameter string for GetEventParameter and then
 * raises ItemClick.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraNavBar;
using System.Xml;
using ParamParse;
using ClassDefine;

namespace XtraToolBox
{
	/// <summary>
	/// Toolbox panel that mirrors an XML item list into a NavBar. ToolBoxXml is the single source;
	/// every change saves it to _xmlpath, when one is set, and then rebuilds the groups and items
	/// from it.
	/// </summary>
	public class XtraToolBox : System.Windows.Forms.UserControl, ICustomToolBox, ClassDefine.IComponent
	{
		/// <summary>
		/// Refresh clears this control's Groups and Items before rebuilding them, so the designer's
		/// sample groups and items only show until the first refresh.
		/// </summary>
		private DevExpress.XtraNavBar.NavBarControl TestnavBarControl;
		private DevExpress.XtraNavBar.NavBarGroup TestnavBarGroup;
		private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
		private DevExpress.XtraNavBar.NavBarItem navBarItem2;
		private DevExpress.XtraNavBar.NavBarItem navBarItem3;
		private string _xmlpath;
		/// <summary>
		/// Written by SetDesignXMLControl on each matching click and read by the host through
		/// GetEventParameter once ItemClick fires.
		/// </summary>
		private string eventParameter;
		/// <summary>
		/// Thumbnail size for item icons; a new value only shows at the next Refresh.
		/// </summary>
		private int _imageWidth=24;
		private int _imageHeight=24;
		private XmlDocument ToolBoxXml =new XmlDocument();
		private IFlowXMLDataControl _xmlControl;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup2;
        private DevExpress.XtraNavBar.NavBarItem navBarItem1;

        /// <summary>
        /// Backing delegate for the ItemClick event; null when nothing has subscribed.
        /// </summary>
        private EventHandler _ItemClickhandler;

		#region ToolBox属性设置
		/// <summary>
		/// Only an existing file is kept; any other value becomes empty, which turns off saving in
		/// the edit methods.
		/// </summary>
		public string XmlPath
		{
			set
			{
				if(System.IO.File.Exists(value))
				{
					_xmlpath=value;
				}
				else
				{
					_xmlpath="";
				}
			}
		}

		public int ImageWidth
		{
			get
			{
				return _imageWidth;
			}
			// Values outside 1..128 fall back to 24, so 0 or 200 both give 24.
			set
			{
				if(value>0 && value<=128)
				{
					_imageWidth=value;
				}
				else
				{
					_imageWidth=24;
				}
			}
		}

		public int ImageHeight
		{
			get
			{
				return _imageHeight;
			}
			// Unlike the width, an out-of-range height falls back to 16, so 200 gives 16.
			set
			{
				if(value>0 && value<=128)
				{
					_imageHeight=value;
				}
				else
				{
					_imageHeight=16;
				}
			}
		}

		public IFlowXMLDataControl XMLDataControl
		{
			get
			{
				return _xmlControl;
			}
			set
			{
				_xmlControl=value;
			}
		}
		#endregion

		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public XtraToolBox()
		{
			// 该调用是 Windows.Forms 窗体设计器所必需的。
			InitializeComponent();
			// Clearing the resolver stops Load and LoadXml from fetching external resources such
			// as DTDs.
			ToolBoxXml.XmlResolver=null;
		}
		/// <summary>
		/// The path is stored without the existence check the XmlPath setter applies; it is only
		/// loaded if the file exists.
		/// </summary>
		public XtraToolBox(string testXMLURL)
		{
			// 该调用是 Windows.Forms 窗体设计器所必需的。
			InitializeComponent();
			ToolBoxXml.XmlResolver=null;
			_xmlpath=testXMLURL;
			this.LoadComponentFormLocal();
		}

		#region 自定义方法

		/// <summary>
		/// 刷新显示
		/// </summary>
		public void Refresh()
		{
			// Groups must exist first because AddItem links each item only into a group whose
			// caption matches the item's Group attribute.
			this.AddGroup();
			this.AddItem();
		}

		/// <summary>
		/// 删除指定类型的组件
		/// </summary>
		public void DelSpecifyComponent(string ItemText)
		{
			//从根节点选取子节点

			XmlElement ParentXE=ToolBoxXml.DocumentElement;

			// Attributes[1] is Text here; each match is removed and the file is saved once per
			// match, so duplicates are all deleted.
			XmlNodeList nodelist=ParentXE.SelectNodes("/ToolBoxItems/Item");
			foreach(XmlNode node in nodelist)
			{
				if(node.Attributes[1].Value==ItemText)
				{
					ParentXE.RemoveChild(node);
					if(!string.IsNullOrEmpty(_xmlpath))
						ToolBoxXml.Save(_xmlpath);
				}
			}
			// Runs even when nothing matched, rebuilding the panel from the unchanged document.
			this.Refresh();
		}

		/// <summary>
		/// 获取指定类型的组件
		/// </summary>
		public string GetSpecifyComponent(string ItemText)
		{
			// Returns an empty string when no Text matches; when several match, the last one's XML
			// wins.
			string  re="";
			XmlNodeList nodelist=ToolBoxXml.DocumentElement.SelectNodes("/ToolBoxItems/Item");
			foreach(XmlNode node in nodelist)
			{
				if(ItemText==node.Attributes[1].Value)
				{
					re=node.OuterXml;
				}
			}
			return re;
		}

		/// <summary>
		/// 添加组件类型
		/// </summary>
		public void AddComponentType(string ItemText,string ImagePath,string ItemType,string ItemGroup)
		{
			XmlElement ParentXE=ToolBoxXml.DocumentElement;
			XmlNodeList nodelist=ParentXE.SelectNodes("/ToolBoxItems/Item");
			// Names are unique by Text only; on a clash a message box is shown and the document is
			// left unchanged.
			foreach(XmlNode node in nodelist)
			{
				if(node.Attributes[1].Value==ItemText)
				{
					MessageBox.Show("该元素名称已经存在！","工具箱",MessageBoxButtons.OK,MessageBoxIcon.Error);
					return ;
				}
			}

			XmlElement newie= ToolBoxXml.CreateElement("Item");
			XmlAttribute att1=ToolBoxXml.CreateAttribute("Text");
			XmlAttribute att2=ToolBoxXml.CreateAttribute("SmallImage");
			XmlAttribute att3=ToolBoxXml.CreateAttribute("Type");
			XmlAttribute att4=ToolBoxXml.CreateAttribute("Group");
			att1.Value=ItemText;
			att2.Value=ImagePath;
			att3.Value=ItemType;
			att4.Value=ItemGroup;
			// This append order fixes the positions Type 0, Text 1, SmallImage 2, Group 3 that the
			// indexed reads depend on.
			newie.Attributes.Append(att3);
			newie.Attributes.Append(att1);
			newie.Attributes.Append(att2);
			newie.Attributes.Append(att4);
			// Appending at the end keeps document order, which decides group order in AddGroup.
			ParentXE.InsertAfter(newie,ParentXE.LastChild);
			if(!string.IsNullOrEmpty(_xmlpath))
				ToolBoxXml.Save(_xmlpath);

			this.Refresh();
		}

		/// <summary>
		/// 获取组件类型列表
		/// </summary>
		public string GetComponentList()
		{
			// The root is rebuilt around its inner XML, so any attributes on the real root are not
			// included.
			XmlNode n=ToolBoxXml.DocumentElement.SelectSingleNode("/ToolBoxItems");
			return "<ToolBoxItems>"+n.InnerXml+"</ToolBoxItems>";
		}

		/// <summary>
		/// 清除所有的组件类型
		/// </summary>
		public void ClearAllComponent()
		{
			//从根元素选取
			XmlElement rootele=ToolBoxXml.DocumentElement;
			// RemoveAll drops the root's children and attributes but keeps the root element, so
			// later /ToolBoxItems queries still find it.
			rootele.RemoveAll();
			if(!string.IsNullOrEmpty(_xmlpath))
				ToolBoxXml.Save(_xmlpath);
			this.Refresh();
		}

		/// <summary>
		/// 从XML文件中加载组件类型
		/// </summary>
		public void LoadComponentFormLocal(string XmlFileURL)
		{
			// The path is kept even if the file is missing; then nothing loads and the current
			// items stay shown.
			_xmlpath=XmlFileURL;
			if(System.IO.File.Exists(_xmlpath))
			{
				ToolBoxXml.Load(_xmlpath);
				this.Refresh();
			}
		}

		/// <summary>
		/// 从XML文件中加载组件类型
		/// </summary>
		public void LoadComponentFormLocal()
		{
			if(System.IO.File.Exists(_xmlpath))
			{
				ToolBoxXml.Load(_xmlpath);
				this.Refresh();
			}
		}

		#endregion 自定义方法


		#region IComponent 成员

		public string GetEventParameter()
		{
			return this.eventParameter;
		}

		public int GetHeight()
		{
			return this.Height;
		}

		public int GetLeft()
		{
			return this.Left;
		}

		public int GetTop()
		{
			return this.Top;
		}

		public bool GetVisible()
		{
			return this.Visible;
		}

		public int GetWidth()
		{
			return this.Width;
		}

		/// <summary>
		/// Returns "Complete", what the get methods return, "Error" for an unknown method name, or
		/// the exception message.
		/// </summary>
		public string Invoke(string MethodName, string Parameter)
		{
			string re="Complete";
			
			try
			{
				// Names match case-insensitively through ToUpper.
				switch(MethodName.ToUpper())
				{
					case "REFRESH":
						this.Refresh();
						break;
					case "DELSPECIFYCOMPONENT":
						//参数示例：<param><ItemText>itemtext1</ItemText></param>
						//解析参数
						ParamAnalytic p11=new ParamAnalytic(Parameter);
						string p11_t1=p11.GetParamText("ItemText");
						this.DelSpecifyComponent(p11_t1);
						break;
					case "GETSPECIFYCOMPONENT":
						//参数示例：<param><ItemText>itemtext1</ItemText></param>
						//解析参数
						ParamAnalytic p12=new ParamAnalytic(Parameter);
						string p12_t1=p12.GetParamText("ItemText");
						re=this.GetSpecifyComponent(p12_t1);
						break;
					case "ADDCOMPONENTTYPE":
						//参数示例：<param><ItemText>itemtext1</ItemText><ImagePath>c:\abc.ico</ImagePath><ItemType>xxx.Area.dll,xxx.Area</ItemType></param>
						//解析参数
						ParamAnalytic p13=new ParamAnalytic(Parameter);
						string p13_t1=p13.GetParamText("ItemText");
						string p13_t2=p13.GetParamText("ImagePath");
						string p13_t3=p13.GetParamText("ItemType");
						// ItemGroup is read as well, though the example above omits it.
						string p13_t4=p13.GetParamText("ItemGroup");
						this.AddComponentType(p13_t1,p13_t2,p13_t3,p13_t4);
						break;
					case "GETCOMPONENTLIST":
						re=this.GetComponentList();
						break;
					case "CLEARALLCOMPONENT":
						this.ClearAllComponent();
						break;
					// An empty or blank parameter reloads the path set earlier; a null parameter
					// throws at Trim and is returned as the exception message.
					case "LOADCOMPONENTFORMLOCAL":
						//参数示例：<param><XmlFileURL>c:\test.xml</XmlFileURL></param>
						if(Parameter.Trim()!="")
						{
							//有参数的情况
							ParamAnalytic p17=new ParamAnalytic(Parameter);
							string p17_t1=p17.GetParamText("XmlFileURL");
							this.LoadComponentFormLocal(p17_t1);
						}
						else
						{
							//无参数的情况，则调用先前设定的路径的本地XML文件
							this.LoadComponentFormLocal();
						}
						break;
					default:
						re="Error";
						break;
				}
			}
			catch(System.Exception ex)
			{
				// Missing attributes, a null name or parse failures end here, so callers must tell
				// a message apart from real results.
				re=ex.Message;
			}
			return re;
		}

		public void Position(int Left, int Top)
		{
			this.Left=Left;
			this.Top=Top;
		}

		public void Resize(int Width, int Height)
		{
			this.Width=Width;
			this.Height=Height;
		}

		/// <summary>
		/// Docks to fill the container; a null container leaves the control unattached.
		/// </summary>
		public void SetContainer(Control Container)
		{
			if(Container!=null)
			{
				this.Dock=DockStyle.Fill;
				Container.Controls.Add(this);
			}
		}

		public string SetPropertyValue(string PropertyName, object PropertyValue)
		{
			string re="Complete!";

			if(PropertyName.ToUpper()=="XMLPATH")
			{
				// Stored without the existence check of the XmlPath setter, so a missing path is
				// kept and later saves go to it.
				this._xmlpath=PropertyValue.ToString();
			}
			else if(PropertyName.ToUpper()=="XMLDATACONTROL")
			{
				// A value of another type throws InvalidCastException, which this method does not
				// catch.
				this._xmlControl=(IFlowXMLDataControl)PropertyValue;
			}
			else
			{
				re="Error!";
			}

			return re;
		}

		public void SetVisible(bool Visible)
		{
			this.Visible=Visible;
		}

		/// <summary>
		/// The data control wins over the path. "Failed!" comes back only when neither is set; a
		/// set path to a missing file still returns "true" with nothing loaded.
		/// </summary>
		public string Initialize(string Parameter)
		{
			string re="true";
			if(_xmlControl!=null)
			{
				//_xmlControl获取的配置结构代码为：<ToolBoxItems><Item></Item><Item></Item></ToolBoxItems>
				ToolBoxXml.LoadXml(_xmlControl.GetToolBoxItems());
				this.Refresh();
			}
			else if(_xmlpath!=null && _xmlpath!="")
			{
				this.LoadComponentFormLocal();
			}
			else
			{
				re="Failed!";
			}
			return re;
		}

		public int GetHandle()
		{
			return this.Handle.ToInt32();
		}

		public string GetIdentifier()
		{
			return "This method has not be implemented!";
		}

		public void SetHandle(int Handle)
		{
		}

		public void Redraw()
		{

		}

		/// <summary>
		/// Handlers go into _ItemClickhandler, which SetDesignXMLControl calls after every item
		/// click.
		/// </summary>
		public event EventHandler ItemClick
		{
			add
			{
				_ItemClickhandler+=value;
			}
			remove
			{
				_ItemClickhandler-=value;
			}
		}

		#endregion

		#region ICustomToolBox接口及自定义成员
		/// <summary>
		/// Makes one group for each run of consecutive items sharing a Group, then removes repeated
		/// captions. For items in groups A, A, B, A the first pass gives A, B, A, and the second
		/// pass leaves A, B.
		/// </summary>
		private void AddGroup()
		{
			//添加组
			string Group="";
			TestnavBarControl.Groups.Clear();
			XmlNodeList xml4Group=ToolBoxXml.SelectNodes("/ToolBoxItems/Item");
			foreach(XmlNode x4g in xml4Group)
			{
				if(Group!=x4g.Attributes[3].Value)
				{
					Group=x4g.Attributes[3].Value;
					NavBarGroup nbg=new NavBarGroup(Group);
					TestnavBarControl.Groups.Add(nbg);
				}
			}
			//去重
			for(int s=0;s<TestnavBarControl.Groups.Count-1;s++)
			{
				for(int t=s+1;t<TestnavBarControl.Groups.Count;t++)
				{
					if(TestnavBarControl.Groups[s].Caption==TestnavBarControl.Groups[t].Caption)
					{
						// After RemoveAt the next caption moves into index t, so t is checked again.
						TestnavBarControl.Groups.RemoveAt(t--);
					}
				}
			}
		}

		/// <summary>
		/// Each item is linked into the group with its caption; after AddGroup's dedupe there is
		/// exactly one such group.
		/// </summary>
		private void AddItem()
		{
			//添加组件
			TestnavBarControl.Items.Clear();
			XmlNodeList xmlmain=ToolBoxXml.SelectNodes("/ToolBoxItems/Item");
			foreach(XmlNode xml in xmlmain)
			{				
				int gcount=TestnavBarControl.Groups.Count;
				String groupName=xml.Attributes[3].Value;
				for(int i=0;i<gcount;i++)
				{
					if(TestnavBarControl.Groups[i].Caption==groupName)
					{
						NavBarItem Item=new NavBarItem(xml.Attributes[1].Value);
						// Type is read by name, not position, and becomes the item's Name.
						Item.Name=xml.Attributes["Type"].Value;
						string imgpath=xml.Attributes[2].Value;
						if(System.IO.File.Exists(imgpath))
						{
							// Disposing the loaded image after the thumbnail is made releases the
							// lock Image.FromFile holds on the icon file.
							using(Image image=System.Drawing.Image.FromFile(imgpath))
								Item.SmallImage = image.GetThumbnailImage(_imageWidth,_imageHeight,null,IntPtr.Zero);
						}
						else
						{
							// A missing icon file shows the item with no image instead of failing.
							Item.SmallImage=null;
						}
						// Items are new on each refresh, so every item gets exactly one handler.
						Item.LinkClicked+=new NavBarLinkEventHandler(SetDesignXMLControl);
						TestnavBarControl.Items.Add(Item);
						TestnavBarControl.Groups[i].ItemLinks.Add(Item);
					}
				}
			}			
			// The first group is expanded; with no items there are no groups, so nothing is
			// expanded.
			if(TestnavBarControl.Groups.Count>0)
				TestnavBarControl.Groups[0].Expanded=true;
		}
		
		/// <summary>
		/// 设置设计组件面板XML参数
		/// </summary>
		private void SetDesignXMLControl(object sender,NavBarLinkEventArgs e)
		{
			//当前选中的控件	
			string caption=e.Link.Caption;
			// The item is found by caption against Text. For Type "xxx.Area.dll,xxx.Area" and Text
			// "Area", the type value becomes "xxx.Area.dll,xxx.Area,Area".
			this.TestnavBarControl.SelectedLink=e.Link;
			ParamAnalytic pa;
			foreach(System.Xml.XmlNode n in ToolBoxXml.SelectNodes("/ToolBoxItems/Item"))
			{
				if(n.Attributes[1].Value==caption)
				{
					pa=new ParamAnalytic();
					pa.WriteParamText("type",n.Attributes["Type"].Value+","+n.Attributes["Text"].Value);
					eventParameter=pa.GetParamXMLStr();
				}
			}
			// Fires even when no Text matched, so subscribers then read the previous
			// eventParameter; sender is the NavBar's sender, not this control.
			if(_ItemClickhandler!=null)
				_ItemClickhandler(sender,new EventArgs());
		}
		
		/// <summary>
		/// A left click on a group caption, but not on its button, toggles whether that group is
		/// expanded.
		/// </summary>
		private void TestnavBarControl_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				DevExpress.XtraNavBar.NavBarControl navBarControl = sender as DevExpress.XtraNavBar.NavBarControl;
				NavBarHitInfo hInfo = navBarControl.CalcHitInfo(new Point(e.X, e.Y));
				if (hInfo.InGroupCaption && !hInfo.InGroupButton) hInfo.Group.Expanded = !hInfo.Group.Expanded;
			}
		}
		private void TestnavBarControl_NavDragDrop(object sender, DevExpress.XtraNavBar.ViewInfo.NavBarDragDropEventArgs e)
		{
		}
		#endregion

		#region 资源释放
		// 清理所有正在使用的资源。
		protected override void Dispose( bool disposing )
		{
			// Only managed components are disposed when called from Dispose; the base class
			// handles the rest.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region 组件设计器生成的代码
		/// <summary> 
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.TestnavBarControl = new DevExpress.XtraNavBar.NavBarControl();
			this.TestnavBarGroup = new DevExpress.XtraNavBar.NavBarGroup();
			this.navBarItem1 = new DevExpress.XtraNavBar.NavBarItem();
			this.navBarItem2 = new DevExpress.XtraNavBar.NavBarItem();
			this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
			this.navBarItem3 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroup2 = new DevExpress.XtraNavBar.NavBarGroup();
			((System.ComponentModel.ISupportInitialize)(this.TestnavBarControl)).BeginInit();
			this.SuspendLayout();
			// 
			// TestnavBarControl
			// 
			this.TestnavBarControl.ActiveGroup = this.TestnavBarGroup;
			this.TestnavBarControl.AllowSelectedLink = true;
			this.TestnavBarControl.ContentButtonHint = null;
			this.TestnavBarControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TestnavBarControl.DragDropFlags = ((DevExpress.XtraNavBar.NavBarDragDrop)(((DevExpress.XtraNavBar.NavBarDragDrop.AllowDrag | DevExpress.XtraNavBar.NavBarDragDrop.AllowDrop)
				| DevExpress.XtraNavBar.NavBarDragDrop.AllowOuterDrop)));
			this.TestnavBarControl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
																		  this.TestnavBarGroup,
																		  this.navBarGroup1,
																		  this.navBarGroup2});
			this.TestnavBarControl.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
																		this.navBarItem2,
																		this.navBarItem3,
																		this.navBarItem1});
			this.TestnavBarControl.Location = new System.Drawing.Point(0, 0);
			this.TestnavBarControl.Name = "TestnavBarControl";
			this.TestnavBarControl.OptionsNavPane.ExpandedWidth = 155;
			this.TestnavBarControl.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
			this.TestnavBarControl.Size = new System.Drawing.Size(186, 342);
			this.TestnavBarControl.StoreDefaultPaintStyleName = true;
			this.TestnavBarControl.TabIndex = 0;
			this.TestnavBarControl.Text = "navBarControl1";
			this.TestnavBarControl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TestnavBarControl_MouseDown);
			this.TestnavBarControl.NavDragDrop += new DevExpress.XtraNavBar.ViewInfo.NavBarDragDropEventHandler(this.TestnavBarControl_NavDragDrop);
			// 
			// TestnavBarGroup
			// 
			this.TestnavBarGroup.Caption = "组1";
			this.TestnavBarGroup.Expanded = true;
			this.TestnavBarGroup.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
																			 new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem1),
																			 new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem2)});
			this.TestnavBarGroup.Name = "TestnavBarGroup";
			// 
			// navBarItem1
			// 
			this.navBarItem1.Caption = "元素1-1";
			this.navBarItem1.Name = "navBarItem1";
			// 
			// navBarItem2
			// 
			this.navBarItem2.Caption = "元素1-2";
			this.navBarItem2.Name = "navBarItem2";
			// 
			// navBarGroup1
			// 
			this.navBarGroup1.Caption = "组2";
			this.navBarGroup1.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
																			 new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem3)});
			this.navBarGroup1.Name = "navBarGroup1";
			// 
			// navBarItem3
			// 
			this.navBarItem3.Caption = "元素2-1";
			this.navBarItem3.Name = "navBarItem3";
			// 
			// navBarGroup2
			// 
			this.navBarGroup2.Caption = "组3";
			this.navBarGroup2.Name = "navBarGroup2";
			// 
			// XtraToolBox
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.TestnavBarControl);
			this.Name = "ToolBox";
			this.Size = new System.Drawing.Size(186, 342);
			((System.ComponentModel.ISupportInitialize)(this.TestnavBarControl)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
