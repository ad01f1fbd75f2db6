/*
 * Builds a JDF document from an order XML and a JDF template. For each part of the order, GetJDF
 * takes every control with a non-empty value and collects the JDF command nodes that the control
 * selects. It turns each command's select path into elements and attributes inside a fragment for
 * that part, adds link and pool entries, and then appends the fragment to the template's root.
 * After all parts, one output Component and its ComponentLink go into the template's pools, and
 * the document's XML is returned. GetNodeNames and GetNodeName split each slash path into steps
 * and strip any predicates.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Zalrivex.Skyline.Jdf.Controls;

namespace Zalrivex.Skyline.Jdf
{
    public class Manager
    {
        public static string GetNodeName(string nodeItem)
        {
            if (nodeItem.Length == 0)
            {
                return String.Empty;
            }
            else if (nodeItem == ".")
            {
                return String.Empty;
            }
            else if (nodeItem == "/")
            {
                return String.Empty;
            }
            else if (nodeItem == "~")
            {
                return String.Empty;
            }
            else if (nodeItem.Contains("["))
            {
                int indexOf = nodeItem.IndexOf("[");
                return nodeItem.Substring(0, indexOf);
            }
            return nodeItem;
        }



        /// <summary>
        /// Depth-first, case-insensitive search that returns the first node with the given name.
        /// Each node is checked before its descendants, and the search moves to the next sibling
        /// only when that subtree has no match. A null list returns null.
        /// </summary>
        public static XmlNode FindNode(XmlNodeList nodes, string nodeName)
        {
            if (nodes == null)
            {
                return null;
            }

            XmlNode ret = null;
            foreach (XmlNode node in nodes)
            {
                if (node.Name.ToLower() == nodeName.ToLower())
                {
                    return node;
                }
                else if (node.ChildNodes.Count > 0)
                {
                    ret = FindNode(node.ChildNodes, nodeName);
                }

                if (ret != null)
                {
                    return ret;
                }

            }
            return null;

        }


        public static string[] GetNodeNames(string xPath)
        {
            string[] results = xPath.Split('/');
            int iCount = 0;
            foreach (string result in results)
            {
                if (GetNodeName(result) != String.Empty)
                {
                    iCount++;
                }
            }

            string[] results1 = new string[iCount];
            iCount = 0;
            foreach (string s in results)
            {
                if (GetNodeName(s) != String.Empty)
                {
                    results1[iCount] = s;
                    iCount++;
                }

            }
            return results1;
        }

        /// <summary>
        /// Both strings must be well-formed XML or LoadXml throws. The template is expected to
        /// contain /JDF/ResourceLinkPool and /JDF/ResourcePool, because the per-control entries and
        /// the final output component are appended to them.
        /// </summary>
        public static string GetJDF(string orderXml, string jdfTemplate)
        {

            XmlDocument orderDoc = new XmlDocument();
            XmlDocument jdfDoc = new XmlDocument();
            orderDoc.LoadXml(orderXml);
            jdfDoc.LoadXml(jdfTemplate);

            XmlNodeList parts = orderDoc.SelectNodes("//part");

            XmlNode linkPool = jdfDoc.SelectSingleNode("/JDF/ResourceLinkPool");

            XmlNode resourcePool = jdfDoc.SelectSingleNode("/JDF/ResourcePool");
            foreach (XmlNode part in parts)
            {
                // One fragment per part collects the elements built from all of that part's
                // controls. FindNode searches this fragment, so a later command reuses an element
                // that an earlier command created.
                XmlDocumentFragment jdfNodeFragment = jdfDoc.CreateDocumentFragment();

                // Controls with empty values are skipped as they would break the JDF
                var controls = part.SelectNodes(".//control[@value!='']");

                foreach (XmlNode control in controls)
                {
                    XmlNode[] jdfs = GetJdfNodes(control);

                    ProcessJdfNodes(jdfDoc, jdfs, jdfNodeFragment);
                    // AddResourceLinkPool runs only while the search finds no output
                    // ComponentLink. Once one is found, later controls do not add another.
                    if (jdfNodeFragment.SelectSingleNode("//ComponentLink[@Usage='Output']") == null)
                    {
                        AddResourceLinkPool(jdfNodeFragment);
                    }
                    // These run once per control rather than once per part, so a part with several
                    // controls can add one entry per control.
                    AddPartToResourceLinkPool(linkPool, jdfNodeFragment);
                    AddPartToResourcePool(resourcePool, jdfNodeFragment);
                }
                // Appending a fragment moves its children under the template's root element and
                // leaves the fragment empty.
                jdfDoc.DocumentElement.AppendChild(jdfNodeFragment);
            }
            // Add the output component to the resource pool and the resource link pool
            AddOuputResourcePoolComponent(resourcePool);
            AddOuputResourceLinkPoolComponent(linkPool);
            return jdfDoc.InnerXml;
        }

        private static XmlNode[] NodeListToArray(XmlNodeList list)
        {
            XmlNode[] arr = new XmlNode[list.Count];
            for (int i = 0; i < list.Count; i++)
            {
                arr[i] = list[i];
            }
            return arr;
        }

        /// <summary>
        /// Concatenates the two lists, list1 first. Example: 2 and 3 nodes give an array of 5, with
        /// list2's nodes at indexes 2 to 4. A node present in both lists appears twice.
        /// </summary>
        private static XmlNode[] CombineNodeListArray(XmlNodeList list1, XmlNodeList list2)
        {
            XmlNode[] arr = new XmlNode[list1.Count + list2.Count];
            for (int i = 0; i < list1.Count; i++)
            {
                arr[i] = list1[i];
            }
            for (int i = list1.Count; i < list1.Count + list2.Count; i++)
            {
                arr[i] = list2[i - list1.Count];
            }
            return arr;
        }

        /// <summary>
        /// Picks the JDF nodes for a control by its type. A dropdown takes the JDF nodes under the
        /// first option with selected='True', matched with exactly that casing. A checklist takes
        /// those under the first option whose value equals the control's value. Any other type
        /// takes every JDF descendant, after writing the cleaned control value into them. When no
        /// option matches, [0] yields null and the following SelectNodes call throws. A control
        /// without a type attribute makes GetAttributeValue throw.
        /// </summary>
        private static XmlNode[] GetJdfNodes(XmlNode control)
        {

            XmlNodeList jdfchoiceControl;
            var ctrlType = Control.TypeFromString(XmlHelper.GetAttributeValue(control, "type"));
            switch (ctrlType)
            {
                case ControlType.jdf_dropdown:
                    jdfchoiceControl = control.SelectNodes(".//option[@selected='True']")[0].SelectNodes(".//JDF");
                    break;
                case ControlType.jdf_checklist:
                    jdfchoiceControl = control.SelectNodes(".//option[@value='" + XmlHelper.GetAttributeValue(control, "value") + "']")[0].SelectNodes(".//JDF");
                    break;
                default:
                    // Clean the value of characters that would break the JDF
                    string conVal = XmlHelper.GetAttributeValue(control, "value");
                    conVal = CleanInvalidXmlChars(conVal);
                    jdfchoiceControl = control.SelectNodes(".//JDF");
                    // The replacement works on the serialized InnerXml text, so it matches only
                    // the exact text value="". Assigning InnerXml re-parses the children, which is
                    // why the value has to be free of markup characters first.
                    foreach (XmlNode n in jdfchoiceControl)
                    {
                        // The value is wrapped in quotes to keep the xml valid
                        n.InnerXml = n.InnerXml.Replace("value=\"\"", "value=\"" + conVal + "\"");
                    }
                    break;
            }

            // The control's direct JDF children are added after the type-specific nodes. In the
            // default case they are also among the .//JDF descendants, so they appear twice in the
            // result.
            XmlNodeList jdfcontrolNodeList = control.SelectNodes("JDF");
            return CombineNodeListArray(jdfchoiceControl, jdfcontrolNodeList);
        }

        /// <summary>
        /// Found that if the text contains invalid xml chars then the jdf output will break so this method strips them out
        /// </summary>
        private static string CleanInvalidXmlChars(string text)
        {
            // The result is inserted into InnerXml and parsed, so & is escaped rather than
            // replaced. For example, A&B "x" becomes A&amp;B -x-.
            text = text.Replace("&", "&amp;");
            // Angle brackets and both kinds of quote become hyphens, not entities, so none of them
            // reaches the output.
            text = text.Replace("<", "-");
            text = text.Replace(">", "-");
            text = text.Replace("\"", "-");
            text = text.Replace("'", "-");
            return text;
        }
        private static void ProcessJdfNodes(XmlDocument jdfXml, IEnumerable<XmlNode> jdfs, XmlNode jdfNodeFragment)
        {

            foreach (XmlNode node in jdfs)
            {
                foreach (XmlNode cmdNode in node.ChildNodes)
                {

                    string xpath = cmdNode.Attributes["select"].Value;
                    // Remove the leading JDF tag from the xpath
                    if (xpath.StartsWith("/JDF"))
                    {
                        // Removes the first four characters, so /JDF/ResourcePool/Media becomes
                        // /ResourcePool/Media.
                        xpath = xpath.Remove(0, 4);
                    }
                    string attrValue = cmdNode.Attributes["value"].Value;

                    // Example: /ResourcePool/Media[@Class='Quantity']/@Dimension gives the steps
                    // ResourcePool, Media[@Class='Quantity'], @Dimension. The first step's element
                    // is found or created, Media is placed under it with Class="Quantity", and
                    // Dimension is set on Media.
                    string[] result = GetNodeNames(xpath);

                    for (int i = 0; i < result.Length; i++)
                    {
                        XmlNode node2;
                        string nodeName = GetNodeName(result[i]);
                        if (i == 0)
                        {
                            node2 = FindNode(jdfNodeFragment.ChildNodes, nodeName);
                            if (node2 == null)
                            {
                                node2 = jdfXml.CreateNode(XmlNodeType.Element, nodeName, "");
                                if (result[i].Contains("["))
                                {
                                    // Takes the text between the first '[' and the next ']', for
                                    // example @Class='Quantity'. Substring(1, ...) skips the
                                    // leading @ to give the name Class, and StripQuotes turns
                                    // 'Quantity' into Quantity. A predicate without '=' after its
                                    // first character is ignored.
                                    string sData = result[i].Substring(result[i].IndexOf('[') + 1);
                                    sData = sData.Substring(0, sData.IndexOf("]"));
                                    int iPoint = sData.IndexOf("=");
                                    if (iPoint > 0)
                                    {
                                        string attrName = sData.Substring(1, iPoint - 1);
                                        string attrVal = sData.Substring(iPoint + 1);
                                        attrVal = StripQuotes(attrVal);
                                        XmlAttribute attr = jdfXml.CreateAttribute(attrName);
                                        attr.Value = attrVal;
                                        node2.Attributes.Append(attr);
                                    }
                                }
                                jdfNodeFragment.AppendChild(node2);
                            }
                        }
                        else if (!nodeName.StartsWith("@"))
                        {
                            // FindNode searches the whole fragment, so a step name already used
                            // anywhere in the fragment is reused instead of being created under
                            // the previous step.
                            XmlNode node3 = FindNode(jdfNodeFragment.ChildNodes, nodeName);
                            if (node3 == null)
                            {
                                // The parent is looked up again by the previous step's bare name,
                                // so it is the first element with that name anywhere in the
                                // fragment.
                                string sPName = GetNodeName(result[i - 1]);
                                node2 = FindNode(jdfNodeFragment.ChildNodes, sPName);
                                node3 = jdfXml.CreateNode(XmlNodeType.Element, nodeName, "");
                                node2.AppendChild(node3);
                            }
                            // Unlike the first step, this predicate attribute is appended even
                            // when node3 already existed. Append replaces any attribute with the
                            // same name.
                            if (result[i].Contains("["))
                            {
                                string sData = result[i].Substring(result[i].IndexOf('[') + 1);
                                sData = sData.Substring(0, sData.IndexOf("]"));
                                int iPoint = sData.IndexOf("=");
                                if (iPoint > 0)
                                {
                                    string attrName = sData.Substring(1, iPoint - 1);
                                    string attrVal = sData.Substring(iPoint + 1);
                                    attrVal = StripQuotes(attrVal);
                                    XmlAttribute attr = jdfXml.CreateAttribute(attrName);
                                    attr.Value = attrVal;
                                    node3.Attributes.Append(attr);
                                }
                            }
                        }
                        else
                        {
                            // The attribute goes on the first element named like the previous
                            // step. If that element already has the attribute, Append replaces it,
                            // so the last command for the same path decides the value.
                            XmlAttribute attr = jdfXml.CreateAttribute(nodeName.Substring(1));
                            attr.Value = "";
                            string sPName = GetNodeName(result[i - 1]);
                            node2 = FindNode(jdfNodeFragment.ChildNodes, sPName);
                            attr.Value = attrValue;
                            node2.Attributes.Append(attr);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes every single quote, so 'A4' becomes A4. Double quotes are left in place.
        /// </summary>
        private static string StripQuotes(string attribval)
        {
            return attribval.Replace("'", "");
        }

        /// <summary>
        /// Adds the output component to the resource pool
        /// </summary>
        private static void AddOuputResourcePoolComponent(XmlNode pool)
        {
            // Adds a Component with ID OutputComponent, Class Quantity, Status Unavailable and
            // ComponentType FinalProduct. The ComponentLink added by
            // AddOuputResourceLinkPoolComponent refers to it through rRef, so the two values must
            // stay equal.
            XmlNode node1 = pool.OwnerDocument.CreateElement("Component");
            XmlAttribute attr = pool.OwnerDocument.CreateAttribute("ID");
            attr.Value = "OutputComponent";
            node1.Attributes.Append(attr);
            attr = pool.OwnerDocument.CreateAttribute("Class");
            attr.Value = "Quantity";
            node1.Attributes.Append(attr);
            attr = pool.OwnerDocument.CreateAttribute("Status");
            attr.Value = "Unavailable";
            node1.Attributes.Append(attr);
            attr = pool.OwnerDocument.CreateAttribute("ComponentType");
            attr.Value = "FinalProduct";
            node1.Attributes.Append(attr);
            pool.AppendChild(node1);
        }

        private static void AddOuputResourceLinkPoolComponent(XmlNode pool)
        {
            // GetJDF calls this once, after all parts, so this output link follows every
            // per-control link in the pool.
            XmlNode node1 = pool.OwnerDocument.CreateElement("ComponentLink");
            XmlAttribute attr = pool.OwnerDocument.CreateAttribute("rRef");
            attr.Value = "OutputComponent";
            node1.Attributes.Append(attr);
            attr = pool.OwnerDocument.CreateAttribute("Usage");
            attr.Value = "Output";
            node1.Attributes.Append(attr);
            attr = pool.OwnerDocument.CreateAttribute("Amount");
            attr.Value = ""; // Quantity Placeholder
            node1.Attributes.Append(attr);
            pool.AppendChild(node1);
        }


        /// <summary>
        /// The following adds input links and pools.
        /// </summary>
        private static void AddPartToResourceLinkPool(XmlNode linkPool, XmlNode jdfNodeFragment)
        {
            // Appends an Input ComponentLink with an empty rRef to linkPool. It does so only when
            // the search finds both a JDF element and an output ComponentLink.
            if (jdfNodeFragment.SelectSingleNode("//JDF") != null)
            {
                if (jdfNodeFragment.SelectSingleNode("//ComponentLink[@Usage='Output']") != null)
                {
                    XmlAttribute attr;
                    XmlNode node = jdfNodeFragment.OwnerDocument.CreateElement("ComponentLink");
                    attr = jdfNodeFragment.OwnerDocument.CreateAttribute("rRef");
                    node.Attributes.Append(attr);
                    attr = jdfNodeFragment.OwnerDocument.CreateAttribute("Usage");
                    attr.Value = "Input";
                    node.Attributes.Append(attr);
                    linkPool.AppendChild(node);
                }
            }
        }

        /// <summary>
        /// Checks the same two conditions as AddPartToResourceLinkPool, in the other order. It then
        /// adds a Quantity Component with an empty ID to the node passed in, which GetJDF supplies
        /// as the resource pool.
        /// </summary>
        private static void AddPartToResourcePool(XmlNode linkPool, XmlNode jdfNodeFragment)
        {
            if (jdfNodeFragment.SelectSingleNode("//ComponentLink[@Usage='Output']") != null)
            {
                if (jdfNodeFragment.SelectSingleNode("//JDF") != null)
                {
                    XmlAttribute attr;
                    XmlNode node = jdfNodeFragment.OwnerDocument.CreateElement("Component");
                    attr = jdfNodeFragment.OwnerDocument.CreateAttribute("ID");
                    node.Attributes.Append(attr);
                    attr = jdfNodeFragment.OwnerDocument.CreateAttribute("Class");
                    attr.Value = "Quantity";
                    node.Attributes.Append(attr);
                    linkPool.AppendChild(node);
                }
            }
        }

        /// <summary>
        /// Appends a new ResourceLinkPool to the first JDF element found. For each ResourcePool
        /// child whose name contains 'intent' in any case, it adds a &lt;name&gt;Link with Usage
        /// Input and an empty rRef, so LayoutIntent gives LayoutIntentLink. An output ComponentLink
        /// with an empty rRef follows them. Nothing is added when no JDF element is found.
        /// </summary>
        private static void AddResourceLinkPool(XmlNode jdfNodeFragment)
        {
            XmlDocument doc = jdfNodeFragment.OwnerDocument;
            XmlNode node = jdfNodeFragment.SelectSingleNode("//JDF");
            if (node != null)
            {
                XmlNode lPool = doc.CreateNode(XmlNodeType.Element, "ResourceLinkPool", "");
                foreach (XmlNode rpPool in jdfNodeFragment.SelectNodes("//ResourcePool/*"))
                {
                    if (rpPool.Name.ToLower().Contains("intent"))
                    {
                        XmlNode lPool2 = doc.CreateNode(XmlNodeType.Element, String.Format("{0}Link", rpPool.Name), "");
                        XmlAttribute attr = doc.CreateAttribute("Usage");
                        attr.Value = "Input";
                        lPool2.Attributes.Append(attr);
                        attr = doc.CreateAttribute("rRef");
                        lPool2.Attributes.Append(attr);
                        lPool.AppendChild(lPool2);
                    }
                }
                XmlNode lPool3 = doc.CreateNode(XmlNodeType.Element, "ComponentLink", "");
                XmlAttribute attr2 = doc.CreateAttribute("Usage");
                attr2.Value = "Output";
                lPool3.Attributes.Append(attr2);
                attr2 = doc.CreateAttribute("rRef");
                lPool3.Attributes.Append(attr2);
                lPool.AppendChild(lPool3);
                node.AppendChild(lPool);
            }
        }
    }
}
