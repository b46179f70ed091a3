/*
 * Declares the two contracts between the toolbox and its host. IComponent lets a host place, size,
 * show, configure, initialise and call a component through string results, and hear its ItemClick.
 * IFlowXMLDataControl lets the host hand in the item list as one XML string.
 */
using System;
using System.Windows.Forms;

namespace ClassDefine
{
	/// <summary>
	/// 宿主程序驱动组件的接口
	/// </summary>
	public interface IComponent
	{
		string GetEventParameter();
		int GetHeight();
		int GetLeft();
		int GetTop();
		bool GetVisible();
		int GetWidth();
		string Invoke(string MethodName, string Parameter);
		void Position(int Left, int Top);
		void Resize(int Width, int Height);
		void SetContainer(Control Container);
		string SetPropertyValue(string PropertyName, object PropertyValue);
		void SetVisible(bool Visible);
		string Initialize(string Parameter);
		int GetHandle();
		string GetIdentifier();
		void SetHandle(int Handle);
		void Redraw();
		event EventHandler ItemClick;
	}

	/// <summary>
	/// 宿主程序提供的工具箱数据源
	/// </summary>
	public interface IFlowXMLDataControl
	{
		/// <summary>
		/// 返回 &lt;ToolBoxItems&gt;&lt;Item/&gt;...&lt;/ToolBoxItems&gt;
		/// </summary>
		string GetToolBoxItems();
	}
}
