namespace XtraToolBox
{
	/// <summary>
	/// Toolbox contract where each item is identified by its Text; changes are persisted to the
	/// loaded XML source.
	/// </summary>
	public interface  ICustomToolBox
	{
		/// <summary>
		/// Supplies the item list as an alternative to a local XML file.
		/// </summary>
		ClassDefine.IFlowXMLDataControl XMLDataControl{get;set;}

		/// <summary>
		/// 刷新显示
		/// </summary>
		void Refresh();

		/// <summary>
		/// 删除指定类型的组件
		/// </summary>
		void DelSpecifyComponent(string ItemText);

		/// <summary>
		/// 获取指定类型的组件
		/// </summary>
		string GetSpecifyComponent(string ItemText);

		/// <summary>
		/// 添加组件类型
		/// </summary>
		void AddComponentType(string ItemText,string ImagePath,string ItemType,string ItemGroup);

		/// <summary>
		/// 获取组件类型列表
		/// </summary>
		string GetComponentList();

		/// <summary>
		/// 清除所有的组件类型
		/// </summary>
		void ClearAllComponent();

		/// <summary>
		/// 从XML文件中加载组件类型
		/// </summary>
		void LoadComponentFormLocal(string XmlFileURL);
	}
}
