/*
 * Reads and edits single values in an XML file addressed by XPath, and builds or checks DataTables
 * from a list of schema columns. A constructor fixes the file path and creates an empty file if
 * none exists. Read, Insert, Update and Delete each load the whole file, act on the first node the
 * XPath matches, and save it again, so no document is held between calls. These four swallow every
 * exception: a bad path, missing node or malformed file leaves the file as it was, and Read
 * returns an empty string. The static DelXmlFile methods take their error text from a field that
 * instances fill in.
 */
using System;
using System.Xml;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using BRITETO.Printer.PrinterConfigure;

namespace BRITETO.EntLib.Data
{
    public class XmlHelper
    {
        private string strXmlFilePath;
        /// <summary>
        /// Static and empty until the first constructor runs, so a DelXmlFile failure before any
        /// instance exists throws with an empty message.
        /// </summary>
        private static string strDelXmlFileErr = "";

        public XmlHelper(int index)
        {
            MessageFromResourcesMine();
            // Any index other than 0 or 1 leaves the path null; File.Create then throws, and the
            // catch keeps it null.
            if (index == 0)
            {
                strXmlFilePath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "Config\\FSC.xml";
            }
            else if (index == 1)
            {
                strXmlFilePath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "Config\\Language.xml";
            }

            try
            {
                // A newly created file is zero bytes with no root element, so XmlDocument.Load
                // fails on it and every later call does nothing until the file holds a root
                // element.
                if (!System.IO.File.Exists(strXmlFilePath))
                {
                    System.IO.FileStream fs = System.IO.File.Create(strXmlFilePath);
                    fs.Close();
                }              
            }
            catch
            {
                // A null path makes every later Load throw, so the instance quietly reads empty
                // strings and writes nothing.
                strXmlFilePath = null;
            }
        }

        public XmlHelper(String Path)
        {
            MessageFromResourcesMine();
            strXmlFilePath = Path;

            try
            {
                if (!System.IO.File.Exists(strXmlFilePath))
                {
                    System.IO.FileStream fs = System.IO.File.Create(strXmlFilePath);
                    fs.Close();
                }
            }
            catch
            {
                strXmlFilePath = null;
            }
        }

        public static void DelXmlFile()
        {
            String spath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "Config\\FSC.xml";
            try
            {
                if (System.IO.File.Exists(spath))
                {
                    System.IO.File.Delete(spath);
                }
            }
            catch
            {
                // The original exception is discarded; callers only see the resource message.
                throw new Exception(strDelXmlFileErr);
            }
        }

        public static void DelXmlFile(string spath)
        {
            try
            {
                if (System.IO.File.Exists(spath))
                {
                    System.IO.File.Delete(spath);
                }
            }
            catch
            {
                throw new Exception(strDelXmlFileErr);
            }
        }

        #region 自定义函数

        private void MessageFromResourcesMine()
        {
            strDelXmlFileErr = ResourceMine.DelXmlFileErr;
        }

        public string Read(string node, string attribute)
        {
            String strValue = "";

            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(strXmlFilePath);
                XmlNode xNode = doc.SelectSingleNode(node);
                // An empty attribute name reads the node's text; a missing node or attribute
                // throws here and the method returns "".
                strValue = attribute.Equals("") ? xNode.InnerText : xNode.Attributes[attribute].Value;
            }
            catch { }
            return strValue;
        }

        public void Insert(string node, string element, string attribute, string value)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(strXmlFilePath);
                XmlNode xNode = doc.SelectSingleNode(node);

                // With both element and attribute empty nothing changes, yet the file is still
                // saved.
                if (element.Equals(""))
                {
                    if (!attribute.Equals(""))
                    {
                        XmlElement xElement = (XmlElement)xNode;
                        xElement.SetAttribute(attribute, value);
                    }
                }
                else
                {
                    // For example node "/root/a", element "b", attribute "" and value "x" append
                    // <b>x</b> as the last child of the first a under root.
                    XmlElement xChild = doc.CreateElement(element);
                    if (attribute.Equals(""))
                    {
                        xChild.InnerText = value;
                    }
                    else
                    {
                        xChild.SetAttribute(attribute, value);
                    }
                    xNode.AppendChild(xChild);
                }
                doc.Save(strXmlFilePath);
            }
            catch
            {
            }
        }

        public void Update(string node, string attribute, string value)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(strXmlFilePath);
                XmlNode xNode = doc.SelectSingleNode(node);
                // Throws if the XPath selects a non-element node such as an attribute, and the
                // catch leaves the file untouched.
                XmlElement xElement = (XmlElement)xNode;
                if (attribute.Equals(""))
                {
                    // Setting InnerText replaces any child elements of the node with a single text
                    // node.
                    xElement.InnerText = value;
                }
                else
                {
                    xElement.SetAttribute(attribute, value);
                }
                doc.Save(strXmlFilePath);
            }
            catch
            {
            }
        }

        public void Delete(string node, string attribute)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(strXmlFilePath);
                XmlNode xNode = doc.SelectSingleNode(node);
                XmlElement xElement = (XmlElement)xNode;

                // An empty attribute name removes the whole matched node with its children rather
                // than an attribute.
                if (attribute.Equals(""))
                {
                    xNode.ParentNode.RemoveChild(xNode);
                }
                else
                {
                    xElement.RemoveAttribute(attribute);
                }
                doc.Save(strXmlFilePath);
            }
            catch
            {
            }
        }

        public static void CreateDataTableWithStringType(out DataTable dt, IEnumerable<DataSchemaColumn> DataSchemaColumns)
        {
            dt = new DataTable();
            foreach (DataSchemaColumn schemaColumn in DataSchemaColumns)
            {
                // A DataColumn built from only a name is of type string; an empty schema gives a
                // table with no columns.
                dt.Columns.Add(new DataColumn(schemaColumn.Name));
            }
        }

        public static bool VerifyDataTableWithStringType(DataTable dtPorts, IEnumerable<DataSchemaColumn> DataSchemaColumns)
        {
            // Checks names only: extra columns in the table are allowed, column types are not
            // compared, and an empty schema returns true.
            foreach (DataSchemaColumn schemaColumn in DataSchemaColumns)
            {
                if (!dtPorts.Columns.Contains(schemaColumn.Name))
                {
                    return false;
                }
            }
            return true;
        }

        #endregion
    }
}
