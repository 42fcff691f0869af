using System;
using System.Collections.Generic;
using System.Drawing;
using System.Xml;

namespace daltavik.Utility
{
    /// <summary>
    /// 图片大集合处理
    /// </summary>
    public static class ImageHelper
    {
        /// <summary>
        /// Reads the icon places of one section of a skin XML:
        /// &lt;Icons image="sheet.png"&gt;&lt;section&gt;&lt;Icon key="1" x="0" y="0" width="16" height="16"/&gt;.
        /// imageFile is the sheet the places lie on.
        /// </summary>
        public static Dictionary<string, Rectangle> getImageScopeFromXML(string xmlFile, out string imageFile, string section)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(xmlFile);
            imageFile = doc.DocumentElement.GetAttribute("image");
            Dictionary<string, Rectangle> scope = new Dictionary<string, Rectangle>();
            XmlNode sectionNode = doc.DocumentElement.SelectSingleNode(section);
            if (sectionNode == null)
                return scope;
            foreach (XmlElement icon in sectionNode.SelectNodes("Icon"))
            {
                scope[icon.GetAttribute("key")] = new Rectangle(
                    Convert.ToInt32(icon.GetAttribute("x")), Convert.ToInt32(icon.GetAttribute("y")),
                    Convert.ToInt32(icon.GetAttribute("width")), Convert.ToInt32(icon.GetAttribute("height")));
            }
            return scope;
        }

        /// <summary>
        /// The part of the sheet at x, y of width by height.
        /// </summary>
        public static Image getImageFromImageFile(Bitmap sheet, int x, int y, int width, int height)
        {
            return sheet.Clone(new Rectangle(x, y, width, height), sheet.PixelFormat);
        }
    }
}
