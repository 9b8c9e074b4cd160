// Stand-in helper for DevExpress data binding: reads rows and fields from a DataTable, DataView, DataSet (first table) or IList.
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace DevExpress.Data
{
    internal static class ListSource
    {
        public static IList GetList(object dataSource)
        {
            DataSet dataSet = dataSource as DataSet;
            if (dataSet != null)
            {
                dataSource = dataSet.Tables.Count > 0 ? dataSet.Tables[0] : null;
            }
            return dataSource == null ? null : ListBindingHelper.GetList(dataSource) as IList;
        }

        public static PropertyDescriptorCollection GetProperties(IList list)
        {
            return list == null ? PropertyDescriptorCollection.Empty : ListBindingHelper.GetListItemProperties(list);
        }

        public static object GetValue(PropertyDescriptorCollection properties, object row, string fieldName)
        {
            PropertyDescriptor property = string.IsNullOrEmpty(fieldName) ? null : properties.Find(fieldName, true);
            return property == null || row == null ? null : property.GetValue(row);
        }
    }
}
