using System;
using System.Collections.Generic;
using System.Text;
using System.Security.Cryptography;
using System.Xml;
using System.IO;

namespace Galdevia.IPO.ConfigBaseServices.Tools
{
    /// <summary>
    ///     <para>Collection of static methods used to address common XML processing requests.</para>
    /// </summary>

    public class XmlHelper
    {
        private XmlHelper()
        {
        }

        /// <summary>
        ///     <para>Create an <see cref="XmlDocument"/> from path to file.</para>
        /// </summary>
        /// <param name="filepath">
        ///     <para>Fully qualified path and file name to be loaded into document.</para> 
        /// </param>
        /// <returns>
        ///     <para>The <see cref="XmlDocument"/> loaded from the specified filepath.</para>
        /// </returns>
        public static XmlDocument LoadXmlDocument(string filepath)
        {
            // Clearing the resolver stops the document from fetching external DTDs or entities
            // while it loads, so loading never reaches out to other files or the network.
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            // The whole file is read into a string first and the reader is disposed before
            // parsing. A missing file throws from the StreamReader constructor and is not caught
            // here.
            using (StreamReader sr = new StreamReader(filepath))
            {
                doc.LoadXml(sr.ReadToEnd());
            }

            return doc;
        }

        /// <summary>
        /// Serializes the document through a StringWriter. The declaration that Save writes comes
        /// from the writer's encoding, not from the one in the source file.
        /// </summary>
        public static string DocumentToString(XmlDocument xmlDoc)
        {
            StringBuilder sb = new StringBuilder("");
            StringWriter sw = new StringWriter(sb);
            xmlDoc.Save(sw);
            return sw.ToString();
        }

        /// <summary>
        ///     <para>Extract an <see cref="XmlNode"/> value in its child <see cref="XmlNode"/> elements.</para>
        /// </summary>
        /// <param name="node">
        ///     <para>Node from which to extract <see cref="XmlNode"/> value.</para> 
        /// </param>
        /// <param name="itemName">
        ///     <para>Name of child <see cref="XmlNode"/> element for which to obtain value.</para> 
        /// </param>
        /// <param name="value">
        ///     <para>Value contained in the matching <see cref="XmlNode"/>.</para> 
        /// </param>
        /// <returns>
        ///     <para>true, if a matching <see cref="XmlNode"/> was found; otherwise false.</para>
        /// </returns>
        public static bool GetItemValue(
            XmlNode node,
            string itemName,
            ref string value)
        {
            bool wasFound = false;
            // The indexer matches only a direct child element with exactly this name. Deeper
            // descendants and attributes are not searched, and the first match wins when names
            // repeat.
            if ((node != null) && (node[itemName] != null))
            {
                // The value parameter is assigned only on a match. On a miss the caller's value
                // stays as it was, so callers must use the return value rather than the string.
                value = node[itemName].InnerText;
                wasFound = true;
            }
            return wasFound;
        }

        /// <summary>
        ///     <para>Extract an <see cref="XmlAttribute"/> value for a specific <see cref="XmlNode"/> element.</para>
        /// </summary>
        /// <param name="node">
        ///     <para>The <see cref="XmlNode"/> element from which to extract the attribute value.</para> 
        /// </param>
        /// <param name="query">
        ///     <para>The name of the <see cref="XmlAttribute"/> to extract.</para> 
        /// </param>
        /// <returns>
        ///     <para>The <see cref="String"/> value of the node's attribute.</para>
        ///     <para>If the target <see cref="XmlAttribute"/> is not found , return value will be empty string.</para>
        /// </returns>
        public static string GetXmlAttributeValue(XmlNode node, string query)
        {
            // An empty name returns "" without a lookup. A null query is not equal to "", so it
            // still reaches the attribute indexer.
            if ((node != null) && (query != ""))
            {
                // Attributes is null for node types that carry no attributes, such as text nodes.
                // In that case this line throws instead of returning "".
                XmlAttribute att = node.Attributes[query];
                if (att != null)
                {
                    return att.Value;
                }
            }
            // Callers cannot tell a missing attribute from one that exists with an empty value,
            // because both return "".
            return "";
        }

        /// <summary>
        ///     <para>
        ///         Extract value from the first matching child <see cref="XmlElement"/> within a parent
        ///         <see cref="XmlNode"/> element for specific query.</para>
        /// </summary>
        /// <param name="node">
        ///     <para>Parent <see cref="XmlNode"/> containing child <see cref="XmlElement"/>.</para> 
        /// </param>
        /// <param name="query">
        ///     <para>XmlString representing valid Xpath query to target child element.</para> 
        ///     <para> </para> 
        ///     <para>
        ///         Refer to the .NET Framework documentation for complete information about XPath 
        ///         expressions and support.</para>
        /// </param>
        /// <returns>
        ///     <para>First matched element value result.</para>
        /// </returns>
        public static string GetXmlElementValue(XmlNode node, string query)
        {
            // The query is evaluated as XPath relative to node, and a malformed expression throws.
            // InnerText joins the text of all descendants of the match, not just its direct text.
            if ((node != null) && (query != ""))
            {
                XmlNode tmpNode = node.SelectSingleNode(query);
                if (tmpNode != null)
                {
                    return tmpNode.InnerText;
                }
            }
            return "";
        }

        /// <summary>
        ///     <para>Return collection of child nodes nested with parent node.</para>
        /// </summary>
        /// <param name="node">
        ///     <para>Name of parent element.</para> 
        /// </param>
        /// <param name="query">
        ///     <para>Valid Name of child element.</para> 
        ///     <para>or, valid Xpath query for child element collection.</para> 
        ///     <para> </para> 
        ///     <para>
        ///         Refer to the .NET Framework documentation for complete information about XPath 
        ///         expressions and support.</para>
        /// </param>
        /// <returns>
        ///     <para>List of child <see cref="XmlNode"/>s.</para>
        /// </returns>
        public static XmlNodeList SelectXmlChildNodes(XmlNode node, string query)
        {
            XmlNodeList tmpNodeList = null;
            // A null node or an empty query returns null, not an empty list, so callers must check
            // for null before iterating.
            if ((node != null) && (query != ""))
            {
                tmpNodeList = node.SelectNodes(query);
            }
            return tmpNodeList;
        }

    }
}
