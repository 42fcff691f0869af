/*
 * Holds a key and a value as strings for one drop-down entry; ToString returns the key, so a list
 * control that shows items by ToString displays the key while the value travels with it.
 */
namespace daltavik.Utility
{
    /// <summary>
    /// 下拉列表内容实体
    /// </summary>
    public class ListItem
    {
        private string key;
        /// <summary>
        /// Key
        /// </summary>
        public string Key
        {
            get { return key; }
            set { key = value; }
        }

        private string value;
        /// <summary>
        /// Value
        /// </summary>
        public string Value
        {
            get { return this.value; }
            // this.value names the field; plain value is the setter's incoming argument.
            set { this.value = value; }
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="pKey"></param>
        /// <param name="pValue"></param>
        public ListItem(string pKey, string pValue)
        {
            this.Key = pKey;
            this.Value = pValue;
        }
        public override string ToString()
        {
            return this.Key;
        }
    }
}
