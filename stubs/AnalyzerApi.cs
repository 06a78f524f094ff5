// Stand-in for the outside analyzer API assembly that the real UserSettings, ToolbarDescription,
// QueryDescription and QueryType types come from. That assembly can't be had here, so these plain
// types hold only the members that XmlSerializationReader1 and XmlSerializationWriter1 use.
namespace com.sap.bi.et.analyzer.api {
    /// <summary>
    /// The user's settings: flags, the history size, the toolbar layout and the query history.
    /// </summary>
    public class UserSettings {
        public bool TraceActive;
        public int MaximumHistoryEntries;
        public ToolbarDescription[] ToolBarDescription;
        public QueryDescription[] QueryDescription;
        public bool LogOnWithGuiAttached;
        public bool DisplayMessagesAutomatically;
        public bool LaunchLegacyVersion;
        public bool CollectStatisticInformation;
        public bool DisplaySystemNameInLocalHistory;
    }

    /// <summary>
    /// Where one toolbar stands and whether it shows.
    /// </summary>
    public class ToolbarDescription {
        public int Left;
        public int Top;
        public int Rows;
        public bool Visibility;
        public string ToolbarName;
        public int Position;
    }

    /// <summary>
    /// One entry of the query history.
    /// </summary>
    public class QueryDescription {
        public QueryType QueryType;
        public string CompId;
        public string InfoCube;
        public string Text;
        public string ViewName;
        public string WorkbookId;
        public string GenUniId;
        public string SystemID;
    }

    /// <summary>
    /// The kind of object a history entry opens.
    /// </summary>
    public enum QueryType {
        InfoProvider,
        Query,
        View,
        Workbook,
    }
}
