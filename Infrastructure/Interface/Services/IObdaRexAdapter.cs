using System.Data;

namespace ObdaRex.Infrastructure.Interface.Services
{
    /// <summary>
    /// The gateway to the back office. The group names a schema, the procedure a function in it;
    /// names, values and types are matched by position.
    /// </summary>
    public interface IObdaRexAdapter
    {
        DataTable GetDataFromBoReturnDataTable(string procedure, string group, string[] names, object[] values);

        DataSet GetDataFromBoReturnDataSet(string procedure, string group, string[] names, object[] values);

        DataTable ExecuteBoReportReturnDataTable(string procedure, string group, string[] names, object[] values, string[] dbTypes);

        DataSet ExecuteBoReportReturnDataSet(string procedure, string group, string[] names, object[] values, string[] dbTypes);

        /// <summary>
        /// Directions are "1" for an input and "2" for an output; the outputs come back as a flat
        /// JSON object keyed by the names the caller passed.
        /// </summary>
        string ExecBoFunction(string procedure, string group, string[] names, object[] values, string[] dbTypes, string[] directions);

        string ExecuteFunction(string function, object[] args);

        T ExecuteFunction<T>(string function, object[] args);

        DataSet ExecuteFunctionReturnDataSet(string function, object[] args);
    }
}
