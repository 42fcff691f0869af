/*
 * Holds a URL and its display text as two public, mutable string fields.
 */
namespace daltavik.Utility
{
    /// <summary>
    /// 链接对象
    /// </summary>
    public class Link
    {
        public string url;
        public string text;
        public Link(string _url,string _text)
        {
            this.url = _url;
            this.text = _text;
        }
    }
}
