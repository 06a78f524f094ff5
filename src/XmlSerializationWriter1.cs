using System;
using System.Xml;
using System.Xml.Serialization;
using com.sap.bi.et.analyzer.api;
namespace BExLocalFormularParser {
    /// <summary>
    /// Writes a UserSettings document in the form that XmlSerializationReader1 reads back: no
    /// namespace, and each child in the order of the reader's paramsRead indices.
    /// </summary>
    public class XmlSerializationWriter1 : XmlSerializationWriter {
        
        /// <summary>
        /// Top-level write: the UserSettings root element and everything under it.
        /// </summary>
        public void Write6_UserSettings(object o) {
            WriteStartDocument();
            // The first element takes the serializer's namespace declarations, such as xsi and xsd,
            // which the reader skips as xmlns attributes.
            TopLevelElement();
            Write1_UserSettings((com.sap.bi.et.analyzer.api.UserSettings)o);
        }
        
        /// <summary>
        /// Writes one UserSettings element. Booleans and ints take the XmlConvert forms that the
        /// reader parses. A null array is left out, so loading keeps the constructor's value.
        /// </summary>
        private void Write1_UserSettings(com.sap.bi.et.analyzer.api.UserSettings o) {
            WriteStartElement(@"UserSettings", @"", o, false);
            WriteElementStringRaw(@"TraceActive", @"", System.Xml.XmlConvert.ToString(o.@TraceActive));
            WriteElementStringRaw(@"MaximumHistoryEntries", @"", System.Xml.XmlConvert.ToString(o.@MaximumHistoryEntries));
            if (o.@ToolBarDescription != null) {
                WriteStartElement(@"ToolBarDescription", @"", null, false);
                for (int i = 0; i < o.@ToolBarDescription.Length; i++) {
                    Write2_ToolbarDescription(o.@ToolBarDescription[i]);
                }
                WriteEndElement();
            }
            // The wrapper and its items share the QueryDescription name, as the reader expects.
            if (o.@QueryDescription != null) {
                WriteStartElement(@"QueryDescription", @"", null, false);
                for (int i = 0; i < o.@QueryDescription.Length; i++) {
                    Write4_QueryDescription(o.@QueryDescription[i]);
                }
                WriteEndElement();
            }
            WriteElementStringRaw(@"LogOnWithGuiAttached", @"", System.Xml.XmlConvert.ToString(o.@LogOnWithGuiAttached));
            WriteElementStringRaw(@"DisplayMessagesAutomatically", @"", System.Xml.XmlConvert.ToString(o.@DisplayMessagesAutomatically));
            WriteElementStringRaw(@"LaunchLegacyVersion", @"", System.Xml.XmlConvert.ToString(o.@LaunchLegacyVersion));
            WriteElementStringRaw(@"CollectStatisticInformation", @"", System.Xml.XmlConvert.ToString(o.@CollectStatisticInformation));
            WriteElementStringRaw(@"DisplaySystemNameInLocalHistory", @"", System.Xml.XmlConvert.ToString(o.@DisplaySystemNameInLocalHistory));
            WriteEndElement(o);
        }
        
        /// <summary>
        /// Writes one ToolbarDescription item of the ToolBarDescription wrapper. A null ToolbarName
        /// is left out; WriteElementString writes nothing for a null value.
        /// </summary>
        private void Write2_ToolbarDescription(com.sap.bi.et.analyzer.api.ToolbarDescription o) {
            WriteStartElement(@"ToolbarDescription", @"", o, false);
            WriteElementStringRaw(@"Left", @"", System.Xml.XmlConvert.ToString(o.@Left));
            WriteElementStringRaw(@"Top", @"", System.Xml.XmlConvert.ToString(o.@Top));
            WriteElementStringRaw(@"Rows", @"", System.Xml.XmlConvert.ToString(o.@Rows));
            WriteElementStringRaw(@"Visibility", @"", System.Xml.XmlConvert.ToString(o.@Visibility));
            WriteElementString(@"ToolbarName", @"", o.@ToolbarName);
            WriteElementStringRaw(@"Position", @"", System.Xml.XmlConvert.ToString(o.@Position));
            WriteEndElement(o);
        }
        
        /// <summary>
        /// Writes one QueryDescription item of the QueryDescription wrapper. Null strings are left
        /// out, so loading keeps the constructor's value.
        /// </summary>
        private void Write4_QueryDescription(com.sap.bi.et.analyzer.api.QueryDescription o) {
            WriteStartElement(@"QueryDescription", @"", o, false);
            WriteElementString(@"QueryType", @"", Write5_QueryType(o.@QueryType));
            WriteElementString(@"CompId", @"", o.@CompId);
            WriteElementString(@"InfoCube", @"", o.@InfoCube);
            WriteElementString(@"Text", @"", o.@Text);
            WriteElementString(@"ViewName", @"", o.@ViewName);
            WriteElementString(@"WorkbookId", @"", o.@WorkbookId);
            WriteElementString(@"GenUniId", @"", o.@GenUniId);
            WriteElementString(@"SystemID", @"", o.@SystemID);
            WriteEndElement(o);
        }
        
        /// <summary>
        /// Maps a QueryType value to the name that Read5_QueryType maps back. A value outside the
        /// four throws CreateInvalidEnumValueException, so the save fails rather than writing a
        /// name that the reader would refuse.
        /// </summary>
        private string Write5_QueryType(com.sap.bi.et.analyzer.api.QueryType v) {
            switch (v) {
                case com.sap.bi.et.analyzer.api.QueryType.@InfoProvider: return @"InfoProvider";
                case com.sap.bi.et.analyzer.api.QueryType.@Query: return @"Query";
                case com.sap.bi.et.analyzer.api.QueryType.@View: return @"View";
                case com.sap.bi.et.analyzer.api.QueryType.@Workbook: return @"Workbook";
                default:
                    throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"com.sap.bi.et.analyzer.api.QueryType");
            }
        }
        
        protected override void InitCallbacks() {
        }
    }
}
