/*
 * Drives BExUserSettingsSerializer the way a caller would. A hand-written document must load to
 * the graph that FullSettings builds, and a saved FullSettings must load back equal. Bad or
 * foreign input must make Deserialize or Serialize throw InvalidOperationException. Load is the
 * one reading path and takes an optional serializer, so a test can attach UnknownAttribute and
 * UnknownElement handlers first. Assert.Equivalent with strict: true compares field by field, so
 * nulls and empty strings count as different.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using com.sap.bi.et.analyzer.api;
using Xunit;
namespace BExLocalFormularParser.Tests {
    /// <summary>
    /// Loads and saves settings through BExUserSettingsSerializer, as a caller would.
    /// </summary>
    public class BExUserSettingsSerializerTests {
        /// <summary>
        /// The document of FullSettings, with its children out of the writer's order, since the
        /// reader takes them in any order.
        /// </summary>
        const string FullDocument = @"<?xml version=""1.0""?>
<UserSettings>
  <LaunchLegacyVersion>1</LaunchLegacyVersion>
  <TraceActive>true</TraceActive>
  <MaximumHistoryEntries> 25 </MaximumHistoryEntries>
  <QueryDescription>
    <QueryDescription>
      <QueryType>InfoProvider</QueryType><CompId>C1</CompId><InfoCube>CUBE1</InfoCube><Text>First</Text>
      <ViewName>V1</ViewName><WorkbookId>W1</WorkbookId><GenUniId>G1</GenUniId><SystemID>S1</SystemID>
    </QueryDescription>
    <QueryDescription>
      <Text>Second</Text><QueryType>View</QueryType><InfoCube>CUBE2</InfoCube><GenUniId>G2</GenUniId><SystemID>S2</SystemID>
    </QueryDescription>
  </QueryDescription>
  <ToolBarDescription>
    <ToolbarDescription><Left>-5</Left><Top>10</Top><Rows>2</Rows><Visibility>true</Visibility><ToolbarName>Main</ToolbarName><Position>3</Position></ToolbarDescription>
    <ToolbarDescription><Position>4</Position><ToolbarName>Extra</ToolbarName><Visibility>0</Visibility><Rows>1</Rows><Top>20</Top><Left>7</Left></ToolbarDescription>
  </ToolBarDescription>
  <LogOnWithGuiAttached>true</LogOnWithGuiAttached>
  <DisplayMessagesAutomatically>false</DisplayMessagesAutomatically>
  <CollectStatisticInformation>true</CollectStatisticInformation>
  <DisplaySystemNameInLocalHistory>true</DisplaySystemNameInLocalHistory>
</UserSettings>";

        /// <summary>
        /// Each call builds fresh instances, so a test may alter its copy, as
        /// SaveRefusesQueryTypeOutsideTheFour does, without affecting other tests.
        /// </summary>
        static com.sap.bi.et.analyzer.api.UserSettings FullSettings() {
            return new com.sap.bi.et.analyzer.api.UserSettings {
                TraceActive = true, MaximumHistoryEntries = 25, LogOnWithGuiAttached = true, DisplayMessagesAutomatically = false,
                LaunchLegacyVersion = true, CollectStatisticInformation = true, DisplaySystemNameInLocalHistory = true,
                ToolBarDescription = new[] {
                    new com.sap.bi.et.analyzer.api.ToolbarDescription { Left = -5, Top = 10, Rows = 2, Visibility = true, ToolbarName = "Main", Position = 3 },
                    new com.sap.bi.et.analyzer.api.ToolbarDescription { Left = 7, Top = 20, Rows = 1, Visibility = false, ToolbarName = "Extra", Position = 4 },
                },
                // The second query leaves CompId, ViewName and WorkbookId null, which a save must
                // leave out for them to load back null.
                QueryDescription = new[] {
                    new com.sap.bi.et.analyzer.api.QueryDescription { QueryType = QueryType.InfoProvider, CompId = "C1", InfoCube = "CUBE1", Text = "First", ViewName = "V1", WorkbookId = "W1", GenUniId = "G1", SystemID = "S1" },
                    new com.sap.bi.et.analyzer.api.QueryDescription { QueryType = QueryType.View, InfoCube = "CUBE2", Text = "Second", GenUniId = "G2", SystemID = "S2" },
                },
            };
        }

        /// <summary>
        /// A null serializer falls back to a new BExUserSettingsSerializer, which has no event
        /// handlers attached.
        /// </summary>
        static com.sap.bi.et.analyzer.api.UserSettings Load(string xml, XmlSerializer serializer = null) {
            return (com.sap.bi.et.analyzer.api.UserSettings)(serializer ?? new BExUserSettingsSerializer()).Deserialize(new StringReader(xml));
        }

        [Fact]
        public void LoadReadsEveryMember() {
            // FullDocument also demands lenient value forms: 1 and 0 load as true and false, and "
            // 25 " with spaces around it loads as 25.
            Assert.Equivalent(FullSettings(), Load(FullDocument), strict: true);
        }

        [Fact]
        public void SaveLoadsBackEveryMember() {
            StringWriter saved = new StringWriter();
            // Serialize goes through XmlSerializationWriter1, so equality here also proves that
            // null strings are left out. An empty element would load back as "" rather than null.
            new BExUserSettingsSerializer().Serialize(saved, FullSettings());
            Assert.Equivalent(FullSettings(), Load(saved.ToString()), strict: true);
        }

        [Fact]
        public void SaveRefusesQueryTypeOutsideTheFour() {
            com.sap.bi.et.analyzer.api.UserSettings settings = FullSettings();
            // QueryType names only 0 to 3, so 7 reaches Write5_QueryType's default branch.
            // XmlSerializer wraps that exception in InvalidOperationException.
            settings.QueryDescription[0].QueryType = (QueryType)7;
            Assert.Throws<InvalidOperationException>(() => new BExUserSettingsSerializer().Serialize(new StringWriter(), settings));
        }

        /// <summary>
        /// The cases in order are a wrong root name, an xsi:type on the root naming another type,
        /// an item typed as QueryDescription, a QueryType in the wrong case, "yes" as a boolean,
        /// 2147483648 (one past Int32.MaxValue), and a decimal where an int belongs.
        /// </summary>
        [Theory]
        [InlineData("<Settings/>")]
        [InlineData("<UserSettings xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='Other'/>")]
        [InlineData("<UserSettings><ToolBarDescription><ToolbarDescription xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance' xsi:type='QueryDescription'/></ToolBarDescription></UserSettings>")]
        [InlineData("<UserSettings><QueryDescription><QueryDescription><QueryType>query</QueryType></QueryDescription></QueryDescription></UserSettings>")]
        [InlineData("<UserSettings><TraceActive>yes</TraceActive></UserSettings>")]
        [InlineData("<UserSettings><MaximumHistoryEntries>2147483648</MaximumHistoryEntries></UserSettings>")]
        [InlineData("<UserSettings><ToolBarDescription><ToolbarDescription><Left>1.5</Left></ToolbarDescription></ToolBarDescription></UserSettings>")]
        public void LoadFailsOnForeignOrInvalidContent(string xml) {
            // Deserialize wraps any failure from the reader in InvalidOperationException, whatever
            // its cause.
            Assert.Throws<InvalidOperationException>(() => Load(xml));
        }

        [Fact]
        public void LoadSkipsAndReportsUnknownNodesAndKeepsTheFirstValue() {
            XmlSerializer serializer = new BExUserSettingsSerializer();
            int attributes = 0, elements = 0;
            serializer.UnknownAttribute += (sender, e) => attributes++;
            serializer.UnknownElement += (sender, e) => elements++;
            com.sap.bi.et.analyzer.api.UserSettings settings = Load(@"<UserSettings version='2'>
  <MaximumHistoryEntries>5</MaximumHistoryEntries>
  <MaximumHistoryEntries>9</MaximumHistoryEntries>
  <Unknown><TraceActive>true</TraceActive></Unknown>
  <ToolBarDescription><Other/><ToolbarDescription Left='3'><ToolbarName>A</ToolbarName><ToolbarName>B</ToolbarName></ToolbarDescription></ToolBarDescription>
  <QueryDescription><QueryDescription><QueryType>Query</QueryType><QueryType>View</QueryType><Text>T</Text><Text>U</Text></QueryDescription></QueryDescription>
</UserSettings>", serializer);
            // The two unknown attributes are version on the root and Left on the toolbar, since
            // Left is read only as an element.
            Assert.Equal(2, attributes);
            // The six unknown elements are the second MaximumHistoryEntries, Unknown, Other, the
            // second ToolbarName, the second QueryType and the second Text. TraceActive inside
            // Unknown is skipped along with its parent.
            Assert.Equal(6, elements);
            Assert.Equal(5, settings.MaximumHistoryEntries);
            Assert.False(settings.TraceActive);
            ToolbarDescription toolbar = Assert.Single(settings.ToolBarDescription);
            Assert.Equal("A", toolbar.ToolbarName);
            Assert.Equal(0, toolbar.Left);
            QueryDescription query = Assert.Single(settings.QueryDescription);
            Assert.Equal(QueryType.Query, query.QueryType);
            Assert.Equal("T", query.Text);
        }

        [Fact]
        public void LoadKeepsDefaultsForEmptyElements() {
            // An empty root keeps every constructor value, so both arrays stay null.
            Assert.Equivalent(new com.sap.bi.et.analyzer.api.UserSettings(), Load("<UserSettings/>"), strict: true);
            com.sap.bi.et.analyzer.api.UserSettings settings = Load(@"<UserSettings xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'>
  <ToolBarDescription><ToolbarDescription/><ToolbarDescription><ToolbarName/></ToolbarDescription></ToolBarDescription>
  <QueryDescription xsi:nil='true'/>
</UserSettings>");
            // An empty ToolbarDescription still creates an item with default fields. An empty
            // ToolbarName element gives "" rather than null.
            Assert.Equivalent(new[] { new ToolbarDescription(), new ToolbarDescription { ToolbarName = "" } }, settings.ToolBarDescription, strict: true);
            // xsi:nil on the wrapper leaves the array null.
            Assert.Null(settings.QueryDescription);
            // A wrapper without xsi:nil but with no items yields an empty array, not null.
            Assert.Empty(Load("<UserSettings><QueryDescription/></UserSettings>").QueryDescription);
        }
    }
}
