/*
 * Turns a UserSettings XML document into UserSettings, ToolbarDescription and QueryDescription
 * objects by walking an XmlReader by hand. BExUserSettingsSerializer plugs the reader class into
 * XmlSerializer, so Deserialize goes to Read7_UserSettings, which checks the root and hands it to
 * Read1_UserSettings. That method calls Read2_ToolbarDescription and Read4_QueryDescription for
 * each list item, and Read4_QueryDescription maps QueryType text through Read5_QueryType. Every
 * name check compares string references against atoms that InitIDs adds to the reader's name
 * table, so InitIDs must run on the same reader before any Read method. Each object reader creates
 * its instance, discards attributes, then loops over child elements until the end tag.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using com.sap.bi.et.analyzer.api;
namespace BExLocalFormularParser {
    /// <summary>
    /// Builds on the XmlSerializationReader base, whose Reader, ReadNull, GetXsiType, UnknownNode
    /// and array helpers every method here relies on; the atom fields below hold no values until
    /// InitIDs has run.
    /// </summary>
    public class XmlSerializationReader1 : XmlSerializationReader {
        /// <summary>
        /// Each idN field holds the string instance returned by the reader's NameTable.Add in
        /// InitIDs; until that runs they are null and every reference comparison below fails.
        /// </summary>
        string id16_Visibility;
        string id12_DisplaySystemNameInLocalHistory;
        string id3_TraceActive;
        string id4_MaximumHistoryEntries;
        string id15_Rows;
        /// <summary>
        /// This field and id19_ArrayOfToolbarDescription are matched only against xsi:type values
        /// in Read3_Object, never against element names.
        /// </summary>
        string id21_ArrayOfQueryDescription;
        string id19_ArrayOfToolbarDescription;
        string id10_LaunchLegacyVersion;
        string id27_GenUniId;
        string id26_WorkbookId;
        string id6_ToolbarDescription;
        /// <summary>
        /// Compared against every NamespaceURI and xsi:type namespace, so only unqualified elements
        /// match; a child in a declared namespace falls through to UnknownNode.
        /// </summary>
        string id2_EmptyNamespace;
        string id25_ViewName;
        string id1_UserSettings;
        string id24_Text;
        string id22_CompId;
        string id18_Position;
        string id23_InfoCube;
        string id28_SystemID;
        string id9_DisplayMessagesAutomatically;
        string id20_QueryType;
        string id13_Left;
        /// <summary>
        /// With a capital B this names the UserSettings property element that wraps the list, while
        /// id6_ToolbarDescription names each item and the type; XML names are case-sensitive, so
        /// the two are distinct atoms.
        /// </summary>
        string id5_ToolBarDescription;
        /// <summary>
        /// Used as the wrapper element under UserSettings, as the name of each item inside that
        /// wrapper, and as the xsi:type name accepted by Read4_QueryDescription.
        /// </summary>
        string id7_QueryDescription;
        string id8_LogOnWithGuiAttached;
        string id11_CollectStatisticInformation;
        string id17_ToolbarName;
        string id14_Top;
        
        /// <summary>
        /// Builds a UserSettings from the current element. With checkType true, an xsi:type
        /// attribute is allowed only if it names UserSettings; a missing one is accepted. Scalar
        /// children may come in any order and each is taken once, with a repeat handed to
        /// UnknownNode. The two list children are read on every occurrence.
        /// </summary>
        private com.sap.bi.et.analyzer.api.UserSettings Read1_UserSettings(bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
            if (checkType) {
                // No xsi:type means the element is taken as the declared type; nothing is checked.
                if (xsiType == null) {}
                else {
                    // Name and namespace are compared by reference, which matches only because the
                    // reader returns strings from the same name table that InitIDs filled.
                    if (((object) xsiType.Name != (object)id1_UserSettings) || ((object) xsiType.Namespace != (object)id2_EmptyNamespace)) throw CreateUnknownTypeException(xsiType);
                }
            }
            com.sap.bi.et.analyzer.api.UserSettings o = default(com.sap.bi.et.analyzer.api.UserSettings);
            // Activator creation needs a public parameterless constructor; its absence or a
            // security denial is turned into the serializer's own exception types below.
            try { o = (com.sap.bi.et.analyzer.api.UserSettings)System.Activator.CreateInstance(typeof(com.sap.bi.et.analyzer.api.UserSettings));
            }
            catch (System.MissingMethodException) {
                throw CreateInaccessibleConstructorException("UserSettings");
            }
            catch (System.Security.SecurityException) {
                throw CreateCtorHasSecurityException("UserSettings");
            }
            // One flag per property slot. Slots 2 and 3 belong to the two lists, which never set
            // them, so only the seven scalar properties are guarded against repeats.
            bool[] paramsRead = new bool[9];
            // Attributes carry no data for this type: every one that is not an xmlns declaration
            // is passed to UnknownNode rather than stored.
            while (Reader.MoveToNextAttribute()) {
                if (!IsXmlnsAttribute(Reader.Name)) {
                    UnknownNode(o);
                }
            }
            // Returns the reader from the last attribute to the element node, so IsEmptyElement
            // and ReadStartElement see the element itself.
            Reader.MoveToElement();
            // A self-closing UserSettings element yields an instance holding only its constructor
            // defaults; Skip moves past it.
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            // Each pass must consume at least one node or the loop would not advance: matched
            // scalars through ReadElementString, lists through their inner loop, everything else
            // through UnknownNode. MoveToContent then steps over whitespace and comments so the
            // EndElement test sees the next real node.
            while (Reader.NodeType != System.Xml.XmlNodeType.EndElement) {
                if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                    if (((object) Reader.LocalName == (object)id3_TraceActive) && ((object) Reader.NamespaceURI == (object)id2_EmptyNamespace) && (!paramsRead[0])) {
                        {
                            // XmlConvert.ToBoolean accepts true, false, 1 or 0 with surrounding
                            // whitespace, so <TraceActive>1</TraceActive> sets true; any other
                            // text throws FormatException. ReadElementString also throws if the
                            // element contains child elements.
                            o.@TraceActive = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                        }
                        paramsRead[0] = true;
                    }
                    else if (((object) Reader.LocalName == (object)id4_MaximumHistoryEntries) && ((object) Reader.NamespaceURI == (object)id2_EmptyNamespace) && (!paramsRead[1])) {
                        {
                            // ToInt32 follows XML integer rules: text such as 50 parses, while 3.5
                            // or a value above Int32.MaxValue throws.
                            o.@MaximumHistoryEntries = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                        }
                        paramsRead[1] = true;
                    }
                    else if (((object) Reader.LocalName == (object)id5_ToolBarDescription) && ((object) Reader.NamespaceURI == (object)id2_EmptyNamespace)) {
                        // ReadNull consumes an element marked xsi:nil="true" and leaves the
                        // property at its constructor value instead of assigning an array. There
                        // is no paramsRead check on this branch, so a later ToolBarDescription
                        // element replaces the array set by an earlier one.
                        if (!ReadNull()) {
                            com.sap.bi.et.analyzer.api.ToolbarDescription[] toolbars = null;
                            int toolbarCount = 0;
                            // An empty wrapper such as <ToolBarDescription/> leaves toolbars null
                            // and toolbarCount at 0, which ShrinkArray below turns into a
                            // zero-length array rather than null.
                            if (Reader.IsEmptyElement) {
                                Reader.Skip();
                            }
                            else {
                                Reader.ReadStartElement();
                                Reader.MoveToContent();
                                while (Reader.NodeType != System.Xml.XmlNodeType.EndElement) {
                                    if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                                        // Only unqualified ToolbarDescription items are collected;
                                        // other child elements and text go to UnknownNode and do
                                        // not appear in the array.
                                        if (((object) Reader.LocalName == (object)id6_ToolbarDescription) && ((object) Reader.NamespaceURI == (object)id2_EmptyNamespace)) {
                                            // EnsureArrayIndex returns an array with room at index
                                            // toolbarCount, growing a copy when it is full, so the
                                            // buffer can be longer than the number of items;
                                            // toolbarCount tracks the real length.
                                            toolbars = (com.sap.bi.et.analyzer.api.ToolbarDescription[])EnsureArrayIndex(toolbars, toolbarCount, typeof(com.sap.bi.et.analyzer.api.ToolbarDescription)); toolbars[toolbarCount++] = Read2_ToolbarDescription(true);
                                        }
                                        else {
                                            UnknownNode(null);
                                        }
                                    }
                                    else {
                                        UnknownNode(null);
                                    }
                                    Reader.MoveToContent();
                                }
                                // Consumes the wrapper's end tag, so the outer loop resumes at the
                                // next sibling of the wrapper.
                                ReadEndElement();
                            }
                            // ShrinkArray trims the buffer to toolbarCount, so three items read
                            // into a larger buffer become a three-element array; the false
                            // argument makes a null buffer come back as an empty array.
                            o.@ToolBarDescription = (com.sap.bi.et.analyzer.api.ToolbarDescription[])ShrinkArray(toolbars, toolbarCount, typeof(com.sap.bi.et.analyzer.api.ToolbarDescription), false);
                        }
                    }
                    else if (((object) Reader.LocalName == (object)id7_QueryDescription) && ((object) Reader.NamespaceURI == (object)id2_EmptyNamespace)) {
                        // Same list pattern as the toolbars, except that the item name equals the
                        // wrapper name: a QueryDescription directly under UserSettings is always
                        // taken as a wrapper, never as a single item.
                        if (!ReadNull()) {
                            com.sap.bi.et.analyzer.api.QueryDescription[] queries = null;
                            int queryCount = 0;
                            if (Reader.IsEmptyElement) {
                                Reader.Skip();
                            }
                            else {
                                Reader.ReadStartElement();
                                Reader.MoveToContent();
                                while (Reader.NodeType != System.Xml.XmlNodeType.EndElement) {
                                    if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                                        // Inside the wrapper the same name means an item, read by
                                        // Read4_QueryDescription with its own xsi:type check.
                                        if (((object) Reader.LocalName == (object)id7_QueryDescription) && ((object) Reader.NamespaceURI == (object)id2_EmptyNamespace)) {
                                            queries = (com.sap.bi.et.analyzer.api.QueryDescription[])EnsureArrayIndex(queries, queryCount, typeof(com.sap.bi.et.analyzer.api.QueryDescription)); queries[queryCount++] = Read4_QueryDescription(true);
                                        }
                                        else {
                                            UnknownNode(null);
                                        }
                                    }
                                    else {
                                        UnknownNode(null);
                                    }
                                    Reader.MoveToContent();
                                }
                                ReadEndElement();
                            }
                            // As with the toolbars, an empty wrapper or one without items yields a
                            // zero-length array, and a repeated wrapper replaces the earlier
                            // array.
                            o.@QueryDescription = (com.sap.bi.et.analyzer.api.QueryDescription[])ShrinkArray(queries, queryCount, typeof(com.sap.bi.et.analyzer.api.QueryDescription), false);
                        }
                    }
                    else if (((object) Reader.LocalName == (object)id8_LogOnWithGuiAttached) && ((object) Reader.NamespaceURI == (object)id2_EmptyNamespace) && (!paramsRead[4])) {
                        {
                            // The remaining booleans use the same ToBoolean parsing and
                            // first-occurrence rule as TraceActive.
                            o.@LogOnWithGuiAttached = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                        }
                        paramsRead[4] = true;
                    }
                    else if (((object) Reader.LocalName == (object)id9_DisplayMessagesAutomatically) && ((object) Reader.NamespaceURI == (object)id2_EmptyNamespace) && (!paramsRead[5])) {
                        {
                            o.@DisplayMessagesAutomatically = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                        }
                        paramsRead[5] = true;
                    }
                    else if (((object) Reader.LocalName == (object)id10_LaunchLegacyVersion) && ((object) Reader.NamespaceURI == (object)id2_EmptyNamespace) && (!paramsRead[6])) {
                        {
                            o.@LaunchLegacyVersion = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                        }
                        paramsRead[6] = true;
                    }
                    else if (((object) Reader.LocalName == (object)id11_CollectStatisticInformation) && ((object) Reader.NamespaceURI == (object)id2_EmptyNamespace) && (!paramsRead[7])) {
                        {
                            o.@CollectStatisticInformation = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                        }
                        paramsRead[7] = true;
                    }
                    else if (((object) Reader.LocalName == (object)id12_DisplaySystemNameInLocalHistory) && ((object) Reader.NamespaceURI == (object)id2_EmptyNamespace) && (!paramsRead[8])) {
                        {
                            o.@DisplaySystemNameInLocalHistory = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                        }
                        paramsRead[8] = true;
                    }
                    else {
                        // Unrecognised elements and repeats of an already-read scalar end up here;
                        // UnknownNode consumes them so parsing continues.
                        UnknownNode(o);
                    }
                }
                else {
                    // Text, CDATA or other non-element content directly inside UserSettings is
                    // reported the same way.
                    UnknownNode(o);
                }
                Reader.MoveToContent();
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Builds one ToolbarDescription from the current element with the same flow as
        /// Read1_UserSettings: an optional xsi:type check, attributes discarded, defaults only for
        /// a self-closing element, then six scalar children, each accepted once. There are no lists
        /// here, so every one of the six paramsRead slots is used.
        /// </summary>
        private com.sap.bi.et.analyzer.api.ToolbarDescription Read2_ToolbarDescription(bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
            if (checkType) {
                if (xsiType == null) {}
                else {
                    if (((object) xsiType.Name != (object)id6_ToolbarDescription) || ((object) xsiType.Namespace != (object)id2_EmptyNamespace)) throw CreateUnknownTypeException(xsiType);
                }
            }
            com.sap.bi.et.analyzer.api.ToolbarDescription o = default(com.sap.bi.et.analyzer.api.ToolbarDescription);
            try { o = (com.sap.bi.et.analyzer.api.ToolbarDescription)System.Activator.CreateInstance(typeof(com.sap.bi.et.analyzer.api.ToolbarDescription));
            }
            catch (System.MissingMethodException) {
                throw CreateInaccessibleConstructorException("ToolbarDescription");
            }
            catch (System.Security.SecurityException) {
                throw CreateCtorHasSecurityException("ToolbarDescription");
            }
            bool[] paramsRead = new bool[6];
            while (Reader.MoveToNextAttribute()) {
                if (!IsXmlnsAttribute(Reader.Name)) {
                    UnknownNode(o);
                }
            }
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            while (Reader.NodeType != System.Xml.XmlNodeType.EndElement) {
                if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                    if (((object) Reader.LocalName == (object)id13_Left) && ((object) Reader.NamespaceURI == (object)id2_EmptyNamespace) && (!paramsRead[0])) {
                        {
                            // Left, Top, Rows and Position parse as Int32 and Visibility as
                            // Boolean; a malformed value throws and the exception leaves
                            // Deserialize, so the whole document read fails, not just this
                            // toolbar.
                            o.@Left = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                        }
                        paramsRead[0] = true;
                    }
                    else if (((object) Reader.LocalName == (object)id14_Top) && ((object) Reader.NamespaceURI == (object)id2_EmptyNamespace) && (!paramsRead[1])) {
                        {
                            o.@Top = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                        }
                        paramsRead[1] = true;
                    }
                    else if (((object) Reader.LocalName == (object)id15_Rows) && ((object) Reader.NamespaceURI == (object)id2_EmptyNamespace) && (!paramsRead[2])) {
                        {
                            o.@Rows = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                        }
                        paramsRead[2] = true;
                    }
                    else if (((object) Reader.LocalName == (object)id16_Visibility) && ((object) Reader.NamespaceURI == (object)id2_EmptyNamespace) && (!paramsRead[3])) {
                        {
                            o.@Visibility = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                        }
                        paramsRead[3] = true;
                    }
                    else if (((object) Reader.LocalName == (object)id17_ToolbarName) && ((object) Reader.NamespaceURI == (object)id2_EmptyNamespace) && (!paramsRead[4])) {
                        {
                            // The text is kept exactly as written; an empty <ToolbarName/> gives
                            // an empty string, not null.
                            o.@ToolbarName = Reader.ReadElementString();
                        }
                        paramsRead[4] = true;
                    }
                    else if (((object) Reader.LocalName == (object)id18_Position) && ((object) Reader.NamespaceURI == (object)id2_EmptyNamespace) && (!paramsRead[5])) {
                        {
                            o.@Position = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                        }
                        paramsRead[5] = true;
                    }
                    else {
                        UnknownNode(o);
                    }
                }
                else {
                    UnknownNode(o);
                }
                Reader.MoveToContent();
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads an element declared as object and chooses the result by its xsi:type. With
        /// isNullable, xsi:nil="true" yields null first. With checkType and no xsi:type, the
        /// content is read as an anyType primitive; a recognised type name dispatches to the
        /// matching reader; any other name goes to ReadTypedPrimitive.
        /// </summary>
        private object Read3_Object(bool isNullable, bool checkType) {
            if (isNullable && ReadNull()) return null;
            System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
            if (checkType) {
                if (xsiType == null) return ReadTypedPrimitive(new System.Xml.XmlQualifiedName("anyType", "http://www.w3.org/2001/XMLSchema"));
                // The called readers get checkType false because xsi:type has just been read and
                // matched here, so it is not checked a second time.
                if (((object) xsiType.Name == (object)id1_UserSettings) && ((object) xsiType.Namespace == (object)id2_EmptyNamespace))
                    return Read1_UserSettings(false);
                else if (((object) xsiType.Name == (object)id7_QueryDescription) && ((object) xsiType.Namespace == (object)id2_EmptyNamespace))
                    return Read4_QueryDescription(false);
                else if (((object) xsiType.Name == (object)id6_ToolbarDescription) && ((object) xsiType.Namespace == (object)id2_EmptyNamespace))
                    return Read2_ToolbarDescription(false);
                else if (((object) xsiType.Name == (object)id19_ArrayOfToolbarDescription) && ((object) xsiType.Namespace == (object)id2_EmptyNamespace)) {
                    com.sap.bi.et.analyzer.api.ToolbarDescription[] o = null;
                    // The array branches repeat the list logic of Read1_UserSettings for a
                    // standalone array element; this ReadNull handles xsi:nil on the array element
                    // even when isNullable was false.
                    if (!ReadNull()) {
                        com.sap.bi.et.analyzer.api.ToolbarDescription[] toolbars = null;
                        int toolbarCount = 0;
                        if (Reader.IsEmptyElement) {
                            Reader.Skip();
                        }
                        else {
                            Reader.ReadStartElement();
                            Reader.MoveToContent();
                            while (Reader.NodeType != System.Xml.XmlNodeType.EndElement) {
                                if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                                    if (((object) Reader.LocalName == (object)id6_ToolbarDescription) && ((object) Reader.NamespaceURI == (object)id2_EmptyNamespace)) {
                                        toolbars = (com.sap.bi.et.analyzer.api.ToolbarDescription[])EnsureArrayIndex(toolbars, toolbarCount, typeof(com.sap.bi.et.analyzer.api.ToolbarDescription)); toolbars[toolbarCount++] = Read2_ToolbarDescription(true);
                                    }
                                    else {
                                        UnknownNode(null);
                                    }
                                }
                                else {
                                    UnknownNode(null);
                                }
                                Reader.MoveToContent();
                            }
                            ReadEndElement();
                        }
                        o = (com.sap.bi.et.analyzer.api.ToolbarDescription[])ShrinkArray(toolbars, toolbarCount, typeof(com.sap.bi.et.analyzer.api.ToolbarDescription), false);
                    }
                    // o stays null only when the element was nil; otherwise it is an array,
                    // possibly empty.
                    return o;
                }
                else if (((object) xsiType.Name == (object)id20_QueryType) && ((object) xsiType.Namespace == (object)id2_EmptyNamespace)) {
                    // A QueryType value is the element's text: ReadString collects it and
                    // Read5_QueryType maps it, so an element with xsi:type QueryType and text View
                    // yields QueryType.View, returned boxed.
                    Reader.ReadStartElement();
                    object o_0 = Read5_QueryType(Reader.ReadString());
                    ReadEndElement();
                    return o_0;
                }
                else if (((object) xsiType.Name == (object)id21_ArrayOfQueryDescription) && ((object) xsiType.Namespace == (object)id2_EmptyNamespace)) {
                    com.sap.bi.et.analyzer.api.QueryDescription[] o_1 = null;
                    if (!ReadNull()) {
                        com.sap.bi.et.analyzer.api.QueryDescription[] queries = null;
                        int queryCount = 0;
                        if (Reader.IsEmptyElement) {
                            Reader.Skip();
                        }
                        else {
                            Reader.ReadStartElement();
                            Reader.MoveToContent();
                            while (Reader.NodeType != System.Xml.XmlNodeType.EndElement) {
                                if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                                    if (((object) Reader.LocalName == (object)id7_QueryDescription) && ((object) Reader.NamespaceURI == (object)id2_EmptyNamespace)) {
                                        queries = (com.sap.bi.et.analyzer.api.QueryDescription[])EnsureArrayIndex(queries, queryCount, typeof(com.sap.bi.et.analyzer.api.QueryDescription)); queries[queryCount++] = Read4_QueryDescription(true);
                                    }
                                    else {
                                        UnknownNode(null);
                                    }
                                }
                                else {
                                    UnknownNode(null);
                                }
                                Reader.MoveToContent();
                            }
                            ReadEndElement();
                        }
                        o_1 = (com.sap.bi.et.analyzer.api.QueryDescription[])ShrinkArray(queries, queryCount, typeof(com.sap.bi.et.analyzer.api.QueryDescription), false);
                    }
                    return o_1;
                }
                else
                    return ReadTypedPrimitive(xsiType);
            }
            else {
                // Without type checking the element is read as a bare object: all attributes and
                // children are passed to UnknownNode and the result carries no data.
                object o_2 = new object();
                while (Reader.MoveToNextAttribute()) {
                    if (!IsXmlnsAttribute(Reader.Name)) {
                        UnknownNode(o_2);
                    }
                }
                Reader.MoveToElement();
                if (Reader.IsEmptyElement) {
                    Reader.Skip();
                    return o_2;
                }
                Reader.ReadStartElement();
                Reader.MoveToContent();
                while (Reader.NodeType != System.Xml.XmlNodeType.EndElement) {
                    if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                        UnknownNode(o_2);
                    }
                    else {
                        UnknownNode(o_2);
                    }
                    Reader.MoveToContent();
                }
                ReadEndElement();
                return o_2;
            }
        }
        
        /// <summary>
        /// Builds one QueryDescription with the same flow as Read2_ToolbarDescription over eight
        /// children. All are strings except QueryType, which goes through Read5_QueryType and
        /// throws on any text outside its four names.
        /// </summary>
        private com.sap.bi.et.analyzer.api.QueryDescription Read4_QueryDescription(bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
            if (checkType) {
                if (xsiType == null) {}
                else {
                    if (((object) xsiType.Name != (object)id7_QueryDescription) || ((object) xsiType.Namespace != (object)id2_EmptyNamespace)) throw CreateUnknownTypeException(xsiType);
                }
            }
            com.sap.bi.et.analyzer.api.QueryDescription o = default(com.sap.bi.et.analyzer.api.QueryDescription);
            try { o = (com.sap.bi.et.analyzer.api.QueryDescription)System.Activator.CreateInstance(typeof(com.sap.bi.et.analyzer.api.QueryDescription));
            }
            catch (System.MissingMethodException) {
                throw CreateInaccessibleConstructorException("QueryDescription");
            }
            catch (System.Security.SecurityException) {
                throw CreateCtorHasSecurityException("QueryDescription");
            }
            bool[] paramsRead = new bool[8];
            while (Reader.MoveToNextAttribute()) {
                if (!IsXmlnsAttribute(Reader.Name)) {
                    UnknownNode(o);
                }
            }
            Reader.MoveToElement();
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            while (Reader.NodeType != System.Xml.XmlNodeType.EndElement) {
                if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                    if (((object) Reader.LocalName == (object)id20_QueryType) && ((object) Reader.NamespaceURI == (object)id2_EmptyNamespace) && (!paramsRead[0])) {
                        {
                            // ReadElementString does not trim, so <QueryType> Query </QueryType>
                            // with spaces fails to match in Read5_QueryType and throws.
                            o.@QueryType = Read5_QueryType(Reader.ReadElementString());
                        }
                        paramsRead[0] = true;
                    }
                    else if (((object) Reader.LocalName == (object)id22_CompId) && ((object) Reader.NamespaceURI == (object)id2_EmptyNamespace) && (!paramsRead[1])) {
                        {
                            // String properties keep the text exactly; an empty element gives an
                            // empty string rather than null.
                            o.@CompId = Reader.ReadElementString();
                        }
                        paramsRead[1] = true;
                    }
                    else if (((object) Reader.LocalName == (object)id23_InfoCube) && ((object) Reader.NamespaceURI == (object)id2_EmptyNamespace) && (!paramsRead[2])) {
                        {
                            o.@InfoCube = Reader.ReadElementString();
                        }
                        paramsRead[2] = true;
                    }
                    else if (((object) Reader.LocalName == (object)id24_Text) && ((object) Reader.NamespaceURI == (object)id2_EmptyNamespace) && (!paramsRead[3])) {
                        {
                            o.@Text = Reader.ReadElementString();
                        }
                        paramsRead[3] = true;
                    }
                    else if (((object) Reader.LocalName == (object)id25_ViewName) && ((object) Reader.NamespaceURI == (object)id2_EmptyNamespace) && (!paramsRead[4])) {
                        {
                            o.@ViewName = Reader.ReadElementString();
                        }
                        paramsRead[4] = true;
                    }
                    else if (((object) Reader.LocalName == (object)id26_WorkbookId) && ((object) Reader.NamespaceURI == (object)id2_EmptyNamespace) && (!paramsRead[5])) {
                        {
                            o.@WorkbookId = Reader.ReadElementString();
                        }
                        paramsRead[5] = true;
                    }
                    else if (((object) Reader.LocalName == (object)id27_GenUniId) && ((object) Reader.NamespaceURI == (object)id2_EmptyNamespace) && (!paramsRead[6])) {
                        {
                            o.@GenUniId = Reader.ReadElementString();
                        }
                        paramsRead[6] = true;
                    }
                    else if (((object) Reader.LocalName == (object)id28_SystemID) && ((object) Reader.NamespaceURI == (object)id2_EmptyNamespace) && (!paramsRead[7])) {
                        {
                            o.@SystemID = Reader.ReadElementString();
                        }
                        paramsRead[7] = true;
                    }
                    else {
                        UnknownNode(o);
                    }
                }
                else {
                    UnknownNode(o);
                }
                Reader.MoveToContent();
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Exact, case-sensitive mapping from text to enum value: "Workbook" gives
        /// QueryType.Workbook, while "workbook" throws the serializer's unknown-constant exception
        /// naming the QueryType type.
        /// </summary>
        private com.sap.bi.et.analyzer.api.QueryType Read5_QueryType(string s) {
            switch (s) {
                case @"InfoProvider": return com.sap.bi.et.analyzer.api.QueryType.@InfoProvider;
                case @"Query": return com.sap.bi.et.analyzer.api.QueryType.@Query;
                case @"View": return com.sap.bi.et.analyzer.api.QueryType.@View;
                case @"Workbook": return com.sap.bi.et.analyzer.api.QueryType.@Workbook;
                default:
                    throw CreateUnknownConstantException(s, typeof(com.sap.bi.et.analyzer.api.QueryType));
            }
        }
        
        /// <summary>
        /// The base declares this abstract; it registers nothing, because every type is read by the
        /// explicit methods in this class.
        /// </summary>
        protected override void InitCallbacks() {
        }
        
        /// <summary>
        /// Top-level read. After skipping leading whitespace, comments and the declaration, the
        /// root must be UserSettings in the empty namespace; any other root element throws.
        /// </summary>
        public object Read7_UserSettings() {
            object o = null;
            Reader.MoveToContent();
            if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                if (((object) Reader.LocalName == (object)id1_UserSettings) && ((object) Reader.NamespaceURI == (object)id2_EmptyNamespace)) {
                    // checkType is true at the root, so an xsi:type on the root must name
                    // UserSettings if present.
                    o = Read1_UserSettings(true);
                }
                else {
                    throw CreateUnknownNodeException();
                }
            }
            else {
                // Reached when no element follows, for example on input with no root element; o
                // stays null, so the method returns null.
                UnknownNode(null);
            }
            return o;
        }
        
        /// <summary>
        /// Interns every element and type name in the reader's NameTable and keeps the returned
        /// instance. XmlReader reports LocalName and NamespaceURI from that same table, which makes
        /// the reference comparisons elsewhere equal to string equality. A new element name must be
        /// added here before any read method can match it.
        /// </summary>
        protected override void InitIDs() {
            id16_Visibility = Reader.NameTable.Add(@"Visibility");
            id12_DisplaySystemNameInLocalHistory = Reader.NameTable.Add(@"DisplaySystemNameInLocalHistory");
            id3_TraceActive = Reader.NameTable.Add(@"TraceActive");
            id4_MaximumHistoryEntries = Reader.NameTable.Add(@"MaximumHistoryEntries");
            id15_Rows = Reader.NameTable.Add(@"Rows");
            id21_ArrayOfQueryDescription = Reader.NameTable.Add(@"ArrayOfQueryDescription");
            id19_ArrayOfToolbarDescription = Reader.NameTable.Add(@"ArrayOfToolbarDescription");
            id10_LaunchLegacyVersion = Reader.NameTable.Add(@"LaunchLegacyVersion");
            id27_GenUniId = Reader.NameTable.Add(@"GenUniId");
            id26_WorkbookId = Reader.NameTable.Add(@"WorkbookId");
            id6_ToolbarDescription = Reader.NameTable.Add(@"ToolbarDescription");
            id2_EmptyNamespace = Reader.NameTable.Add(@"");
            id25_ViewName = Reader.NameTable.Add(@"ViewName");
            id1_UserSettings = Reader.NameTable.Add(@"UserSettings");
            id24_Text = Reader.NameTable.Add(@"Text");
            id22_CompId = Reader.NameTable.Add(@"CompId");
            id18_Position = Reader.NameTable.Add(@"Position");
            id23_InfoCube = Reader.NameTable.Add(@"InfoCube");
            id28_SystemID = Reader.NameTable.Add(@"SystemID");
            id9_DisplayMessagesAutomatically = Reader.NameTable.Add(@"DisplayMessagesAutomatically");
            id20_QueryType = Reader.NameTable.Add(@"QueryType");
            id13_Left = Reader.NameTable.Add(@"Left");
            id5_ToolBarDescription = Reader.NameTable.Add(@"ToolBarDescription");
            id7_QueryDescription = Reader.NameTable.Add(@"QueryDescription");
            id8_LogOnWithGuiAttached = Reader.NameTable.Add(@"LogOnWithGuiAttached");
            id11_CollectStatisticInformation = Reader.NameTable.Add(@"CollectStatisticInformation");
            id17_ToolbarName = Reader.NameTable.Add(@"ToolbarName");
            id14_Top = Reader.NameTable.Add(@"Top");
        }
    }
    
    /// <summary>
    /// Connects the reader class above and XmlSerializationWriter1 to XmlSerializer, so callers use
    /// the standard Serialize and Deserialize entry points while all the work goes through the
    /// overrides below.
    /// </summary>
    public class BExUserSettingsSerializer : XmlSerializer {
        
        /// <summary>
        /// Passes no type to the base, so no type mapping is built; reading and writing rely
        /// entirely on the overrides.
        /// </summary>
        public BExUserSettingsSerializer() {
        }
        
        /// <summary>
        /// XmlSerializer asks for a new reader for each Deserialize call and initialises it with
        /// the caller's XmlReader before Deserialize below runs.
        /// </summary>
        protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
            return new XmlSerializationReader1();
        }
        
        protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
            return new XmlSerializationWriter1();
        }
        
        /// <summary>
        /// Accepts any input without looking at the root; a document whose root is not UserSettings
        /// is rejected only when Read7_UserSettings throws.
        /// </summary>
        public override bool CanDeserialize(System.Xml.XmlReader xmlReader) {
            return true;
        }
        
        /// <summary>
        /// The writer passed in is the one CreateWriter made, so the cast holds;
        /// Write6_UserSettings produces the output.
        /// </summary>
        protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
            ((XmlSerializationWriter1)writer).Write6_UserSettings(objectToSerialize);
        }
        
        /// <summary>
        /// Returns whatever Read7_UserSettings produced: a UserSettings instance, or null when the
        /// input has no root element. Exceptions raised while reading reach the caller wrapped by
        /// XmlSerializer.Deserialize in an InvalidOperationException.
        /// </summary>
        protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
            return ((XmlSerializationReader1)reader).Read7_UserSettings();
        }
    }
}
