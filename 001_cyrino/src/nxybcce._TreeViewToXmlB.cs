/*
 * Writes the nodes of a TreeView to a UTF-8 XML file as nested layer elements inside fixed Layer,
 * layerObjecter and base wrappers. exportToXml opens the writer and emits each top-level node, and
 * parseNode recurses through that node's children. Both methods share the sr writer and the
 * xmlLine field, so parseNode can only run during an exportToXml call. Nodes without children get
 * isFile="true"; all others get isFile="false".
 */
using System.Collections;
using System.IO;
using System.Security;
using System.Text;
using System.Windows.Forms;


namespace cyrino
{
    internal partial class nxybcce
    {
        internal class _TreeViewToXmlB
        {
            //文件输出流 
            private string xmlLine;
            private StreamWriter sr;

            public _TreeViewToXmlB()
            {
                xmlLine = "";
            }
            public void exportToXml(TreeView tv, string filename)
            {
                // Passing false overwrites any existing file instead of appending to it.
                sr = new StreamWriter(filename, false, Encoding.UTF8);
                sr.WriteLine("<?xml version=\"1.0\" encoding=\"utf-8\" ?>");
                sr.WriteLine("<Layer>");
                sr.WriteLine("<layerObjecter>");
                sr.WriteLine("<base>");

                foreach (TreeNode tn in tv.Nodes)
                {
                    //遍历节点 
                    if (tn.Nodes.Count == 0)
                    {
                        xmlLine = GetRSSText(tn);
                    }
                    else
                    {
                        xmlLine = GetDirectoryText(tn);
                    }
                    sr.WriteLine(xmlLine);
                    // parseNode writes this node's children and then its closing tag, so every
                    // top-level node, leaf or not, is closed exactly once.
                    this.parseNode(tn);
                }
                sr.WriteLine("</base>");
                sr.WriteLine("</layerObjecter>");
                sr.WriteLine("</Layer>");
                sr.Close();
            }
            private void parseNode(TreeNode tn)
            {
                IEnumerator ie = tn.Nodes.GetEnumerator();
                while (ie.MoveNext())
                {
                    TreeNode tnc = (TreeNode)ie.Current;
                    if (tnc.Nodes.Count == 0)
                    {
                        xmlLine = GetRSSText(tnc);
                        sr.WriteLine(xmlLine);
                        // A leaf child opens and closes its element here; a branch child is left
                        // open for the recursive call to close.
                        sr.WriteLine("</layer>");
                    }
                    else
                    {
                        xmlLine = GetDirectoryText(tnc);
                        sr.WriteLine(xmlLine);
                    }
                    if (tnc.Nodes.Count > 0)
                    {
                        parseNode(tnc);
                    }

                }
                // Closes tn's own element. For example, branch A with leaf child B yields A's open
                // tag, then B's open and close tags, then this tag closing A.
                sr.WriteLine("</layer>");
            }


            private string GetRSSText(TreeNode node)
            {
                string strTreeNode;
                // SecurityElement.Escape replaces characters such as <, & and quotes, so node text
                // can't break the attribute.
                strTreeNode = "<layer text=\"" + SecurityElement.Escape(node.Text) + "\" isFile=\"true\">";
                return strTreeNode;
            }
            private string GetDirectoryText(TreeNode node)
            {
                string strTreeNode;
                strTreeNode = "<layer text=\"" + SecurityElement.Escape(node.Text) + "\" isFile=\"false\" >";
                return strTreeNode;
            }
        }
    }
}
