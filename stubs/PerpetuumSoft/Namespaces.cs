// Stand-in for PerpetuumSoft Report Sharp-Shooter: namespaces that the code imports without calling
// anything in them (007 ReportingEngine: Reporting, Reporting.Data, Data.Sql). Each holds only this marker.
namespace PerpetuumSoft.Reporting { internal static class NamespaceMarker { } }
namespace PerpetuumSoft.Reporting.Data { internal static class NamespaceMarker { } }
namespace PerpetuumSoft.Reporting.Data.Sql { internal static class NamespaceMarker { } }
