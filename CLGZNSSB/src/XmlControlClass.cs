/*
 * Builds request XML. InitXmlInfo must run first on an empty document to add the UTF-8 declaration
 * and the root element. AddChildNode then appends text elements, each optionally preceded by an
 * XML comment.
 */
using System.Xml;

namespace CLGZNSSB
{
    /// <summary>
    /// 报文XML的组装
    /// </summary>
    public static class XmlControlClass
    {
        /// <summary>
        /// 添加版本声明和根节点
        /// </summary>
        public static void InitXmlInfo(XmlDocument doc, out XmlElement root)
        {
            doc.AppendChild(doc.CreateXmlDeclaration("1.0", "UTF-8", null));
            root = doc.CreateElement("root");
            // XmlDocument allows only one document element, so a second InitXmlInfo on the same
            // doc throws.
            doc.AppendChild(root);
        }

        /// <summary>
        /// 在 parent 下添加节点 name，内容为 value；flag 为 true 时节点前加注释 text
        /// </summary>
        public static void AddChildNode(XmlDocument doc, XmlElement parent, string name, string value, bool flag, string text)
        {
            if (flag)
            {
                parent.AppendChild(doc.CreateComment(text));
            }
            XmlElement node = doc.CreateElement(name);
            // InnerText escapes characters such as & and <, so callers pass values raw.
            node.InnerText = value;
            parent.AppendChild(node);
        }
    }
}
