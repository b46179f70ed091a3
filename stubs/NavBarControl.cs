// Stand-in for the NavBar library, which no package registry here serves: only the members that
// XtraToolBox calls. It paints each group as a caption row and, under an expanded group, one row
// per item link; it draws no group buttons and never toggles a group itself.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraNavBar
{
	[Flags]
	public enum NavBarDragDrop
	{
		AllowDrag=1,
		AllowDrop=2,
		AllowOuterDrop=4
	}

	public enum NavBarViewKind
	{
		NavigationPane
	}

	public delegate void NavBarLinkEventHandler(object sender,NavBarLinkEventArgs e);

	public class NavBarLinkEventArgs : EventArgs
	{
		public NavBarLinkEventArgs(NavBarItemLink link)
		{
			Link=link;
		}

		public NavBarItemLink Link { get; }
	}

	/// <summary>
	/// A list that reports each change, so that the control can repaint.
	/// </summary>
	public class NavBarCollection<T> : Collection<T>
	{
		internal Action Changed=delegate { };

		public void AddRange(T[] items)
		{
			foreach(T item in items)
			{
				Add(item);
			}
		}

		protected override void InsertItem(int index,T item)
		{
			base.InsertItem(index,item);
			Changed();
		}

		protected override void RemoveItem(int index)
		{
			base.RemoveItem(index);
			Changed();
		}

		protected override void ClearItems()
		{
			base.ClearItems();
			Changed();
		}
	}

	public class NavBarItemLinkCollection : NavBarCollection<NavBarItemLink>
	{
		public NavBarItemLink Add(NavBarItem item)
		{
			NavBarItemLink link=new NavBarItemLink(item);
			Add(link);
			return link;
		}
	}

	public class NavBarItem
	{
		public NavBarItem()
		{
		}

		public NavBarItem(string caption)
		{
			Caption=caption;
		}

		public string Caption { get; set; }
		public string Name { get; set; }
		public Image SmallImage { get; set; }
		public event NavBarLinkEventHandler LinkClicked;

		internal void RaiseLinkClicked(NavBarItemLink link)
		{
			if(LinkClicked!=null)
				LinkClicked(this,new NavBarLinkEventArgs(link));
		}
	}

	public class NavBarItemLink
	{
		internal readonly NavBarItem Item;

		public NavBarItemLink(NavBarItem item)
		{
			Item=item;
		}

		public string Caption
		{
			get
			{
				return Item.Caption;
			}
		}
	}

	public class NavBarGroup
	{
		private bool _expanded;
		internal Action Changed=delegate { };

		public NavBarGroup()
		{
			ItemLinks.Changed=()=>Changed();
		}

		public NavBarGroup(string caption) : this()
		{
			Caption=caption;
		}

		public string Caption { get; set; }
		public string Name { get; set; }
		public NavBarItemLinkCollection ItemLinks { get; } = new NavBarItemLinkCollection();

		public bool Expanded
		{
			get
			{
				return _expanded;
			}
			set
			{
				_expanded=value;
				Changed();
			}
		}
	}

	public class NavBarHitInfo
	{
		public bool InGroupCaption { get; internal set; }
		// No group buttons are drawn, so no point is ever on one.
		public bool InGroupButton { get; }
		public NavBarGroup Group { get; internal set; }
	}

	public class OptionsNavPane
	{
		public int ExpandedWidth { get; set; }
	}

	public class NavBarControl : Control, ISupportInitialize
	{
		private const int CaptionHeight=24;
		private const int LinkHeight=20;
		private NavBarItemLink _selectedLink;

		public NavBarControl()
		{
			ResizeRedraw=true;
			Groups.Changed=()=>
			{
				foreach(NavBarGroup group in Groups)
				{
					group.Changed=Invalidate;
				}
				Invalidate();
			};
		}

		/// <summary>
		/// ActiveGroup, DragDropFlags, OptionsNavPane and PaintStyleKind are only stored: this
		/// stub's layout and painting ignore them. The library uses them to pick the active group,
		/// drag behaviour, pane width and view.
		/// </summary>
		public NavBarGroup ActiveGroup { get; set; }
		/// <summary>
		/// Only stored. This stub never selects a clicked link itself, whereas the library does
		/// when this is true, so SelectedLink changes here only when code sets it.
		/// </summary>
		public bool AllowSelectedLink { get; set; }
		public string ContentButtonHint { get; set; }
		public NavBarDragDrop DragDropFlags { get; set; }
		public NavBarCollection<NavBarGroup> Groups { get; } = new NavBarCollection<NavBarGroup>();
		public NavBarCollection<NavBarItem> Items { get; } = new NavBarCollection<NavBarItem>();
		public OptionsNavPane OptionsNavPane { get; } = new OptionsNavPane();
		public NavBarViewKind PaintStyleKind { get; set; }
		public bool StoreDefaultPaintStyleName { get; set; }
		/// <summary>
		/// Declared but never raised in this stub. The library raises it when a dragged link is
		/// dropped and DragDropFlags allow it.
		/// </summary>
		public event ViewInfo.NavBarDragDropEventHandler NavDragDrop;

		public NavBarItemLink SelectedLink
		{
			get
			{
				return _selectedLink;
			}
			set
			{
				_selectedLink=value;
				Invalidate();
			}
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		public NavBarHitInfo CalcHitInfo(Point point)
		{
			NavBarHitInfo hitInfo=new NavBarHitInfo();
			foreach(Row row in CalcRows())
			{
				if(row.Bounds.Contains(point))
				{
					hitInfo.Group=row.Group;
					hitInfo.InGroupCaption=row.Link==null;
				}
			}
			return hitInfo;
		}

		protected override void OnMouseClick(MouseEventArgs e)
		{
			base.OnMouseClick(e);
			if(e.Button!=MouseButtons.Left)
				return;
			foreach(Row row in CalcRows())
			{
				if(row.Link!=null && row.Bounds.Contains(e.Location))
					row.Link.Item.RaiseLinkClicked(row.Link);
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			e.Graphics.Clear(SystemColors.Window);
			foreach(Row row in CalcRows())
			{
				Rectangle bounds=row.Bounds;
				if(row.Link==null)
				{
					e.Graphics.FillRectangle(SystemBrushes.Control,bounds);
					e.Graphics.DrawRectangle(SystemPens.ControlDark,bounds.X,bounds.Y,bounds.Width-1,bounds.Height-1);
					using(Font bold=new Font(Font,FontStyle.Bold))
						e.Graphics.DrawString(row.Group.Caption,bold,SystemBrushes.ControlText,bounds.X+4,bounds.Y+5);
					continue;
				}
				Brush text=SystemBrushes.ControlText;
				if(row.Link==SelectedLink)
				{
					e.Graphics.FillRectangle(SystemBrushes.Highlight,bounds);
					text=SystemBrushes.HighlightText;
				}
				Image image=row.Link.Item.SmallImage;
				int textLeft=bounds.X+8;
				if(image!=null)
				{
					e.Graphics.DrawImage(image,bounds.X+8,bounds.Y+2,image.Width,image.Height);
					textLeft+=image.Width+4;
				}
				e.Graphics.DrawString(row.Link.Caption,Font,text,textLeft,bounds.Y+(bounds.Height-Font.Height)/2);
			}
		}

		private class Row
		{
			public Rectangle Bounds;
			public NavBarGroup Group;
			public NavBarItemLink Link;
		}

		/// <summary>
		/// The layout that painting and hit testing share: a caption row for each group, then a
		/// row for each link of an expanded group.
		/// </summary>
		private List<Row> CalcRows()
		{
			List<Row> rows=new List<Row>();
			int top=0;
			foreach(NavBarGroup group in Groups)
			{
				rows.Add(new Row { Bounds=new Rectangle(0,top,Width,CaptionHeight), Group=group });
				top+=CaptionHeight;
				if(!group.Expanded)
					continue;
				foreach(NavBarItemLink link in group.ItemLinks)
				{
					Image image=link.Item.SmallImage;
					int height=Math.Max(LinkHeight,image==null ? 0 : image.Height+4);
					rows.Add(new Row { Bounds=new Rectangle(0,top,Width,height), Group=group, Link=link });
					top+=height;
				}
			}
			return rows;
		}
	}
}

namespace DevExpress.XtraNavBar.ViewInfo
{
	public delegate void NavBarDragDropEventHandler(object sender,NavBarDragDropEventArgs e);

	public class NavBarDragDropEventArgs : EventArgs
	{
	}
}
