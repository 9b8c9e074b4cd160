// Stand-in for DevExpress.Xpo: reached only by code that never runs, so a collection stays empty.
using System.Collections;
using System.Collections.Generic;
using DevExpress.Data.Filtering;

namespace DevExpress.Xpo
{
    public class Session
    {
    }

    public class XPCollection<T> : IEnumerable<T>
    {
        public XPCollection(Session session, CriteriaOperator criteria)
        {
        }

        public int TopReturnedObjects { get; set; }

        public IEnumerator<T> GetEnumerator()
        {
            return ((IEnumerable<T>)new T[0]).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
