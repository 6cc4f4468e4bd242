namespace BRITETO.EntLib.Data
{
    /// <summary>
    /// 数据表的列定义
    /// </summary>
    public class DataSchemaColumn
    {
        private string name;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="name">列名</param>
        public DataSchemaColumn(string name)
        {
            this.name = name;
        }

        /// <summary>
        /// 列名
        /// </summary>
        public string Name
        {
            get { return name; }
        }
    }
}
