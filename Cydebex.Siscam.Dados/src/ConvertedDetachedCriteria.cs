/*
 * Turns a live ICriteria into a DetachedCriteria by reusing its CriteriaImpl and then clearing
 * that object's Session; a criteria of any other implementation fails the cast.
 */
using NHibernate;
using NHibernate.Impl;
using NHibernate.Criterion;

namespace Cydebex.Siscam.Dados
{
    public class ConvertedDetachedCriteria : DetachedCriteria
    {

        public ConvertedDetachedCriteria(ICriteria criteria) : base((CriteriaImpl)criteria, criteria)
        {
            ((CriteriaImpl)criteria).Session = null;
        }
    }
}
