// Stands in for Crystal Reports (namespaces CrystalDecisions.CrystalReports.Engine and
// CrystalDecisions.Shared). The report renderer is not rebuilt: a report here only keeps what the
// program hands it (the data set and the parameter values), so that the preview form (CRForm) can
// show them plainly and a test can check them. Written from the callers in this repository
// (SetDataSource, SetParameterValue); only those members exist, plus the two read-only views
// DataSourceSet and ParameterValues that CRForm uses.
using System;
using System.Collections.Generic;
using System.Data;

namespace CrystalDecisions.CrystalReports.Engine
{
    /// <summary>
    /// A report: the data set it prints and its parameter values.
    /// </summary>
    public class ReportDocument
    {
        private DataSet _dataSource;
        private readonly List<KeyValuePair<string, object>> _parameters = new List<KeyValuePair<string, object>>();

        /// <summary>
        /// Hands the report the data it prints. The report keeps the data set itself (no copy).
        /// </summary>
        public void SetDataSource(DataSet dataSet)
        {
            _dataSource = dataSet;
        }

        /// <summary>
        /// Sets a parameter (the callers set each name once, on a new report).
        /// </summary>
        public void SetParameterValue(string name, object val)
        {
            _parameters.Add(new KeyValuePair<string, object>(name, val));
        }

        /// <summary>
        /// The data set given to SetDataSource (null before that).
        /// </summary>
        public DataSet DataSourceSet
        {
            get { return _dataSource; }
        }

        /// <summary>
        /// The parameters in the order they were set.
        /// </summary>
        public IList<KeyValuePair<string, object>> ParameterValues
        {
            get { return _parameters.AsReadOnly(); }
        }
    }

    /// <summary>
    /// Base of the report classes generated for the program's own reports.
    /// </summary>
    public class ReportClass : ReportDocument
    {
    }
}

namespace CrystalDecisions.Shared
{
    // The callers only name this namespace in a using directive; no type of it is called.
    internal static class NamespaceHolder
    {
    }
}
