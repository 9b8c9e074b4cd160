/*
 * Runs back-office procedures and plain functions on PostgreSQL through Npgsql, opening and
 * disposing a new connection inside every call. Each public method ends in one of two helpers.
 * Query copies all result rows into a DataTable, and Scalar reads the first column of the first
 * row. Both build their command in CreateCommand, which quotes names with Quote and converts each
 * value with ToText. The same ToText conversion is used for results returned as text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Npgsql;
using NpgsqlTypes;

namespace ObdaRex.Infrastructure.Interface.Services
{
    /// <summary>
    /// Calls back-office procedures as PostgreSQL functions: the group is the schema, the procedure the
    /// function (both lower case). Every value goes as text and is bound by position; names are ignored.
    /// </summary>
    public class ObdaRexAdapter : IObdaRexAdapter
    {
        private readonly string _connectionString;

        public ObdaRexAdapter(string connectionString)
        {
            _connectionString = connectionString;
        }

        public DataTable GetDataFromBoReturnDataTable(string procedure, string group, string[] names, object[] values)
        {
            return Query(group, procedure, values);
        }

        public DataSet GetDataFromBoReturnDataSet(string procedure, string group, string[] names, object[] values)
        {
            // The data set holds one table, named after the procedure as passed, not lower-cased.
            return AsDataSet(Query(group, procedure, values));
        }

        public DataTable ExecuteBoReportReturnDataTable(string procedure, string group, string[] names, object[] values, string[] dbTypes)
        {
            return Query(group, procedure, values);
        }

        public DataSet ExecuteBoReportReturnDataSet(string procedure, string group, string[] names, object[] values, string[] dbTypes)
        {
            return AsDataSet(Query(group, procedure, values));
        }

        /// <summary>
        /// Direction "1" marks an input; any other value marks an output, whose value is not sent
        /// and whose name becomes a JSON key. Outputs are read by position from the first row. For
        /// example, names {A,B,C}, directions {"1","0","1"} and values {x,y,z} call the function
        /// with (x, z) and return {"B": column 0 of row 0}.
        /// </summary>
        public string ExecBoFunction(string procedure, string group, string[] names, object[] values, string[] dbTypes, string[] directions)
        {
            var inputs = new List<object>();
            var outputs = new List<string>();
            for (int i = 0; i < values.Length; i++)
            {
                if (directions[i] == "1")
                {
                    inputs.Add(values[i]);
                }
                else
                {
                    outputs.Add(names[i]);
                }
            }

            var result = new JObject();
            DataTable table = Query(group, procedure, inputs.ToArray());
            for (int i = 0; i < outputs.Count; i++)
            {
                // With no row, or fewer columns than outputs, the output gets null instead of
                // throwing; a repeated output name keeps only the last value.
                object value = table.Rows.Count > 0 && i < table.Columns.Count ? table.Rows[0][i] : null;
                result[outputs[i]] = ToText(value);
            }
            return result.ToString(Formatting.None);
        }

        public string ExecuteFunction(string function, object[] args)
        {
            // When the function returns no rows, ExecuteScalar gives null, which, like DBNull,
            // comes back as null.
            return ToText(Scalar(function, args));
        }

        /// <summary>
        /// Null or DBNull gives default(T), and strings go through ToText. Other types use
        /// Convert.ChangeType with the invariant culture, which rounds halves to even, so a numeric
        /// 12.5 asked for as int gives 12 and 13.5 gives 14.
        /// </summary>
        public T ExecuteFunction<T>(string function, object[] args)
        {
            object value = Scalar(function, args);
            if (value == null || value is DBNull)
            {
                return default(T);
            }
            if (typeof(T) == typeof(string))
            {
                return (T)(object)ToText(value);
            }
            return (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
        }

        public DataSet ExecuteFunctionReturnDataSet(string function, object[] args)
        {
            return AsDataSet(Query("public", function, args));
        }

        private object Scalar(string function, object[] args)
        {
            using (var connection = Open())
            using (var command = CreateCommand(connection, "public", function, args))
            {
                return command.ExecuteScalar();
            }
        }

        private DataTable Query(string schema, string function, object[] values)
        {
            var table = new DataTable(function);
            using (var connection = Open())
            using (var command = CreateCommand(connection, schema, function, values))
            using (var reader = command.ExecuteReader())
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    table.Columns.Add(reader.GetName(i), reader.GetFieldType(i));
                }
                // Rows.Add copies the buffer into a new DataRow, so refilling the same array for
                // the next row leaves earlier rows intact.
                var row = new object[reader.FieldCount];
                while (reader.Read())
                {
                    reader.GetValues(row);
                    table.Rows.Add(row);
                }
            }
            return table;
        }

        private NpgsqlConnection Open()
        {
            var connection = new NpgsqlConnection(_connectionString);
            connection.Open();
            return connection;
        }

        /// <summary>
        /// Writes one $n placeholder per value, bound in order. For example, schema "HT4B",
        /// function "GET_CURRENT_TIME" and no values give SELECT * FROM
        /// "ht4b"."get_current_time"(). Every parameter is typed text, so PostgreSQL resolves the
        /// function against text arguments.
        /// </summary>
        private static NpgsqlCommand CreateCommand(NpgsqlConnection connection, string schema, string function, object[] values)
        {
            values = values ?? new object[0];
            string placeholders = string.Join(", ", Enumerable.Range(1, values.Length).Select(i => "$" + i));
            var command = new NpgsqlCommand(string.Format("SELECT * FROM {0}.{1}({2})", Quote(schema), Quote(function), placeholders), connection);
            foreach (object value in values)
            {
                string text = ToText(value);
                // Unnamed parameters bind to $1, $2, … in the order added; null and DBNull go as
                // SQL NULL.
                command.Parameters.Add(new NpgsqlParameter { NpgsqlDbType = NpgsqlDbType.Text, Value = (object)text ?? DBNull.Value });
            }
            return command;
        }

        private static string Quote(string name)
        {
            // Quoted identifiers are case-sensitive in PostgreSQL, so lower-casing makes "
            // Get_Data " match a function created unquoted, which is stored as get_data. Embedded
            // quotes are doubled so the name stays one identifier.
            return "\"" + name.Trim().ToLowerInvariant().Replace("\"", "\"\"") + "\"";
        }

        private static DataSet AsDataSet(DataTable table)
        {
            var dataSet = new DataSet();
            dataSet.Tables.Add(table);
            return dataSet;
        }

        /// <summary>Values as the back office takes and gives text: dates dd/MM/yyyy, numbers invariant.</summary>
        private static string ToText(object value)
        {
            if (value == null || value is DBNull)
            {
                return null;
            }
            if (value is DateTime)
            {
                // Only the day survives; the time of day is dropped.
                return ((DateTime)value).ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
            }
            // Uses the invariant culture, so a decimal 1234.5 gives "1234.5" on any machine.
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }
}
